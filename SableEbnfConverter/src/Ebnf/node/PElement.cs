/*
 * Abstract base type for grammar elements held in AGrammar's list.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public abstract class PElement : Node
	{
	}
}
