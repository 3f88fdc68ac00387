/*
 * Abstract base type for the entries in ARhs's concat list.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public abstract class PRhsConcat : Node
	{
	}
}
