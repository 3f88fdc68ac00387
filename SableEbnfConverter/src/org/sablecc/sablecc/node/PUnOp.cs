/*
 * Type of AUnExp's operator child; it adds nothing to Node.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PUnOp : Node
	{
	}
}
