/*
 * Wraps one string token as a basic element. Its setter keeps the token's Parent link in step with
 * the field.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AStringBasic : PBasic
	{
		private TString _string_;
		
		public AStringBasic()
		{
		}
		
		public AStringBasic(TString _string_)
		{
			SetString(_string_);
		}
		
		override public object Clone()
		{
			return new AStringBasic((TString) CloneNode(this._string_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAStringBasic(this);
		}
		
		public TString GetString()
		{
			return _string_;
		}
		
		public void SetString(TString node)
		{
			// The replaced token loses its Parent link but is otherwise left as it was.
			if (_string_ != null)
			{
				_string_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_string_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _string_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_string_ == child)
			{
				_string_ = null;
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			// This goes through SetString, so a null newChild empties the field, and a newChild
			// that is not a TString throws InvalidCastException.
			if (_string_ == oldChild)
			{
				SetString((TString) newChild);
				return ;
			}
			
		}
	}
}
