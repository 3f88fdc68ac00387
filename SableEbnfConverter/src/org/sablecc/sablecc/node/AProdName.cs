/*
 * Production-name node made of two identifier tokens, the id and a tail, both parented to this
 * node through their setters. ToString concatenates id then tail, and Clone copies both.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AProdName : PProdName
	{
		private TId _id_;
		private TId _prod_name_tail_;
		
		public AProdName()
		{
		}
		
		/// <summary>
		/// Either token may be null. The id is attached before the tail.
		/// </summary>
		public AProdName(TId _id_, TId _prod_name_tail_)
		{
			SetId(_id_);
			SetProdNameTail(_prod_name_tail_);
		}
		
		override public object Clone()
		{
			return new AProdName((TId) CloneNode(this._id_), (TId) CloneNode(this._prod_name_tail_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAProdName(this);
		}
		
		public TId GetId()
		{
			return _id_;
		}
		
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
		
		public TId GetProdNameTail()
		{
			return _prod_name_tail_;
		}
		
		/// <summary>
		/// Orphans the current tail, removes the new token from any previous parent, and then
		/// adopts it. If that token is currently this node's id, RemoveChild clears the id slot
		/// first, so one token cannot fill both slots.
		/// </summary>
		public void SetProdNameTail(TId node)
		{
			if (_prod_name_tail_ != null)
			{
				_prod_name_tail_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_prod_name_tail_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _id_) + ToString((Node) _prod_name_tail_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_id_ == child)
			{
				_id_ = null;
				return ;
			}
			
			if (_prod_name_tail_ == child)
			{
				_prod_name_tail_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// The id is checked before the tail. A null newChild empties the matched slot.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_id_ == oldChild)
			{
				SetId((TId) newChild);
				return ;
			}
			
			if (_prod_name_tail_ == oldChild)
			{
				SetProdNameTail((TId) newChild);
				return ;
			}
			
		}
	}
}
