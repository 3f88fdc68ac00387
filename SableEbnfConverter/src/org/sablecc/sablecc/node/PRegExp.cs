/*
 * Type of ATokenDef's regular expression and look-ahead children; adds no members.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PRegExp : Node
	{
	}
}
