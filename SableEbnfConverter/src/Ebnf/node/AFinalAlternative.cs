/*
 * Node for the last alternative of a rule: a PRhs followed by a TSemicolon token. ARule holds one
 * of these after its list of AOtherAlternative nodes. Each setter moves its node under this one,
 * and RemoveChild and ReplaceChild let a child pick its slot by reference.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class AFinalAlternative : PFinalAlternative
	{
		private PRhs _rhs_;
		private TSemicolon _semicolon_;
		public AFinalAlternative()
		{
			// Constructor
		}
		public AFinalAlternative(PRhs _rhs_, TSemicolon _semicolon_)
		{
			// Constructor
			SetRhs(_rhs_);
			SetSemicolon(_semicolon_);
		}
		
		override public object Clone()
		{
			return new AFinalAlternative((PRhs) CloneNode(this._rhs_), (TSemicolon) CloneNode(this._semicolon_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAFinalAlternative(this);
		}
		
		public PRhs GetRhs()
		{
			return _rhs_;
		}
		
		/// <summary>
		/// Three steps: clear the old rhs's parent, detach the new node from any previous owner
		/// through that owner's RemoveChild, then adopt it. Passing null just empties the slot.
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
		
		public TSemicolon GetSemicolon()
		{
			return _semicolon_;
		}
		
		public void SetSemicolon(TSemicolon node)
		{
			if (_semicolon_ != null)
			{
				_semicolon_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_semicolon_ = node;
		}
		
		override public string ToString()
		{
			// Rhs text comes first, then the semicolon, in the same order as the source.
			return ToString((Node) _rhs_) + ToString((Node) _semicolon_);
		}
		
		/// <summary>
		/// Only the field is nulled. Resetting the child's parent is left to the caller, as the
		/// setters do right after this call.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_rhs_ == child)
			{
				_rhs_ = null;
				return ;
			}
			
			if (_semicolon_ == child)
			{
				_semicolon_ = null;
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			// A newChild of the wrong type makes the cast throw InvalidCastException. A null
			// newChild empties the matched slot.
			if (_rhs_ == oldChild)
			{
				SetRhs((PRhs) newChild);
				return ;
			}
			
			if (_semicolon_ == oldChild)
			{
				SetSemicolon((TSemicolon) newChild);
				return ;
			}
			
		}
	}
}
