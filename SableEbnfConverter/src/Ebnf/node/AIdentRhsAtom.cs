/*
 * Right-hand-side atom made of a TIdentifier followed by a TUnaryCardinalityFlag token, a PRhsAtom
 * form beside ATermRhsAtom and the two group atoms. The parameterless constructor leaves both
 * slots null, and each setter accepts null. Each setter also reparents its node under this atom.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class AIdentRhsAtom : PRhsAtom
	{
		private TIdentifier _identifier_;
		private TUnaryCardinalityFlag _unary_cardinality_flag_;
		public AIdentRhsAtom()
		{
			// Constructor
		}
		public AIdentRhsAtom(TIdentifier _identifier_, TUnaryCardinalityFlag _unary_cardinality_flag_)
		{
			// Constructor
			SetIdentifier(_identifier_);
			SetUnaryCardinalityFlag(_unary_cardinality_flag_);
		}
		
		override public object Clone()
		{
			return new AIdentRhsAtom((TIdentifier) CloneNode(this._identifier_), (TUnaryCardinalityFlag) CloneNode(this._unary_cardinality_flag_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAIdentRhsAtom(this);
		}
		
		public TIdentifier GetIdentifier()
		{
			return _identifier_;
		}
		
		/// <summary>
		/// The new identifier is detached from its old owner through that owner's RemoveChild
		/// before this node adopts it. So moving a token from another atom leaves the old atom's
		/// slot null rather than shared.
		/// </summary>
		public void SetIdentifier(TIdentifier node)
		{
			if (_identifier_ != null)
			{
				_identifier_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_identifier_ = node;
		}
		
		public TUnaryCardinalityFlag GetUnaryCardinalityFlag()
		{
			return _unary_cardinality_flag_;
		}
		
		/// <summary>
		/// The same detach-then-adopt order as SetIdentifier. A null flag is stored as-is, so an
		/// atom can exist without a flag child.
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
			// The identifier text comes before the flag text, in source order.
			return ToString((Node) _identifier_) + ToString((Node) _unary_cardinality_flag_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_identifier_ == child)
			{
				_identifier_ = null;
				return ;
			}
			
			if (_unary_cardinality_flag_ == child)
			{
				_unary_cardinality_flag_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Fields are checked in order, and the first reference match goes to its typed setter. A
		/// newChild of the wrong type throws InvalidCastException.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_identifier_ == oldChild)
			{
				SetIdentifier((TIdentifier) newChild);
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
