/*
 * Type of AStateListTail's transition child; ATransition implements it.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PTransition : Node
	{
	}
}
