/*
 * Collects PHelperDef children in an ordered list and keeps each one's parent link aimed at this
 * node. HelperDefs_Cast is the list's cast helper: it takes a definition from any other owner and
 * adopts it. RemoveChild and ReplaceChild let an owner give a definition up.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AHelpers : PHelpers
	{
		private TypedList _helper_defs_;
		
		public AHelpers()
		{
			this._helper_defs_ = new TypedList(new HelperDefs_Cast(this));
		}
		
		public AHelpers(System.Collections.IList _helper_defs_)
		{
			this._helper_defs_ = new TypedList(new HelperDefs_Cast(this));
			this._helper_defs_.AddAll((System.Collections.ICollection) _helper_defs_);
		}
		
		override public object Clone()
		{
			return new AHelpers((System.Collections.IList) CloneList(this._helper_defs_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAHelpers(this);
		}
		
		public System.Collections.IList GetHelperDefs()
		{
			return _helper_defs_;
		}
		
		override public string ToString()
		{
			return ToString((System.Collections.IList) _helper_defs_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_helper_defs_.Contains(child))
			{
				_helper_defs_.Remove(child);
				return ;
			}
			
		}
		
		/// <summary>
		/// Walks by index and compares by reference, so only the first occurrence of oldChild
		/// changes. A null newChild shortens the list by one.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			for (int i = 0; i < _helper_defs_.Count; i++)
			{
				Node o = (Node) _helper_defs_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_helper_defs_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_helper_defs_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		
		private class HelperDefs_Cast : Cast
		{
			AHelpers obj;
			
			internal HelperDefs_Cast(AHelpers obj)
			{
				this.obj = obj;
			}
			
			public object Cast(object o)
			{
				PHelperDef node = (PHelperDef) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			/// <summary>
			/// UnCast clears the parent link of the definition it receives, so that definition no
			/// longer points at this node.
			/// </summary>
			public object UnCast(object o)
			{
				PHelperDef node = (PHelperDef) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
