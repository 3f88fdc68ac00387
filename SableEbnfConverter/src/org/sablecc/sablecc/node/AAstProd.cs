/*
 * Represents a production: a TId identifier and an ordered list of PAstAlt alternatives, all
 * parented to this node. The identifier goes through SetId and the alternatives through Alts_Cast.
 * Both take a node away from its old owner before claiming it, so the old owner no longer holds
 * it.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AAstProd : PAstProd
	{
		private TId _id_;
		private TypedList _alts_;
		
		public AAstProd()
		{
			this._alts_ = new TypedList(new Alts_Cast(this));
		}
		
		public AAstProd(TId _id_, System.Collections.IList _alts_)
		{
			SetId(_id_);
			this._alts_ = new TypedList(new Alts_Cast(this));
			this._alts_.AddAll((System.Collections.ICollection) _alts_);
		}
		
		override public object Clone()
		{
			return new AAstProd((TId) CloneNode(this._id_), (System.Collections.IList) CloneList(this._alts_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAAstProd(this);
		}
		
		public TId GetId()
		{
			return _id_;
		}
		
		/// <summary>
		/// A null node just empties the field after releasing the old identifier. A non-null node
		/// is first removed from its current parent, whatever node type that parent is.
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
		
		public System.Collections.IList GetAlts()
		{
			return _alts_;
		}
		
		override public string ToString()
		{
			return ToString((Node) _id_) + ToString((System.Collections.IList) _alts_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_id_ == child)
			{
				_id_ = null;
				return ;
			}
			
			if (_alts_.Contains(child))
			{
				_alts_.Remove(child);
				return ;
			}
			
		}
		
		/// <summary>
		/// The identifier is checked before the list. A replacement identifier goes through SetId,
		/// so the same release-then-adopt order applies. A newChild that is not a TId throws
		/// InvalidCastException.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_id_ == oldChild)
			{
				SetId((TId) newChild);
				return ;
			}
			
			for (int i = 0; i < _alts_.Count; i++)
			{
				Node o = (Node) _alts_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_alts_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_alts_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		
		private class Alts_Cast : Cast
		{
			AAstProd obj;
			
			internal Alts_Cast(AAstProd obj)
			{
				this.obj = obj;
			}
			
			public object Cast(object o)
			{
				PAstAlt node = (PAstAlt) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PAstAlt node = (PAstAlt) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
