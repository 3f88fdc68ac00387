/*
 * Abstract grouping type; subclasses implement Clone, Apply and child handling.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PListTerm : Node
	{
	}
}
