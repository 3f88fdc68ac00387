/*
 * Grammar element node that holds one TComment token, so comments can sit in the same element list
 * as rules. The setter keeps the parent links on both sides in step, and Apply passes the node to
 * an Analysis visitor.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class ACommentElement : PElement
	{
		private TComment _comment_;
		public ACommentElement()
		{
			// Constructor
		}
		public ACommentElement(TComment _comment_)
		{
			// Constructor
			SetComment(_comment_);
		}
		
		override public object Clone()
		{
			// The copy is built around whatever CloneNode returns for the held comment, so the new
			// element and this one get separate children.
			return new ACommentElement((TComment) CloneNode(this._comment_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseACommentElement(this);
		}
		
		public TComment GetComment()
		{
			return _comment_;
		}
		
		/// <summary>
		/// The old comment loses its parent, and the new one is pulled out of any earlier parent
		/// before it is adopted. A null argument just empties the slot.
		/// </summary>
		public void SetComment(TComment node)
		{
			if (_comment_ != null)
			{
				_comment_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_comment_ = node;
		}
		
		override public string ToString()
		{
			// The ?? "" makes an element with no comment print as an empty string.
			return ToString((Node) _comment_) ?? "";
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_comment_ == child)
			{
				_comment_ = null;
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_comment_ == oldChild)
			{
				SetComment((TComment) newChild);
				return ;
			}
			
		}
	}
}
