/*
 * Abstract subtype with no members; concrete subclasses do all the work.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PProductions : Node
	{
	}
}
