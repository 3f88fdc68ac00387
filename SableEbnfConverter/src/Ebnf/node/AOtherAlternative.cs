/*
 * Node for one non-final alternative of a rule: a PRhs followed by a TPipe token. ARule keeps
 * these in a list ahead of its AFinalAlternative. The setters keep parent links consistent, and
 * ToString prints the rhs then the pipe.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class AOtherAlternative : POtherAlternative
	{
		private PRhs _rhs_;
		private TPipe _pipe_;
		public AOtherAlternative()
		{
			// Constructor
		}
		public AOtherAlternative(PRhs _rhs_, TPipe _pipe_)
		{
			// Constructor
			SetRhs(_rhs_);
			SetPipe(_pipe_);
		}
		
		override public object Clone()
		{
			return new AOtherAlternative((PRhs) CloneNode(this._rhs_), (TPipe) CloneNode(this._pipe_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAOtherAlternative(this);
		}
		
		public PRhs GetRhs()
		{
			return _rhs_;
		}
		
		/// <summary>
		/// Old rhs loses its parent, the new one is pulled from any prior owner and then adopted.
		/// Null simply empties the slot.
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
		
		public TPipe GetPipe()
		{
			return _pipe_;
		}
		
		/// <summary>
		/// Same order as SetRhs. A null pipe is accepted, and then ToString prints only the rhs
		/// text.
		/// </summary>
		public void SetPipe(TPipe node)
		{
			if (_pipe_ != null)
			{
				_pipe_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_pipe_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _rhs_) + ToString((Node) _pipe_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_rhs_ == child)
			{
				_rhs_ = null;
				return ;
			}
			
			if (_pipe_ == child)
			{
				_pipe_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// The match is by reference, with rhs checked before pipe. A wrongly typed newChild throws
		/// InvalidCastException at the cast.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_rhs_ == oldChild)
			{
				SetRhs((PRhs) newChild);
				return ;
			}
			
			if (_pipe_ == oldChild)
			{
				SetPipe((TPipe) newChild);
				return ;
			}
			
		}
	}
}
