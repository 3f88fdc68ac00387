/*
 * Implemented by ATokenSpecifier; declares nothing beyond Node's members.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PSpecifier : Node
	{
	}
}
