/*
 * Group atom that wraps a nested PRhs between a TLsbr token and a TRsbr token. Because the inner
 * PRhs can hold further group atoms, groups nest to any depth. Each of the three setters moves its
 * node under this atom, and ToString rebuilds the group text from the three parts.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class AOneOrMoreGroupRhsAtom : PRhsAtom
	{
		private TLsbr _lsbr_;
		private PRhs _rhs_;
		private TRsbr _rsbr_;
		public AOneOrMoreGroupRhsAtom()
		{
			// Constructor
		}
		public AOneOrMoreGroupRhsAtom(TLsbr _lsbr_, PRhs _rhs_, TRsbr _rsbr_)
		{
			// Constructor
			SetLsbr(_lsbr_);
			SetRhs(_rhs_);
			SetRsbr(_rsbr_);
		}
		
		override public object Clone()
		{
			// Each of the three children goes through CloneNode, including the nested rhs, so the
			// copy gets its own subtree references.
			return new AOneOrMoreGroupRhsAtom((TLsbr) CloneNode(this._lsbr_), (PRhs) CloneNode(this._rhs_), (TRsbr) CloneNode(this._rsbr_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAOneOrMoreGroupRhsAtom(this);
		}
		
		public TLsbr GetLsbr()
		{
			return _lsbr_;
		}
		
		public void SetLsbr(TLsbr node)
		{
			if (_lsbr_ != null)
			{
				_lsbr_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_lsbr_ = node;
		}
		
		public PRhs GetRhs()
		{
			return _rhs_;
		}
		
		/// <summary>
		/// The nested rhs is the only non-token child. Moving it here through RemoveChild empties
		/// the slot it held in its previous parent, such as another group or alternative.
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
		
		public TRsbr GetRsbr()
		{
			return _rsbr_;
		}
		
		public void SetRsbr(TRsbr node)
		{
			if (_rsbr_ != null)
			{
				_rsbr_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_rsbr_ = node;
		}
		
		override public string ToString()
		{
			// The opening token, the inner rhs and the closing token are joined in source order.
			return ToString((Node) _lsbr_) + ToString((Node) _rhs_) + ToString((Node) _rsbr_);
		}
		
		/// <summary>
		/// The three slots are tested in order, and only the first match is nulled. The child's own
		/// parent link is left for the caller to reset.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_lsbr_ == child)
			{
				_lsbr_ = null;
				return ;
			}
			
			if (_rhs_ == child)
			{
				_rhs_ = null;
				return ;
			}
			
			if (_rsbr_ == child)
			{
				_rsbr_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Each match goes to its typed setter, so the replacement is reparented. A null newChild
		/// leaves that slot empty.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_lsbr_ == oldChild)
			{
				SetLsbr((TLsbr) newChild);
				return ;
			}
			
			if (_rhs_ == oldChild)
			{
				SetRhs((PRhs) newChild);
				return ;
			}
			
			if (_rsbr_ == oldChild)
			{
				SetRsbr((TRsbr) newChild);
				return ;
			}
			
		}
	}
}
