/*
 * State-list node holding an identifier, a transition and an ordered list of state-list tails, all
 * parented to this node. The single children use setters that orphan the old child and pull the
 * new one from its previous parent. The list uses StateLists_Cast to adopt each PStateListTail and
 * to clear the link on UnCast. RemoveChild and ReplaceChild check the id, then the transition,
 * then the list. Clone deep-copies all three through the full constructor.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AStateList : PStateList
	{
		private TId _id_;
		private PTransition _transition_;
		private TypedList _state_lists_;
		
		public AStateList()
		{
			this._state_lists_ = new TypedList(new StateLists_Cast(this));
		}
		
		/// <summary>
		/// The id and transition are attached before the list is created. AddAll must come after
		/// the TypedList is assigned, because the field is null until then.
		/// </summary>
		public AStateList(TId _id_, PTransition _transition_, System.Collections.IList _state_lists_)
		{
			SetId(_id_);
			SetTransition(_transition_);
			this._state_lists_ = new TypedList(new StateLists_Cast(this));
			this._state_lists_.AddAll((System.Collections.ICollection) _state_lists_);
		}
		
		override public object Clone()
		{
			return new AStateList((TId) CloneNode(this._id_), (PTransition) CloneNode(this._transition_), (System.Collections.IList) CloneList(this._state_lists_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAStateList(this);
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
		
		public PTransition GetTransition()
		{
			return _transition_;
		}
		
		/// <summary>
		/// Orphans the current transition, detaches the new one from any former parent, then adopts
		/// it. Passing null clears the slot.
		/// </summary>
		public void SetTransition(PTransition node)
		{
			if (_transition_ != null)
			{
				_transition_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_transition_ = node;
		}
		
		public System.Collections.IList GetStateLists()
		{
			return _state_lists_;
		}
		
		override public string ToString()
		{
			return ToString((Node) _id_) + ToString((Node) _transition_) + ToString((System.Collections.IList) _state_lists_);
		}
		
		/// <summary>
		/// The single slots only lose their reference here. List entries are removed from the typed
		/// list, and a child found nowhere is ignored.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_id_ == child)
			{
				_id_ = null;
				return ;
			}
			
			if (_transition_ == child)
			{
				_transition_ = null;
				return ;
			}
			
			if (_state_lists_.Contains(child))
			{
				_state_lists_.Remove(child);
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
			
			if (_transition_ == oldChild)
			{
				SetTransition((PTransition) newChild);
				return ;
			}
			
			// Example: with tails [t1, t2], replacing t1 by t3 gives [t3, t2], while replacing t1
			// by null gives [t2]. In both cases t1 is orphaned.
			for (int i = 0; i < _state_lists_.Count; i++)
			{
				Node o = (Node) _state_lists_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_state_lists_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_state_lists_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		
		private class StateLists_Cast : Cast
		{
			AStateList obj;
			
			internal StateLists_Cast(AStateList obj)
			{
				this.obj = obj;
			}
			
			/// <summary>
			/// Throws InvalidCastException unless the element is a PStateListTail. A tail owned by
			/// another node is first removed from it, so it ends up listed only here.
			/// </summary>
			public object Cast(object o)
			{
				PStateListTail node = (PStateListTail) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PStateListTail node = (PStateListTail) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
