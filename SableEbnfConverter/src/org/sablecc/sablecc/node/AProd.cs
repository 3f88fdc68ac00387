/*
 * Production node holding an identifier, an arrow token, a list of transform elements and a list
 * of alternatives, with every child parented back to this node. Single children are managed by
 * setters that orphan the old child and pull the new one out of its previous parent. The two lists
 * are typed lists built with cast helpers: Cast reparents an element to this node and UnCast
 * clears the link. RemoveChild and ReplaceChild search in a fixed order: identifier, arrow,
 * transform list, then alternatives. Clone deep-copies all four parts through the full
 * constructor.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AProd : PProd
	{
		private TId _id_;
		private TArrow _arrow_;
		private TypedList _prod_transform_;
		private TypedList _alts_;
		
		public AProd()
		{
			this._prod_transform_ = new TypedList(new ProdTransform_Cast(this));
			this._alts_ = new TypedList(new Alts_Cast(this));
		}
		
		/// <summary>
		/// Each list must be created before its AddAll, because the fields are null until then.
		/// Each list gets its own cast helper bound to this node. The caller's lists are only read.
		/// </summary>
		public AProd(TId _id_, TArrow _arrow_, System.Collections.IList _prod_transform_, System.Collections.IList _alts_)
		{
			SetId(_id_);
			SetArrow(_arrow_);
			this._prod_transform_ = new TypedList(new ProdTransform_Cast(this));
			this._prod_transform_.AddAll((System.Collections.ICollection) _prod_transform_);
			this._alts_ = new TypedList(new Alts_Cast(this));
			this._alts_.AddAll((System.Collections.ICollection) _alts_);
		}
		
		override public object Clone()
		{
			return new AProd((TId) CloneNode(this._id_), (TArrow) CloneNode(this._arrow_), (System.Collections.IList) CloneList(this._prod_transform_), (System.Collections.IList) CloneList(this._alts_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAProd(this);
		}
		
		public TId GetId()
		{
			return _id_;
		}
		
		/// <summary>
		/// A token currently held as this node's arrow is cleared from that slot by RemoveChild
		/// before it becomes the identifier.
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
		
		public TArrow GetArrow()
		{
			return _arrow_;
		}
		
		public void SetArrow(TArrow node)
		{
			if (_arrow_ != null)
			{
				_arrow_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_arrow_ = node;
		}
		
		public System.Collections.IList GetProdTransform()
		{
			return _prod_transform_;
		}
		
		public System.Collections.IList GetAlts()
		{
			return _alts_;
		}
		
		override public string ToString()
		{
			return ToString((Node) _id_) + ToString((Node) _arrow_) + ToString((System.Collections.IList) _prod_transform_) + ToString((System.Collections.IList) _alts_);
		}
		
		/// <summary>
		/// Only the first matching slot or list is changed. For the single slots, the child's
		/// parent link is left for the caller to reset.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_id_ == child)
			{
				_id_ = null;
				return ;
			}
			
			if (_arrow_ == child)
			{
				_arrow_ = null;
				return ;
			}
			
			if (_prod_transform_.Contains(child))
			{
				_prod_transform_.Remove(child);
				return ;
			}
			
			if (_alts_.Contains(child))
			{
				_alts_.Remove(child);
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
			
			if (_arrow_ == oldChild)
			{
				SetArrow((TArrow) newChild);
				return ;
			}
			
			// Assigning at index i keeps the element's position. A null newChild removes the entry
			// instead, so later elements shift down by one. Either way the old child is orphaned.
			for (int i = 0; i < _prod_transform_.Count; i++)
			{
				Node o = (Node) _prod_transform_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_prod_transform_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_prod_transform_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
			// Reached only when oldChild was not in the transform list. If it is in neither list,
			// the call changes nothing.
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
		
		private class ProdTransform_Cast : Cast
		{
			AProd obj;
			
			internal ProdTransform_Cast(AProd obj)
			{
				this.obj = obj;
			}
			
			/// <summary>
			/// Accepts only PElem, and anything else throws InvalidCastException. An element
			/// parented elsewhere is first removed from that parent, so moving an element from
			/// another production's list into this one empties its old position.
			/// </summary>
			public object Cast(object o)
			{
				PElem node = (PElem) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PElem node = (PElem) o;
				node.Parent(null);
				return node;
			}
		}
		
		private class Alts_Cast : Cast
		{
			AProd obj;
			
			internal Alts_Cast(AProd obj)
			{
				this.obj = obj;
			}
			
			/// <summary>
			/// Same protocol for alternatives, restricted to PAlt.
			/// </summary>
			public object Cast(object o)
			{
				PAlt node = (PAlt) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PAlt node = (PAlt) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
