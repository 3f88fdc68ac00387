/*
 * Holds one optional identifier token for a transition. The setter keeps the token's Parent link
 * in step with the field.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ATransition : PTransition
	{
		private TId _id_;
		
		public ATransition()
		{
		}
		
		public ATransition(TId _id_)
		{
			SetId(_id_);
		}
		
		override public object Clone()
		{
			return new ATransition((TId) CloneNode(this._id_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseATransition(this);
		}
		
		public TId GetId()
		{
			return _id_;
		}
		
		public void SetId(TId node)
		{
			// Setting the TId that is already held first clears its link. The RemoveChild call
			// below is then skipped, and the token is simply relinked here.
			if (_id_ != null)
			{
				_id_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_id_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _id_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_id_ == child)
			{
				_id_ = null;
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_id_ == oldChild)
			{
				SetId((TId) newChild);
				return ;
			}
			
		}
	}
}
