/*
 * Implemented by AUnExp; it adds no members to Node.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PUnExp : Node
	{
	}
}
