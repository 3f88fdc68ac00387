/*
 * Empty abstract subtype; subclasses supply Apply, Clone and child handling.
 */
namespace org.sablecc.sablecc.node
{
	public abstract class PAstAlt : Node
	{
	}
}
