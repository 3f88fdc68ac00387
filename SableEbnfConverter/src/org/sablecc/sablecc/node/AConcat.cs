using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	/// <summary>
	/// An ordered sequence of PUnExp children. The list is built with UnExps_Cast, which checks
	/// that each element is a PUnExp and makes this node its parent.
	/// </summary>
	public sealed class AConcat : PConcat
	{
		private TypedList _un_exps_;
		
		public AConcat()
		{
			this._un_exps_ = new TypedList(new UnExps_Cast(this));
		}
		
		public AConcat(System.Collections.IList _un_exps_)
		{
			this._un_exps_ = new TypedList(new UnExps_Cast(this));
			this._un_exps_.AddAll((System.Collections.ICollection) _un_exps_);
		}
		
		override public object Clone()
		{
			return new AConcat((System.Collections.IList) CloneList(this._un_exps_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAConcat(this);
		}
		
		public System.Collections.IList GetUnExps()
		{
			return _un_exps_;
		}
		
		override public string ToString()
		{
			return ToString((System.Collections.IList) _un_exps_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_un_exps_.Contains(child))
			{
				_un_exps_.Remove(child);
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			for (int i = 0; i < _un_exps_.Count; i++)
			{
				Node o = (Node) _un_exps_[i];
				if (o == oldChild)
				{
					// A null replacement removes the entry, so the list gets one shorter.
					if (newChild != null)
					{
						_un_exps_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_un_exps_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		
		private class UnExps_Cast : Cast
		{
			AConcat obj;
			
			internal UnExps_Cast(AConcat obj)
			{
				this.obj = obj;
			}
			
			public object Cast(object o)
			{
				PUnExp node = (PUnExp) o;
				
				// RemoveChild is skipped when the parent is already this node, because it would
				// drop the element from this very list.
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PUnExp node = (PUnExp) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
