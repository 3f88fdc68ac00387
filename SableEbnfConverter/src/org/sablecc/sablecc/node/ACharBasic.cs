/*
 * Wraps a single PChar child as a basic expression, with SetChar keeping the child's parent link
 * in step with the field.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ACharBasic : PBasic
	{
		private PChar _char_;
		
		public ACharBasic()
		{
		}
		
		public ACharBasic(PChar _char_)
		{
			SetChar(_char_);
		}
		
		override public object Clone()
		{
			return new ACharBasic((PChar) CloneNode(this._char_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseACharBasic(this);
		}
		
		public PChar GetChar()
		{
			return _char_;
		}
		
		/// <summary>
		/// Releases the old character, makes the new one leave its previous parent, then adopts it.
		/// Null simply empties the field.
		/// </summary>
		public void SetChar(PChar node)
		{
			if (_char_ != null)
			{
				_char_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_char_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _char_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_char_ == child)
			{
				_char_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Any other oldChild is ignored. A null newChild empties the field through SetChar.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_char_ == oldChild)
			{
				SetChar((PChar) newChild);
				return ;
			}
			
		}
	}
}
