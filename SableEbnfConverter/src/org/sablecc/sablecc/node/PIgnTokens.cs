/*
 * Member-less abstract subtype of Node, shared by its concrete subclasses.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PIgnTokens : Node
	{
	}
}
