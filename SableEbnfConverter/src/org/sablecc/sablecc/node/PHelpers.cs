/*
 * Adds nothing to Node; concrete subclasses provide all the behaviour.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PHelpers : Node
	{
	}
}
