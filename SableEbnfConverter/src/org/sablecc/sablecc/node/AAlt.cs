/*
 * Tree node for a grammar alternative, holding a name token, an ordered list of element nodes and
 * a transform node. The setters and the element list keep parent links consistent: a child
 * attached here is first taken out of any previous parent, then pointed at this node. Elements
 * pass through Elems_Cast, whose Cast adopts an element and whose UnCast detaches it. RemoveChild
 * and ReplaceChild let code that holds only a child update whichever slot contains it.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AAlt : PAlt
	{
		private TId _alt_name_;
		private TypedList _elems_;
		private PAltTransform _alt_transform_;
		
		public AAlt()
		{
			this._elems_ = new TypedList(new Elems_Cast(this));
		}
		
		public AAlt(TId _alt_name_, System.Collections.IList _elems_, PAltTransform _alt_transform_)
		{
			SetAltName(_alt_name_);
			this._elems_ = new TypedList(new Elems_Cast(this));
			this._elems_.AddAll((System.Collections.ICollection) _elems_);
			SetAltTransform(_alt_transform_);
		}
		
		override public object Clone()
		{
			return new AAlt((TId) CloneNode(this._alt_name_), (System.Collections.IList) CloneList(this._elems_), (PAltTransform) CloneNode(this._alt_transform_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAAlt(this);
		}
		
		public TId GetAltName()
		{
			return _alt_name_;
		}
		
		/// <summary>
		/// Detaches the old name and pulls node out of its previous parent so it is never shared,
		/// then adopts it; null simply empties the slot.
		/// </summary>
		public void SetAltName(TId node)
		{
			if (_alt_name_ != null)
			{
				_alt_name_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_alt_name_ = node;
		}
		
		public System.Collections.IList GetElems()
		{
			return _elems_;
		}
		
		public PAltTransform GetAltTransform()
		{
			return _alt_transform_;
		}
		
		public void SetAltTransform(PAltTransform node)
		{
			if (_alt_transform_ != null)
			{
				_alt_transform_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_alt_transform_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _alt_name_) + ToString((System.Collections.IList) _elems_) + ToString((Node) _alt_transform_);
		}
		
		/// <summary>
		/// Empties the first slot that holds child and does nothing if none does; the name and
		/// transform slots are nulled without resetting the child's parent link.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_alt_name_ == child)
			{
				_alt_name_ = null;
				return ;
			}
			
			if (_elems_.Contains(child))
			{
				_elems_.Remove(child);
				return ;
			}
			
			if (_alt_transform_ == child)
			{
				_alt_transform_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// A null newChild removes a matching element from the list, but for the name or transform
		/// slot it empties the slot through the setter.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_alt_name_ == oldChild)
			{
				SetAltName((TId) newChild);
				return ;
			}
			
			for (int i = 0; i < _elems_.Count; i++)
			{
				Node o = (Node) _elems_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_elems_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_elems_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
			if (_alt_transform_ == oldChild)
			{
				SetAltTransform((PAltTransform) newChild);
				return ;
			}
			
		}
		
		private class Elems_Cast : Cast
		{
			AAlt obj;
			
			internal Elems_Cast(AAlt obj)
			{
				this.obj = obj;
			}
			
			/// <summary>
			/// Casts to PElem, so any other object throws InvalidCastException; moves the element
			/// away from another parent and makes obj its parent, returning the same node.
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
			
			/// <summary>
			/// Clears the element's parent link and returns it unchanged.
			/// </summary>
			public object UnCast(object o)
			{
				PElem node = (PElem) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
