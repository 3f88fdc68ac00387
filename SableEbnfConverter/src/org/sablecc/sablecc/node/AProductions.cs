/*
 * Node that owns an ordered list of productions and reparents each one to itself through the
 * list's cast helper. RemoveChild and ReplaceChild act on the first list entry equal to the given
 * node. Clone rebuilds the node from a deep copy of the list.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AProductions : PProductions
	{
		private TypedList _prods_;
		
		public AProductions()
		{
			this._prods_ = new TypedList(new Prods_Cast(this));
		}
		
		/// <summary>
		/// AddAll copies the caller's elements into a new typed list owned by this node. The
		/// caller's list object itself is not stored.
		/// </summary>
		public AProductions(System.Collections.IList _prods_)
		{
			this._prods_ = new TypedList(new Prods_Cast(this));
			this._prods_.AddAll((System.Collections.ICollection) _prods_);
		}
		
		override public object Clone()
		{
			return new AProductions((System.Collections.IList) CloneList(this._prods_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAProductions(this);
		}
		
		public System.Collections.IList GetProds()
		{
			return _prods_;
		}
		
		override public string ToString()
		{
			return ToString((System.Collections.IList) _prods_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_prods_.Contains(child))
			{
				_prods_.Remove(child);
				return ;
			}
			
		}
		
		/// <summary>
		/// Example: with prods [p, q], replacing q by r gives [p, r] and orphans q, while replacing
		/// q by null gives [p]. An empty list or an unknown oldChild returns without change.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			for (int i = 0; i < _prods_.Count; i++)
			{
				Node o = (Node) _prods_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_prods_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_prods_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		
		private class Prods_Cast : Cast
		{
			AProductions obj;
			
			internal Prods_Cast(AProductions obj)
			{
				this.obj = obj;
			}
			
			/// <summary>
			/// Throws InvalidCastException for anything that is not a PProd. A production already
			/// owned by this node is returned untouched.
			/// </summary>
			public object Cast(object o)
			{
				PProd node = (PProd) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PProd node = (PProd) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
