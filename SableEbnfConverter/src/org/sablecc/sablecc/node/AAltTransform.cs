/*
 * Holds an ordered list of PTerm children and keeps each term's parent link aimed at this node.
 * The TypedList is built with Terms_Cast as its cast helper, which detaches a term from any other
 * owner before adopting it. RemoveChild and ReplaceChild let other nodes pull a term out during
 * such moves.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AAltTransform : PAltTransform
	{
		private TypedList _terms_;
		
		public AAltTransform()
		{
			// Both constructors create this list with a cast helper bound to this instance, so the
			// field is never null once the node is built.
			this._terms_ = new TypedList(new Terms_Cast(this));
		}
		
		public AAltTransform(System.Collections.IList _terms_)
		{
			this._terms_ = new TypedList(new Terms_Cast(this));
			this._terms_.AddAll((System.Collections.ICollection) _terms_);
		}
		
		override public object Clone()
		{
			return new AAltTransform((System.Collections.IList) CloneList(this._terms_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAAltTransform(this);
		}
		
		public System.Collections.IList GetTerms()
		{
			return _terms_;
		}
		
		override public string ToString()
		{
			return ToString((System.Collections.IList) _terms_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_terms_.Contains(child))
			{
				_terms_.Remove(child);
				return ;
			}
			
		}
		
		/// <summary>
		/// Matches by reference. For [a, b, c], ReplaceChild(b, null) leaves [a, c] and
		/// ReplaceChild(b, d) leaves [a, d, c]; b's parent is cleared either way.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			for (int i = 0; i < _terms_.Count; i++)
			{
				Node o = (Node) _terms_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_terms_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_terms_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		
		private class Terms_Cast : Cast
		{
			AAltTransform obj;
			
			internal Terms_Cast(AAltTransform obj)
			{
				this.obj = obj;
			}
			
			public object Cast(object o)
			{
				PTerm node = (PTerm) o;
				
				// A different owner must release the term first, or that owner's list would still
				// hold it.
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PTerm node = (PTerm) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
