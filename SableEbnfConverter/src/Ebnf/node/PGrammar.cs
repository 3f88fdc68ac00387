/*
 * Abstract base type for the root grammar node, such as AGrammar.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public abstract class PGrammar : Node
	{
	}
}
