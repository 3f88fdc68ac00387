/*
 * Childless specifier node: Apply dispatches to CaseAProductionSpecifier, Clone returns a new
 * instance, ToString returns an empty string, and child edits are ignored.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AProductionSpecifier : PSpecifier
	{
		
		public AProductionSpecifier()
		{
		}
		
		override public object Clone()
		{
			return new AProductionSpecifier();
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAProductionSpecifier(this);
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
