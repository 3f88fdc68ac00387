/*
 * Abstract base type for grammar-root nodes, which AGrammar extends.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PGrammar : Node
	{
	}
}
