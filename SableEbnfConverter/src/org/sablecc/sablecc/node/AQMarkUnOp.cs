/*
 * Unary-operator node that wraps a single question-mark token. SetQMark manages the token's parent
 * link, and ToString returns the token's text.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AQMarkUnOp : PUnOp
	{
		private TQMark _q_mark_;
		
		public AQMarkUnOp()
		{
		}
		
		public AQMarkUnOp(TQMark _q_mark_)
		{
			SetQMark(_q_mark_);
		}
		
		override public object Clone()
		{
			return new AQMarkUnOp((TQMark) CloneNode(this._q_mark_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAQMarkUnOp(this);
		}
		
		public TQMark GetQMark()
		{
			return _q_mark_;
		}
		
		/// <summary>
		/// Orphans the held token, detaches the new one from its former parent, and adopts it.
		/// Passing null empties the node.
		/// </summary>
		public void SetQMark(TQMark node)
		{
			if (_q_mark_ != null)
			{
				_q_mark_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_q_mark_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _q_mark_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_q_mark_ == child)
			{
				_q_mark_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Routes through SetQMark so parent links stay consistent. An unmatched oldChild is
		/// ignored.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_q_mark_ == oldChild)
			{
				SetQMark((TQMark) newChild);
				return ;
			}
			
		}
	}
}
