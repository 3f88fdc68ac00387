/*
 * Singleton Cast whose Cast converts to Node, throwing InvalidCastException for a non-Node object,
 * while UnCast returns its argument unchanged.
 */
namespace elralor.node
{
    class NodeCast : Cast
    {
        private NodeCast()
        {
        }

        public static NodeCast Instance
        {
            get { return instance; }
        }

        public object Cast(object o)
        {
            return (Node) o;
        }

        public object UnCast(object o)
        {
            return o;
        }

        private static NodeCast instance = new NodeCast();
    }
}
