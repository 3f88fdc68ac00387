/*
 * Wraps one TChar token as a character node. The setter, RemoveChild and ReplaceChild together
 * keep the token's parent link and the field in agreement.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ACharChar : PChar
	{
		private TChar _char_;
		
		public ACharChar()
		{
		}
		
		public ACharChar(TChar _char_)
		{
			SetChar(_char_);
		}
		
		override public object Clone()
		{
			return new ACharChar((TChar) CloneNode(this._char_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseACharChar(this);
		}
		
		public TChar GetChar()
		{
			return _char_;
		}
		
		/// <summary>
		/// The token is removed from any earlier parent before its link is set here, since after
		/// Parent(this) the earlier parent could no longer be found.
		/// </summary>
		public void SetChar(TChar node)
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
		/// A newChild that is not a TChar throws InvalidCastException.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_char_ == oldChild)
			{
				SetChar((TChar) newChild);
				return ;
			}
			
		}
	}
}
