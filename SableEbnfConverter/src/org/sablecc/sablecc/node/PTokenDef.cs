/*
 * Item type that ATokens' list cast enforces; ATokenDef implements it.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PTokenDef : Node
	{
	}
}
