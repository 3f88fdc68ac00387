/*
 * Abstract grouping type over Node, declaring no members itself.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PTerm : Node
	{
	}
}
