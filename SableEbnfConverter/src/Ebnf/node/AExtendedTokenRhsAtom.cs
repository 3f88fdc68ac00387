/*
 * Syntax tree node for a right-hand-side atom that holds a single TExtendedToken child. The setter
 * keeps parent links consistent: it detaches the current child, takes the new one out of its old
 * parent through that parent's RemoveChild, and then adopts it. Apply casts the switch to Analysis
 * and calls its case for this node.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	/// <summary>
	/// Atom holding one extended token, the raw text of a "? ... ?" special sequence.
	/// </summary>
	public sealed class AExtendedTokenRhsAtom : PRhsAtom
	{
		private TExtendedToken _extended_token_;
		public AExtendedTokenRhsAtom()
		{
			// Constructor
		}
		public AExtendedTokenRhsAtom(TExtendedToken _extended_token_)
		{
			// Constructor
			SetExtendedToken(_extended_token_);
		}
		
		override public object Clone()
		{
			// Deep copy; a null token stays null in the clone.
			return new AExtendedTokenRhsAtom((TExtendedToken) CloneNode(this._extended_token_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAExtendedTokenRhsAtom(this);
		}
		
		public TExtendedToken GetExtendedToken()
		{
			return _extended_token_;
		}
		
		/// <summary>
		/// Passing the current child again still works: it is detached first, then found without a
		/// parent and adopted again.
		/// </summary>
		public void SetExtendedToken(TExtendedToken node)
		{
			if (_extended_token_ != null)
			{
				_extended_token_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_extended_token_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _extended_token_) ?? "";
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_extended_token_ == child)
			{
				_extended_token_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Goes through the setter so the new child's old parent and parent link are updated; a
		/// newChild that is not a TExtendedToken throws on the cast.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_extended_token_ == oldChild)
			{
				SetExtendedToken((TExtendedToken) newChild);
				return ;
			}
			
		}
	}
}
