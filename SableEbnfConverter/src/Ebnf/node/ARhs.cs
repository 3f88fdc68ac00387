/*
 * A right-hand side: a TypedList of PRhsConcat entries followed by one trailing PRhsAtom. For
 * three atoms A, B and C joined by two TComma tokens, the list holds two ARhsConcat nodes (A with
 * its comma, then B with its comma) and GetRhsAtom returns C. ToString prints the list and then
 * the atom. RhsConcat_Cast reparents list entries to this node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class ARhs : PRhs
	{
		private TypedList _rhs_concat_;
		private PRhsAtom _rhs_atom_;
		
		public ARhs()
		{
			this._rhs_concat_ = new TypedList(new RhsConcat_Cast(this));
		}
		
		/// <summary>
		/// The list must exist before any entries are added, so it is created first. SetRhsAtom
		/// then adopts the trailing atom separately.
		/// </summary>
		public ARhs(System.Collections.IList _rhs_concat_, PRhsAtom _rhs_atom_)
		{
			// Constructor
			this._rhs_concat_ = new TypedList(new RhsConcat_Cast(this));
			this._rhs_concat_.Clear();
			this._rhs_concat_.AddAll((System.Collections.ICollection) _rhs_concat_);
			
			SetRhsAtom(_rhs_atom_);
		}
		
		override public object Clone()
		{
			// The copy gets a cloned list together with a cloned trailing atom.
			return new ARhs((IList) CloneList(this._rhs_concat_), (PRhsAtom) CloneNode(this._rhs_atom_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseARhs(this);
		}
		
		public System.Collections.IList GetRhsConcat()
		{
			return _rhs_concat_;
		}
		
		/// <summary>
		/// Replaces the entries but keeps the same TypedList object that GetRhsConcat returns.
		/// </summary>
		public void setRhsConcat(System.Collections.IList list)
		{
			_rhs_concat_.Clear();
			_rhs_concat_.AddAll((System.Collections.ICollection) list);
		}
		
		public PRhsAtom GetRhsAtom()
		{
			return _rhs_atom_;
		}
		
		public void SetRhsAtom(PRhsAtom node)
		{
			if (_rhs_atom_ != null)
			{
				_rhs_atom_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_rhs_atom_ = node;
		}
		
		override public string ToString()
		{
			return ToString((System.Collections.IList) _rhs_concat_) + ToString((Node) _rhs_atom_);
		}
		
		/// <summary>
		/// The list is searched before the atom field. A node that appears in the list is removed
		/// from it, and the atom slot is left untouched.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_rhs_concat_.Contains(child))
			{
				_rhs_concat_.Remove(child);
				return ;
			}
			
			if (_rhs_atom_ == child)
			{
				_rhs_atom_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// The concat list is scanned by index first. A non-null newChild replaces the entry in
		/// place, keeping its position, while null removes it. After that, oldChild's parent is
		/// cleared. Only if nothing matched is the trailing atom checked.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			for (int i = 0; i < _rhs_concat_.Count; i++)
			{
				Node o = (Node) _rhs_concat_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_rhs_concat_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_rhs_concat_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
			if (_rhs_atom_ == oldChild)
			{
				SetRhsAtom((PRhsAtom) newChild);
				return ;
			}
			
		}
		private class RhsConcat_Cast : Cast
		{
			ARhs obj;
			
			internal RhsConcat_Cast(ARhs obj)
			{
				this.obj = obj;
			}
			
			/// <summary>
			/// A node owned elsewhere is detached from its old parent first. Non-PRhsConcat objects
			/// throw at the cast, so only PRhsConcat nodes fit this list.
			/// </summary>
			public object Cast(object o)
			{
				PRhsConcat node = (PRhsConcat) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PRhsConcat node = (PRhsConcat) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
