/*
 * Common type of basic elements; AStringBasic implements it and AUnExp holds one.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PBasic : Node
	{
	}
}
