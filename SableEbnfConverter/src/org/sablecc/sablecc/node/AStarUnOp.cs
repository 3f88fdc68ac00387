/*
 * Unary-operator node that wraps a single star token. SetStar keeps the token's parent link
 * pointing here, and ToString returns the token's text.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AStarUnOp : PUnOp
	{
		private TStar _star_;
		
		public AStarUnOp()
		{
		}
		
		public AStarUnOp(TStar _star_)
		{
			SetStar(_star_);
		}
		
		override public object Clone()
		{
			return new AStarUnOp((TStar) CloneNode(this._star_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAStarUnOp(this);
		}
		
		public TStar GetStar()
		{
			return _star_;
		}
		
		/// <summary>
		/// Orphans the current token, detaches the new one from any former parent, and adopts it.
		/// Passing null clears the node.
		/// </summary>
		public void SetStar(TStar node)
		{
			if (_star_ != null)
			{
				_star_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_star_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _star_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_star_ == child)
			{
				_star_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Routes through SetStar. An oldChild that is not the held token is ignored.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_star_ == oldChild)
			{
				SetStar((TStar) newChild);
				return ;
			}
			
		}
	}
}
