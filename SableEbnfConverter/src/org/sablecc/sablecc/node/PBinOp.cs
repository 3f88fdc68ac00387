/*
 * Empty abstract Node subtype; subclasses implement Node's abstract members.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PBinOp : Node
	{
	}
}
