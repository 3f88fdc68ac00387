/*
 * Abstract Node subtype without members, used as a common field type.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PHelperDef : Node
	{
	}
}
