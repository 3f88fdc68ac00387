/*
 * Declares no members; it only groups its subclasses under one type.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PConcat : Node
	{
	}
}
