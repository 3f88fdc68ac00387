/*
 * Type of ATokenDef's optional state list child; adds no members.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PStateList : Node
	{
	}
}
