/*
 * Declares nothing beyond Node; it serves only as a shared type.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PProdName : Node
	{
	}
}
