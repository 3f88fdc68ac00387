/*
 * Abstract base type for right-hand-side atoms: identifier, terminal or group.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public abstract class PRhsAtom : Node
	{
	}
}
