/*
 * Abstract base type for ARule's list of non-final alternatives.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public abstract class POtherAlternative : Node
	{
	}
}
