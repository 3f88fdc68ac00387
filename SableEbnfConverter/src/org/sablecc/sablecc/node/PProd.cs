/*
 * Empty abstract Node subtype, giving its subclasses one common type.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PProd : Node
	{
	}
}
