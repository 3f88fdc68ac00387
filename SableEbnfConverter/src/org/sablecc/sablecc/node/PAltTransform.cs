/*
 * Abstract Node subtype with no members, used as a common static type.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PAltTransform : Node
	{
	}
}
