/*
 * Group atom that wraps a nested PRhs between a TLcbr token and a TRcbr token, with the same
 * layout as AOneOrMoreGroupRhsAtom but with different bracket tokens. The inner PRhs can hold
 * further groups, so groups nest freely. The setters reparent each child, and ToString rebuilds
 * the group in source order.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class AZeroOrMoreGroupRhsAtom : PRhsAtom
	{
		private TLcbr _lcbr_;
		private PRhs _rhs_;
		private TRcbr _rcbr_;
		public AZeroOrMoreGroupRhsAtom()
		{
			// Constructor
		}
		public AZeroOrMoreGroupRhsAtom(TLcbr _lcbr_, PRhs _rhs_, TRcbr _rcbr_)
		{
			// Constructor
			SetLcbr(_lcbr_);
			SetRhs(_rhs_);
			SetRcbr(_rcbr_);
		}
		
		override public object Clone()
		{
			// Each of the three children is passed through CloneNode, including the nested rhs
			// subtree.
			return new AZeroOrMoreGroupRhsAtom((TLcbr) CloneNode(this._lcbr_), (PRhs) CloneNode(this._rhs_), (TRcbr) CloneNode(this._rcbr_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAZeroOrMoreGroupRhsAtom(this);
		}
		
		public TLcbr GetLcbr()
		{
			return _lcbr_;
		}
		
		public void SetLcbr(TLcbr node)
		{
			if (_lcbr_ != null)
			{
				_lcbr_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_lcbr_ = node;
		}
		
		public PRhs GetRhs()
		{
			return _rhs_;
		}
		
		/// <summary>
		/// Moving a rhs here empties its slot in the previous parent through that parent's
		/// RemoveChild before this atom adopts it.
		/// </summary>
		public void SetRhs(PRhs node)
		{
			if (_rhs_ != null)
			{
				_rhs_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_rhs_ = node;
		}
		
		public TRcbr GetRcbr()
		{
			return _rcbr_;
		}
		
		public void SetRcbr(TRcbr node)
		{
			if (_rcbr_ != null)
			{
				_rcbr_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_rcbr_ = node;
		}
		
		override public string ToString()
		{
			// The opening token, the inner rhs text and the closing token, in that order.
			return ToString((Node) _lcbr_) + ToString((Node) _rhs_) + ToString((Node) _rcbr_);
		}
		
		/// <summary>
		/// Slots are checked opening, rhs, closing, and only the first match is nulled. The child's
		/// parent is left for the caller to reset.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_lcbr_ == child)
			{
				_lcbr_ = null;
				return ;
			}
			
			if (_rhs_ == child)
			{
				_rhs_ = null;
				return ;
			}
			
			if (_rcbr_ == child)
			{
				_rcbr_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// A match goes to the typed setter. A null newChild empties that slot, and a wrongly typed
		/// one throws InvalidCastException.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_lcbr_ == oldChild)
			{
				SetLcbr((TLcbr) newChild);
				return ;
			}
			
			if (_rhs_ == oldChild)
			{
				SetRhs((PRhs) newChild);
				return ;
			}
			
			if (_rcbr_ == oldChild)
			{
				SetRcbr((TRcbr) newChild);
				return ;
			}
			
		}
	}
}
