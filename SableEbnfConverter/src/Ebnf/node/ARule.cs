/*
 * A grammar rule: a PLhs, a TEq token, a TypedList of POtherAlternative nodes and one
 * PFinalAlternative. A rule with three alternatives holds two AOtherAlternative nodes, each ending
 * in a TPipe, and one AFinalAlternative ending in a TSemicolon. ToString joins the four parts in
 * that order. The single-node setters and OtherAlternative_Cast keep every child's parent pointing
 * at this rule.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class ARule : PRule
	{
		private PLhs _lhs_;
		private TEq _eq_;
		private TypedList _other_alternative_;
		private PFinalAlternative _final_alternative_;
		
		public ARule()
		{
			this._other_alternative_ = new TypedList(new OtherAlternative_Cast(this));
		}
		
		/// <summary>
		/// Lhs and eq are adopted before the list is created. Neither setter touches the list, and
		/// the list is filled from the argument only after it is built.
		/// </summary>
		public ARule(PLhs _lhs_, TEq _eq_, System.Collections.IList _other_alternative_, PFinalAlternative _final_alternative_)
		{
			// Constructor
			SetLhs(_lhs_);
			
			SetEq(_eq_);
			
			this._other_alternative_ = new TypedList(new OtherAlternative_Cast(this));
			this._other_alternative_.Clear();
			this._other_alternative_.AddAll((System.Collections.ICollection) _other_alternative_);
			
			SetFinalAlternative(_final_alternative_);
		}
		
		override public object Clone()
		{
			// Every child is cloned: the lhs and eq through CloneNode, the alternatives through
			// CloneList, and then the final alternative.
			return new ARule((PLhs) CloneNode(this._lhs_), (TEq) CloneNode(this._eq_), (IList) CloneList(this._other_alternative_), (PFinalAlternative) CloneNode(this._final_alternative_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseARule(this);
		}
		
		public PLhs GetLhs()
		{
			return _lhs_;
		}
		
		/// <summary>
		/// Clears the old lhs's parent, detaches the new one from any earlier rule through
		/// RemoveChild, and then adopts it.
		/// </summary>
		public void SetLhs(PLhs node)
		{
			if (_lhs_ != null)
			{
				_lhs_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_lhs_ = node;
		}
		
		public TEq GetEq()
		{
			return _eq_;
		}
		
		public void SetEq(TEq node)
		{
			if (_eq_ != null)
			{
				_eq_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_eq_ = node;
		}
		
		public System.Collections.IList GetOtherAlternative()
		{
			return _other_alternative_;
		}
		
		/// <summary>
		/// Replaces the alternatives inside the existing TypedList, so references from
		/// GetOtherAlternative remain valid.
		/// </summary>
		public void setOtherAlternative(System.Collections.IList list)
		{
			_other_alternative_.Clear();
			_other_alternative_.AddAll((System.Collections.ICollection) list);
		}
		
		public PFinalAlternative GetFinalAlternative()
		{
			return _final_alternative_;
		}
		
		/// <summary>
		/// The same detach-then-adopt order as the other setters. A null final alternative leaves
		/// the rule without its closing part.
		/// </summary>
		public void SetFinalAlternative(PFinalAlternative node)
		{
			if (_final_alternative_ != null)
			{
				_final_alternative_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_final_alternative_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _lhs_) + ToString((Node) _eq_) + ToString((System.Collections.IList) _other_alternative_) + ToString((Node) _final_alternative_);
		}
		
		/// <summary>
		/// The slots are checked in field order: lhs, eq, the alternatives list, then the final
		/// alternative. Only the first match is affected.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_lhs_ == child)
			{
				_lhs_ = null;
				return ;
			}
			
			if (_eq_ == child)
			{
				_eq_ = null;
				return ;
			}
			
			if (_other_alternative_.Contains(child))
			{
				_other_alternative_.Remove(child);
				return ;
			}
			
			if (_final_alternative_ == child)
			{
				_final_alternative_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// The single slots go to their typed setters. For the list, a non-null newChild keeps the
		/// alternative's position and null deletes it. In both list cases oldChild's parent is
		/// cleared.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_lhs_ == oldChild)
			{
				SetLhs((PLhs) newChild);
				return ;
			}
			
			if (_eq_ == oldChild)
			{
				SetEq((TEq) newChild);
				return ;
			}
			
			for (int i = 0; i < _other_alternative_.Count; i++)
			{
				Node o = (Node) _other_alternative_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_other_alternative_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_other_alternative_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
			if (_final_alternative_ == oldChild)
			{
				SetFinalAlternative((PFinalAlternative) newChild);
				return ;
			}
			
		}
		private class OtherAlternative_Cast : Cast
		{
			ARule obj;
			
			internal OtherAlternative_Cast(ARule obj)
			{
				this.obj = obj;
			}
			
			/// <summary>
			/// An alternative that belongs to another rule is first removed from that rule's list.
			/// One that already belongs to this rule keeps its parent unchanged.
			/// </summary>
			public object Cast(object o)
			{
				POtherAlternative node = (POtherAlternative) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			/// <summary>
			/// Clears the parent of an alternative leaving the list and returns the same node.
			/// </summary>
			public object UnCast(object o)
			{
				POtherAlternative node = (POtherAlternative) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
