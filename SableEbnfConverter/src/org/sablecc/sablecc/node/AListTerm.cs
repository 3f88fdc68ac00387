/*
 * Holds an ordered list of PListTerm children as one term node and keeps each child's parent link
 * aimed here. ListTerms_Cast adopts each child after taking it from any other owner. RemoveChild
 * and ReplaceChild are the hooks those owners use.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AListTerm : PTerm
	{
		private TypedList _list_terms_;
		
		public AListTerm()
		{
			this._list_terms_ = new TypedList(new ListTerms_Cast(this));
		}
		
		public AListTerm(System.Collections.IList _list_terms_)
		{
			this._list_terms_ = new TypedList(new ListTerms_Cast(this));
			this._list_terms_.AddAll((System.Collections.ICollection) _list_terms_);
		}
		
		override public object Clone()
		{
			return new AListTerm((System.Collections.IList) CloneList(this._list_terms_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAListTerm(this);
		}
		
		public System.Collections.IList GetListTerms()
		{
			return _list_terms_;
		}
		
		override public string ToString()
		{
			return ToString((System.Collections.IList) _list_terms_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_list_terms_.Contains(child))
			{
				_list_terms_.Remove(child);
				return ;
			}
			
		}
		
		/// <summary>
		/// Searches by index and compares by reference. A null newChild deletes the slot; otherwise
		/// the new child takes the same position. The old child's parent is cleared in both cases.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			for (int i = 0; i < _list_terms_.Count; i++)
			{
				Node o = (Node) _list_terms_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_list_terms_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_list_terms_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		
		private class ListTerms_Cast : Cast
		{
			AListTerm obj;
			
			internal ListTerms_Cast(AListTerm obj)
			{
				this.obj = obj;
			}
			
			public object Cast(object o)
			{
				PListTerm node = (PListTerm) o;
				
				// Releasing the old owner before setting the new parent is what keeps the child
				// out of two lists.
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PListTerm node = (PListTerm) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
