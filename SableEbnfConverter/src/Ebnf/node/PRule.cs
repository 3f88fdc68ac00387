/*
 * Abstract base type for rules, held by ARuleElement's rule slot.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public abstract class PRule : Node
	{
	}
}
