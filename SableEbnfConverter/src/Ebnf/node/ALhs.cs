/*
 * Left-hand side of a rule: a node holding the single TIdentifier that names the rule. ARule keeps
 * it in its lhs slot, and ToString yields just the identifier text.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class ALhs : PLhs
	{
		private TIdentifier _identifier_;
		public ALhs()
		{
			// Constructor
		}
		public ALhs(TIdentifier _identifier_)
		{
			// Constructor
			SetIdentifier(_identifier_);
		}
		
		override public object Clone()
		{
			return new ALhs((TIdentifier) CloneNode(this._identifier_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseALhs(this);
		}
		
		public TIdentifier GetIdentifier()
		{
			return _identifier_;
		}
		
		/// <summary>
		/// Clears the old identifier's parent, detaches the new one from any previous owner, then
		/// adopts it. Null leaves the lhs without a name token.
		/// </summary>
		public void SetIdentifier(TIdentifier node)
		{
			if (_identifier_ != null)
			{
				_identifier_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_identifier_ = node;
		}
		
		override public string ToString()
		{
			// A missing identifier prints as an empty string rather than null.
			return ToString((Node) _identifier_) ?? "";
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_identifier_ == child)
			{
				_identifier_ = null;
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_identifier_ == oldChild)
			{
				SetIdentifier((TIdentifier) newChild);
				return ;
			}
			
		}
	}
}
