/*
 * Empty abstract Node subtype; subclasses implement its abstract members.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PSet : Node
	{
	}
}
