/*
 * Regular-expression node whose only children are an ordered list of concatenations, and ToString
 * joins their text in list order. Concats_Cast sets each concatenation's parent link to this node,
 * and RemoveChild and ReplaceChild edit that list in place.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ARegExp : PRegExp
	{
		private TypedList _concats_;
		
		public ARegExp()
		{
			this._concats_ = new TypedList(new Concats_Cast(this));
		}
		
		/// <summary>
		/// The caller's list is only read. Its elements are added to a fresh typed list bound to
		/// this node.
		/// </summary>
		public ARegExp(System.Collections.IList _concats_)
		{
			this._concats_ = new TypedList(new Concats_Cast(this));
			this._concats_.AddAll((System.Collections.ICollection) _concats_);
		}
		
		override public object Clone()
		{
			return new ARegExp((System.Collections.IList) CloneList(this._concats_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseARegExp(this);
		}
		
		public System.Collections.IList GetConcats()
		{
			return _concats_;
		}
		
		override public string ToString()
		{
			return ToString((System.Collections.IList) _concats_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_concats_.Contains(child))
			{
				_concats_.Remove(child);
				return ;
			}
			
		}
		
		/// <summary>
		/// Example: with concats [a, b, c], replacing b by d yields [a, d, c] and orphans b, while
		/// replacing b by null yields [a, c]. Only the first match is touched.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			for (int i = 0; i < _concats_.Count; i++)
			{
				Node o = (Node) _concats_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_concats_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_concats_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		
		private class Concats_Cast : Cast
		{
			ARegExp obj;
			
			internal Concats_Cast(ARegExp obj)
			{
				this.obj = obj;
			}
			
			/// <summary>
			/// Takes a concatenation away from any other parent before adopting it. One already
			/// parented here is returned unchanged, and a non-PConcat throws InvalidCastException.
			/// </summary>
			public object Cast(object o)
			{
				PConcat node = (PConcat) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PConcat node = (PConcat) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
