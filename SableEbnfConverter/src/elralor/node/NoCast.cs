/*
 * Singleton Cast that passes objects through unchanged in both directions; the private constructor
 * keeps Instance the only instance.
 */
namespace elralor.node
{
    class NoCast : Cast
    {
        private NoCast()
        {
        }

        public static NoCast Instance
        {
            get { return instance; }
        }

        public object Cast(object o)
        {
            return o;
        }

        public object UnCast(object o)
        {
            return o;
        }

        private static NoCast instance = new NoCast();
    }
}
