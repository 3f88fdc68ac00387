/*
 * Abstract base type for a rule's left-hand side, such as ALhs.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public abstract class PLhs : Node
	{
	}
}
