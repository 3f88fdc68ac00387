/*
 * Grammar element that holds one PRule, so rules and comments can share AGrammar's element list.
 * Its setter keeps parent links consistent, and ToString returns the rule's text.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class ARuleElement : PElement
	{
		private PRule _rule_;
		public ARuleElement()
		{
			// Constructor
		}
		public ARuleElement(PRule _rule_)
		{
			// Constructor
			SetRule(_rule_);
		}
		
		override public object Clone()
		{
			return new ARuleElement((PRule) CloneNode(this._rule_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseARuleElement(this);
		}
		
		public PRule GetRule()
		{
			return _rule_;
		}
		
		/// <summary>
		/// The old rule loses its parent, and the new rule is detached from any previous owner
		/// before it is adopted. Null just empties the slot.
		/// </summary>
		public void SetRule(PRule node)
		{
			if (_rule_ != null)
			{
				_rule_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_rule_ = node;
		}
		
		override public string ToString()
		{
			// An element with no rule prints as an empty string.
			return ToString((Node) _rule_) ?? "";
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_rule_ == child)
			{
				_rule_ = null;
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_rule_ == oldChild)
			{
				SetRule((PRule) newChild);
				return ;
			}
			
		}
	}
}
