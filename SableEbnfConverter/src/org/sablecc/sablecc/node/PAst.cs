/*
 * Declares nothing new; subclasses must implement Node's abstract members themselves.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PAst : Node
	{
	}
}
