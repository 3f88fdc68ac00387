/*
 * Empty abstract subtype; its children inherit Node's Parent link handling.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PElem : Node
	{
	}
}
