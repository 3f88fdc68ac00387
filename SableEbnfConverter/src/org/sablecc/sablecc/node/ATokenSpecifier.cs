/*
 * Represents a specifier node that has no children. It clones to a fresh instance, prints as an
 * empty string, and treats RemoveChild and ReplaceChild as no-ops.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ATokenSpecifier : PSpecifier
	{
		
		public ATokenSpecifier()
		{
		}
		
		override public object Clone()
		{
			return new ATokenSpecifier();
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseATokenSpecifier(this);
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
