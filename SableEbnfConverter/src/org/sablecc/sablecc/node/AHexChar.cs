/*
 * Holds a single THexChar token as a character node and keeps the token's parent link tied to that
 * one field.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AHexChar : PChar
	{
		private THexChar _hex_char_;
		
		public AHexChar()
		{
		}
		
		public AHexChar(THexChar _hex_char_)
		{
			SetHexChar(_hex_char_);
		}
		
		override public object Clone()
		{
			return new AHexChar((THexChar) CloneNode(this._hex_char_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAHexChar(this);
		}
		
		public THexChar GetHexChar()
		{
			return _hex_char_;
		}
		
		/// <summary>
		/// For example, moving a token from another AHexChar calls that node's RemoveChild, which
		/// nulls its field, and then this node becomes the parent.
		/// </summary>
		public void SetHexChar(THexChar node)
		{
			if (_hex_char_ != null)
			{
				_hex_char_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_hex_char_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _hex_char_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_hex_char_ == child)
			{
				_hex_char_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Any other node passed as oldChild is ignored, and a null newChild empties the field.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_hex_char_ == oldChild)
			{
				SetHexChar((THexChar) newChild);
				return ;
			}
			
		}
	}
}
