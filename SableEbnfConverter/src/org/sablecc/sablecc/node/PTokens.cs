/*
 * Implemented by ATokens; it declares no members beyond Node's.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PTokens : Node
	{
	}
}
