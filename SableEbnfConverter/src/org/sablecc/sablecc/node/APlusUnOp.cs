/*
 * Unary-operator node that wraps a single plus token. SetPlus keeps the token's parent link
 * pointing here, and ToString yields the token's text.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class APlusUnOp : PUnOp
	{
		private TPlus _plus_;
		
		public APlusUnOp()
		{
		}
		
		public APlusUnOp(TPlus _plus_)
		{
			SetPlus(_plus_);
		}
		
		override public object Clone()
		{
			return new APlusUnOp((TPlus) CloneNode(this._plus_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAPlusUnOp(this);
		}
		
		public TPlus GetPlus()
		{
			return _plus_;
		}
		
		/// <summary>
		/// Detaches any current token, removes the new one from its previous parent, and then
		/// adopts it. Passing null leaves the node empty.
		/// </summary>
		public void SetPlus(TPlus node)
		{
			if (_plus_ != null)
			{
				_plus_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_plus_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _plus_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_plus_ == child)
			{
				_plus_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Does nothing when oldChild is not the held token. A wrong-typed newChild throws at the
		/// cast.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_plus_ == oldChild)
			{
				SetPlus((TPlus) newChild);
				return ;
			}
			
		}
	}
}
