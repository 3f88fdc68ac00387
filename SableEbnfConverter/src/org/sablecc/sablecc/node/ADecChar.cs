/*
 * Holds a single TDecChar token as a character node, keeping the token's parent link tied to the
 * field through SetDecChar.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ADecChar : PChar
	{
		private TDecChar _dec_char_;
		
		public ADecChar()
		{
		}
		
		public ADecChar(TDecChar _dec_char_)
		{
			SetDecChar(_dec_char_);
		}
		
		override public object Clone()
		{
			return new ADecChar((TDecChar) CloneNode(this._dec_char_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseADecChar(this);
		}
		
		public TDecChar GetDecChar()
		{
			return _dec_char_;
		}
		
		/// <summary>
		/// Passing a token owned by another node moves it: that node's RemoveChild clears its field
		/// first, then this node becomes the parent.
		/// </summary>
		public void SetDecChar(TDecChar node)
		{
			if (_dec_char_ != null)
			{
				_dec_char_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_dec_char_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _dec_char_);
		}
		
		/// <summary>
		/// Leaves the removed token's parent untouched, because the caller sets it next.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_dec_char_ == child)
			{
				_dec_char_ = null;
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_dec_char_ == oldChild)
			{
				SetDecChar((TDecChar) newChild);
				return ;
			}
			
		}
	}
}
