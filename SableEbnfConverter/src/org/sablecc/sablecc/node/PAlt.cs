/*
 * Adds no members to Node; it only gives its subclasses a shared type.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PAlt : Node
	{
	}
}
