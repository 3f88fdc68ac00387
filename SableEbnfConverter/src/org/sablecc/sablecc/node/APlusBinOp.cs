/*
 * Binary-operator node with no children or tokens: Clone returns a new instance, ToString returns
 * an empty string, and RemoveChild and ReplaceChild are no-ops.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class APlusBinOp : PBinOp
	{
		
		public APlusBinOp()
		{
		}
		
		override public object Clone()
		{
			return new APlusBinOp();
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAPlusBinOp(this);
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
