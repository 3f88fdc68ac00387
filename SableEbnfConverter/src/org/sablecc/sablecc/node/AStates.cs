/*
 * Holds an ordered list of identifier tokens. The list is built with a ListId_Cast bound to this
 * node: its Cast moves a TId under this node, and its UnCast clears the TId's Parent link.
 * RemoveChild and ReplaceChild find a child by reference, and ToString joins the items' texts in
 * list order.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AStates : PStates
	{
		private TypedList _list_id_;
		
		public AStates()
		{
			this._list_id_ = new TypedList(new ListId_Cast(this));
		}
		
		public AStates(System.Collections.IList _list_id_)
		{
			this._list_id_ = new TypedList(new ListId_Cast(this));
			this._list_id_.AddAll((System.Collections.ICollection) _list_id_);
		}
		
		override public object Clone()
		{
			return new AStates((System.Collections.IList) CloneList(this._list_id_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAStates(this);
		}
		
		public System.Collections.IList GetListId()
		{
			return _list_id_;
		}
		
		override public string ToString()
		{
			return ToString((System.Collections.IList) _list_id_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_list_id_.Contains(child))
			{
				_list_id_.Remove(child);
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			// The scan compares by reference and touches only the first match. An oldChild that is
			// not in the list changes nothing.
			for (int i = 0; i < _list_id_.Count; i++)
			{
				Node o = (Node) _list_id_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_list_id_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					// A null newChild removes the entry, so the list shrinks by one instead of
					// holding a null.
					_list_id_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		
		private class ListId_Cast : Cast
		{
			AStates obj;
			
			internal ListId_Cast(AStates obj)
			{
				this.obj = obj;
			}
			
			public object Cast(object o)
			{
				TId node = (TId) o;
				
				// A TId that belongs to another node is first removed from it. One already under
				// this node is returned as it is.
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				TId node = (TId) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
