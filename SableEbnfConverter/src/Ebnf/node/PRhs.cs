/*
 * Abstract base type for right-hand sides, held by alternatives and groups.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public abstract class PRhs : Node
	{
	}
}
