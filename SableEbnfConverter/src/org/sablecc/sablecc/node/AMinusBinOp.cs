/*
 * Marks a minus operator with no children, so cloning yields a fresh empty node, its text is
 * empty, and the child hooks do nothing.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AMinusBinOp : PBinOp
	{
		
		public AMinusBinOp()
		{
		}
		
		override public object Clone()
		{
			return new AMinusBinOp();
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAMinusBinOp(this);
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
