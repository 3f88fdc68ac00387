/*
 * AGrammar is the syntax-tree node for a whole grammar. It holds a list of package identifier
 * tokens and six single child sections: helpers, states, tokens, ignored tokens, productions and
 * AST, any of which may be null. Every way of attaching a child keeps parent links consistent, so
 * a node sits under at most one parent. The setters do this for the single sections, and
 * Package_Cast does it for list elements. RemoveChild and ReplaceChild let a former parent give up
 * a child or swap it in place. Apply hands the node to an Analysis visitor.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AGrammar : PGrammar
	{
		private TypedList _package_;
		private PHelpers _helpers_;
		private PStates _states_;
		private PTokens _tokens_;
		private PIgnTokens _ign_tokens_;
		private PProductions _productions_;
		private PAst _ast_;
		
		public AGrammar()
		{
			// The package list is built with a Package_Cast bound to this node, so list elements
			// can be adopted and released by this grammar.
			this._package_ = new TypedList(new Package_Cast(this));
		}
		
		public AGrammar(System.Collections.IList _package_, PHelpers _helpers_, PStates _states_, PTokens _tokens_, PIgnTokens _ign_tokens_, PProductions _productions_, PAst _ast_)
		{
			this._package_ = new TypedList(new Package_Cast(this));
			// The caller's list is not kept. Its elements are copied into this node's own typed
			// list.
			this._package_.AddAll((System.Collections.ICollection) _package_);
			SetHelpers(_helpers_);
			SetStates(_states_);
			SetTokens(_tokens_);
			SetIgnTokens(_ign_tokens_);
			SetProductions(_productions_);
			SetAst(_ast_);
		}
		
		override public object Clone()
		{
			// Each child is copied with CloneList or CloneNode, and the copies go through the full
			// constructor, so the new grammar's setters adopt them as its own children.
			return new AGrammar((System.Collections.IList) CloneList(this._package_), (PHelpers) CloneNode(this._helpers_), (PStates) CloneNode(this._states_), (PTokens) CloneNode(this._tokens_), (PIgnTokens) CloneNode(this._ign_tokens_), (PProductions) CloneNode(this._productions_), (PAst) CloneNode(this._ast_));
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if the switch is not an Analysis.
		/// </summary>
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAGrammar(this);
		}
		
		public System.Collections.IList GetPackage()
		{
			return _package_;
		}
		
		public PHelpers GetHelpers()
		{
			return _helpers_;
		}
		
		/// <summary>
		/// The order matters. The old child is detached first, then the new node is taken from its
		/// previous parent, then it is adopted. Passing null just empties the slot. For example,
		/// moving a helpers node from grammar A to grammar B makes A's RemoveChild null A's helpers
		/// before B sets itself as parent.
		/// </summary>
		public void SetHelpers(PHelpers node)
		{
			if (_helpers_ != null)
			{
				_helpers_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_helpers_ = node;
		}
		
		public PStates GetStates()
		{
			return _states_;
		}
		
		public void SetStates(PStates node)
		{
			if (_states_ != null)
			{
				_states_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_states_ = node;
		}
		
		public PTokens GetTokens()
		{
			return _tokens_;
		}
		
		public void SetTokens(PTokens node)
		{
			if (_tokens_ != null)
			{
				_tokens_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_tokens_ = node;
		}
		
		public PIgnTokens GetIgnTokens()
		{
			return _ign_tokens_;
		}
		
		public void SetIgnTokens(PIgnTokens node)
		{
			if (_ign_tokens_ != null)
			{
				_ign_tokens_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_ign_tokens_ = node;
		}
		
		public PProductions GetProductions()
		{
			return _productions_;
		}
		
		public void SetProductions(PProductions node)
		{
			if (_productions_ != null)
			{
				_productions_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_productions_ = node;
		}
		
		public PAst GetAst()
		{
			return _ast_;
		}
		
		public void SetAst(PAst node)
		{
			if (_ast_ != null)
			{
				_ast_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_ast_ = node;
		}
		
		/// <summary>
		/// The children's text is joined in a fixed order: package, helpers, states, tokens,
		/// ignored tokens, productions, AST.
		/// </summary>
		override public string ToString()
		{
			return ToString((System.Collections.IList) _package_) + ToString((Node) _helpers_) + ToString((Node) _states_) + ToString((Node) _tokens_) + ToString((Node) _ign_tokens_) + ToString((Node) _productions_) + ToString((Node) _ast_);
		}
		
		/// <summary>
		/// This only drops the reference and does not reset the child's parent link. The package
		/// list is checked first and the first match wins. A child that is not found is ignored.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_package_.Contains(child))
			{
				_package_.Remove(child);
				return ;
			}
			
			if (_helpers_ == child)
			{
				_helpers_ = null;
				return ;
			}
			
			if (_states_ == child)
			{
				_states_ = null;
				return ;
			}
			
			if (_tokens_ == child)
			{
				_tokens_ = null;
				return ;
			}
			
			if (_ign_tokens_ == child)
			{
				_ign_tokens_ = null;
				return ;
			}
			
			if (_productions_ == child)
			{
				_productions_ = null;
				return ;
			}
			
			if (_ast_ == child)
			{
				_ast_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// A package entry is replaced at the same index, or removed when newChild is null, and the
		/// old child's parent is cleared. Single slots go through their setter, so a newChild of
		/// the wrong type throws InvalidCastException.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			for (int i = 0; i < _package_.Count; i++)
			{
				Node o = (Node) _package_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_package_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_package_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
			if (_helpers_ == oldChild)
			{
				SetHelpers((PHelpers) newChild);
				return ;
			}
			
			if (_states_ == oldChild)
			{
				SetStates((PStates) newChild);
				return ;
			}
			
			if (_tokens_ == oldChild)
			{
				SetTokens((PTokens) newChild);
				return ;
			}
			
			if (_ign_tokens_ == oldChild)
			{
				SetIgnTokens((PIgnTokens) newChild);
				return ;
			}
			
			if (_productions_ == oldChild)
			{
				SetProductions((PProductions) newChild);
				return ;
			}
			
			if (_ast_ == oldChild)
			{
				SetAst((PAst) newChild);
				return ;
			}
			
		}
		
		/// <summary>
		/// This cast hook ties each package-list element's parent to the owning grammar.
		/// </summary>
		private class Package_Cast : Cast
		{
			AGrammar obj;
			
			internal Package_Cast(AGrammar obj)
			{
				this.obj = obj;
			}
			
			public object Cast(object o)
			{
				TPkgId node = (TPkgId) o;
				
				// A TPkgId held by another parent is first removed from it, so it is never listed
				// under two parents.
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			/// <summary>
			/// When an element leaves the list, its parent link is cleared.
			/// </summary>
			public object UnCast(object o)
			{
				TPkgId node = (TPkgId) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
