/*
 * Abstract Node subtype adding nothing, serving as a shared static type.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PChar : Node
	{
	}
}
