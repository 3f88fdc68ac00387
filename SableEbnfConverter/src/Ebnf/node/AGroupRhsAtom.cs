/*
 * Syntax tree node for a group atom holding an open parenthesis token, a nested PRhs and a close
 * parenthesis token. Each setter detaches the slot's old child, removes the new child from any
 * previous parent and then adopts it. Clone and ToString walk the three slots in source order, and
 * Apply casts the switch to Analysis to dispatch.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	/// <summary>
	/// Plain group atom: a nested right-hand side between parenthesis tokens, with no repetition.
	/// </summary>
	public sealed class AGroupRhsAtom : PRhsAtom
	{
		private TLpar _lpar_;
		private PRhs _rhs_;
		private TRpar _rpar_;
		public AGroupRhsAtom()
		{
			// Constructor
		}
		/// <summary>
		/// Each slot is filled through its setter, so arguments that already belong to another tree
		/// are moved rather than shared.
		/// </summary>
		public AGroupRhsAtom(TLpar _lpar_, PRhs _rhs_, TRpar _rpar_)
		{
			// Constructor
			SetLpar(_lpar_);
			SetRhs(_rhs_);
			SetRpar(_rpar_);
		}
		
		override public object Clone()
		{
			// Deep copy of the parentheses and the whole nested right-hand side.
			return new AGroupRhsAtom((TLpar) CloneNode(this._lpar_), (PRhs) CloneNode(this._rhs_), (TRpar) CloneNode(this._rpar_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAGroupRhsAtom(this);
		}
		
		public TLpar GetLpar()
		{
			return _lpar_;
		}
		
		public void SetLpar(TLpar node)
		{
			if (_lpar_ != null)
			{
				_lpar_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_lpar_ = node;
		}
		
		public PRhs GetRhs()
		{
			return _rhs_;
		}
		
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
		
		public TRpar GetRpar()
		{
			return _rpar_;
		}
		
		public void SetRpar(TRpar node)
		{
			if (_rpar_ != null)
			{
				_rpar_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_rpar_ = node;
		}
		
		override public string ToString()
		{
			// Prints the open parenthesis, the body and the close parenthesis, in source order.
			return ToString((Node) _lpar_) + ToString((Node) _rhs_) + ToString((Node) _rpar_);
		}
		
		/// <summary>
		/// Only clears the matching slot and leaves the removed node's parent link to the caller,
		/// as the setters reset it right after this call; a child found in no slot is ignored.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_lpar_ == child)
			{
				_lpar_ = null;
				return ;
			}
			
			if (_rhs_ == child)
			{
				_rhs_ = null;
				return ;
			}
			
			if (_rpar_ == child)
			{
				_rpar_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Checks the slots in order and replaces only the first match; each cast throws if
		/// newChild has the wrong node type.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_lpar_ == oldChild)
			{
				SetLpar((TLpar) newChild);
				return ;
			}
			
			if (_rhs_ == oldChild)
			{
				SetRhs((PRhs) newChild);
				return ;
			}
			
			if (_rpar_ == oldChild)
			{
				SetRpar((TRpar) newChild);
				return ;
			}
			
		}
	}
}
