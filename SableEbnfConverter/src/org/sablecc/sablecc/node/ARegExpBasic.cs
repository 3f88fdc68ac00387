/*
 * Basic node that wraps one nested regular expression, which makes a full expression usable where
 * a basic operand is expected. Its setter keeps the expression's parent link pointing here.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ARegExpBasic : PBasic
	{
		private PRegExp _reg_exp_;
		
		public ARegExpBasic()
		{
		}
		
		public ARegExpBasic(PRegExp _reg_exp_)
		{
			SetRegExp(_reg_exp_);
		}
		
		override public object Clone()
		{
			return new ARegExpBasic((PRegExp) CloneNode(this._reg_exp_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseARegExpBasic(this);
		}
		
		public PRegExp GetRegExp()
		{
			return _reg_exp_;
		}
		
		/// <summary>
		/// Orphans the current expression, pulls the new one out of its previous parent, then
		/// adopts it. Passing null clears the slot.
		/// </summary>
		public void SetRegExp(PRegExp node)
		{
			if (_reg_exp_ != null)
			{
				_reg_exp_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_reg_exp_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _reg_exp_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_reg_exp_ == child)
			{
				_reg_exp_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Goes through SetRegExp. A newChild that is not a PRegExp throws at the cast.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_reg_exp_ == oldChild)
			{
				SetRegExp((PRegExp) newChild);
				return ;
			}
			
		}
	}
}
