/*
 * Childless term node: Apply dispatches to CaseANullTerm, Clone returns a fresh instance, ToString
 * yields an empty string, and child removal or replacement does nothing.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ANullTerm : PTerm
	{
		
		public ANullTerm()
		{
		}
		
		override public object Clone()
		{
			return new ANullTerm();
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseANullTerm(this);
		}
		
		override public string ToString()
		{
			return "";
		}
		
		internal override void RemoveChild(Node child)
		{
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
		}
	}
}
