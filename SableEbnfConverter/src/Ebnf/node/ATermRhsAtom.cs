/*
 * Right-hand-side atom made of a TTerminal followed by a TUnaryCardinalityFlag token, the terminal
 * counterpart of AIdentRhsAtom. Both slots may be null, since the parameterless constructor sets
 * neither of them. Each setter reparents its node under this atom, and ToString prints the
 * terminal and then the flag.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class ATermRhsAtom : PRhsAtom
	{
		private TTerminal _terminal_;
		private TUnaryCardinalityFlag _unary_cardinality_flag_;
		public ATermRhsAtom()
		{
			// Constructor
		}
		public ATermRhsAtom(TTerminal _terminal_, TUnaryCardinalityFlag _unary_cardinality_flag_)
		{
			// Constructor
			SetTerminal(_terminal_);
			SetUnaryCardinalityFlag(_unary_cardinality_flag_);
		}
		
		override public object Clone()
		{
			return new ATermRhsAtom((TTerminal) CloneNode(this._terminal_), (TUnaryCardinalityFlag) CloneNode(this._unary_cardinality_flag_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseATermRhsAtom(this);
		}
		
		public TTerminal GetTerminal()
		{
			return _terminal_;
		}
		
		/// <summary>
		/// The new terminal is detached from its old owner through RemoveChild before adoption, so
		/// it is never left in two slots.
		/// </summary>
		public void SetTerminal(TTerminal node)
		{
			if (_terminal_ != null)
			{
				_terminal_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_terminal_ = node;
		}
		
		public TUnaryCardinalityFlag GetUnaryCardinalityFlag()
		{
			return _unary_cardinality_flag_;
		}
		
		/// <summary>
		/// Same detach-then-adopt order. Passing null leaves the terminal without a flag child.
		/// </summary>
		public void SetUnaryCardinalityFlag(TUnaryCardinalityFlag node)
		{
			if (_unary_cardinality_flag_ != null)
			{
				_unary_cardinality_flag_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_unary_cardinality_flag_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _terminal_) + ToString((Node) _unary_cardinality_flag_);
		}
		
		/// <summary>
		/// The terminal is tested first, then the flag. Only the matching field is nulled, and the
		/// child's own parent link is left to the caller.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_terminal_ == child)
			{
				_terminal_ = null;
				return ;
			}
			
			if (_unary_cardinality_flag_ == child)
			{
				_unary_cardinality_flag_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Delegates to the typed setter, so the replacement is reparented here. A newChild of the
		/// wrong type throws InvalidCastException.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_terminal_ == oldChild)
			{
				SetTerminal((TTerminal) newChild);
				return ;
			}
			
			if (_unary_cardinality_flag_ == oldChild)
			{
				SetUnaryCardinalityFlag((TUnaryCardinalityFlag) newChild);
				return ;
			}
			
		}
	}
}
