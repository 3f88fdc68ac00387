/*
 * Wraps one TId token as a basic expression, with SetId keeping the field and the token's parent
 * link in agreement.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AIdBasic : PBasic
	{
		private TId _id_;
		
		public AIdBasic()
		{
		}
		
		public AIdBasic(TId _id_)
		{
			SetId(_id_);
		}
		
		override public object Clone()
		{
			return new AIdBasic((TId) CloneNode(this._id_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAIdBasic(this);
		}
		
		public TId GetId()
		{
			return _id_;
		}
		
		/// <summary>
		/// Releases the old token before the new one is detached from its owner and adopted. Null
		/// leaves the field empty.
		/// </summary>
		public void SetId(TId node)
		{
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
		
		/// <summary>
		/// The removed token's parent link is left for the caller to set.
		/// </summary>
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
