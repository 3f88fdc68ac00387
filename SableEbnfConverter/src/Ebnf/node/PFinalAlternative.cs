/*
 * Abstract base type for a rule's final alternative slot in ARule.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public abstract class PFinalAlternative : Node
	{
	}
}
