/*
 * Holds an optional identifier token and an optional transition as children of one node. Each
 * setter keeps the child's Parent link in step with its field. RemoveChild and ReplaceChild let
 * another node pull a child out of this one or swap it. ToString prints the identifier's text
 * before the transition's.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AStateListTail : PStateListTail
	{
		private TId _id_;
		private PTransition _transition_;
		
		public AStateListTail()
		{
		}
		
		public AStateListTail(TId _id_, PTransition _transition_)
		{
			// The constructor goes through the setters rather than assigning fields, so each given
			// child is detached from any current parent and linked to this node.
			SetId(_id_);
			SetTransition(_transition_);
		}
		
		override public object Clone()
		{
			return new AStateListTail((TId) CloneNode(this._id_), (PTransition) CloneNode(this._transition_));
		}
		
		/// <summary>
		/// The visitor must be an Analysis, or the cast throws InvalidCastException.
		/// </summary>
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAStateListTail(this);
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
				// A node that already sits in another tree is first taken out of that parent's
				// field, so it never hangs under two parents. A null node just empties the field.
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
		
		override public string ToString()
		{
			return ToString((Node) _id_) + ToString((Node) _transition_);
		}
		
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
			
		}
	}
}
