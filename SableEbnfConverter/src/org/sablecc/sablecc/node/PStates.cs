/*
 * Implemented by AStates; it adds nothing to Node.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PStates : Node
	{
	}
}
