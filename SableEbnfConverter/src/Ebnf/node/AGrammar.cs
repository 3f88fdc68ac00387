/*
 * Root node of a parsed grammar: an ordered list of PElement nodes, each a rule element or a
 * comment element. The list is a TypedList built with Element_Cast, whose Cast reparents an
 * incoming element to this grammar and whose UnCast clears its parent. ToString joins the element
 * texts in list order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class AGrammar : PGrammar
	{
		private TypedList _element_;
		
		public AGrammar()
		{
			this._element_ = new TypedList(new Element_Cast(this));
		}
		
		public AGrammar(System.Collections.IList _element_)
		{
			this._element_ = new TypedList(new Element_Cast(this));
			this._element_.Clear();
			this._element_.AddAll((System.Collections.ICollection) _element_);
		}
		
		override public object Clone()
		{
			return new AGrammar((IList) CloneList(_element_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAGrammar(this);
		}
		
		public System.Collections.IList GetElement()
		{
			return _element_;
		}
		
		/// <summary>
		/// Swaps the contents of the existing TypedList rather than the list object itself, so a
		/// list reference taken earlier from GetElement stays current.
		/// </summary>
		public void setElement(System.Collections.IList list)
		{
			_element_.Clear();
			_element_.AddAll((System.Collections.ICollection) list);
		}
		
		override public string ToString()
		{
			return ToString((System.Collections.IList) _element_) ?? "";
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_element_.Contains(child))
			{
				_element_.Remove(child);
				return ;
			}
			
		}
		
		/// <summary>
		/// Looks for oldChild by reference. A non-null newChild takes over the same index, so
		/// element order is kept, while a null newChild removes the entry. In both cases oldChild
		/// loses its parent.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			for (int i = 0; i < _element_.Count; i++)
			{
				Node o = (Node) _element_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_element_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_element_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		private class Element_Cast : Cast
		{
			AGrammar obj;
			
			internal Element_Cast(AGrammar obj)
			{
				this.obj = obj;
			}
			
			/// <summary>
			/// A node owned by some other parent is first removed from it. A node already under
			/// this grammar is left attached as it is. Any object that is not a PElement throws at
			/// the cast.
			/// </summary>
			public object Cast(object o)
			{
				PElement node = (PElement) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PElement node = (PElement) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
