/*
 * Implemented by AStateListTail; it has no members of its own.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PStateListTail : Node
	{
	}
}
