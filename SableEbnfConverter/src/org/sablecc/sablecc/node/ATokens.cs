/*
 * Holds an ordered list of token definitions. The list is built with a TokenDefs_Cast bound to
 * this node: its Cast reparents each PTokenDef here, and its UnCast clears the item's link.
 * ToString joins the definitions' texts in list order, and ReplaceChild keeps each definition's
 * position in the list.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ATokens : PTokens
	{
		private TypedList _token_defs_;
		
		public ATokens()
		{
			this._token_defs_ = new TypedList(new TokenDefs_Cast(this));
		}
		
		public ATokens(System.Collections.IList _token_defs_)
		{
			this._token_defs_ = new TypedList(new TokenDefs_Cast(this));
			this._token_defs_.AddAll((System.Collections.ICollection) _token_defs_);
		}
		
		override public object Clone()
		{
			// CloneList deep-copies every definition and the constructor adds the copies, so the
			// clone shares no nodes with the original.
			return new ATokens((System.Collections.IList) CloneList(this._token_defs_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseATokens(this);
		}
		
		public System.Collections.IList GetTokenDefs()
		{
			return _token_defs_;
		}
		
		override public string ToString()
		{
			return ToString((System.Collections.IList) _token_defs_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_token_defs_.Contains(child))
			{
				_token_defs_.Remove(child);
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			for (int i = 0; i < _token_defs_.Count; i++)
			{
				Node o = (Node) _token_defs_[i];
				if (o == oldChild)
				{
					// A non-null newChild takes the same index, so the order of the definitions is
					// kept. oldChild's Parent link is cleared after the swap.
					if (newChild != null)
					{
						_token_defs_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_token_defs_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		
		private class TokenDefs_Cast : Cast
		{
			ATokens obj;
			
			internal TokenDefs_Cast(ATokens obj)
			{
				this.obj = obj;
			}
			
			public object Cast(object o)
			{
				PTokenDef node = (PTokenDef) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				// RemoveChild only clears the old parent's field and leaves the node's link set.
				// This test is what then points the node at this list's owner.
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PTokenDef node = (PTokenDef) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
