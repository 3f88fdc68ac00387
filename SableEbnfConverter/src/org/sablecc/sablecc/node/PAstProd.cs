/*
 * Abstract grouping type over Node, with no members of its own.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PAstProd : Node
	{
	}
}
