/*
 * Declares Apply, through which an implementer is handed a Switch.
 */
namespace elralor.node
{
    public interface Switchable
    {
        void Apply(Switch sw);
    }
}
