/*
 * Pairs an integer state number with an ArrayList of nodes, both stored by the constructor as
 * given.
 */
using System.Collections;

namespace elralor.parser
{
    using analysis;

    class State
    {
        internal int state;
        internal ArrayList nodes;

        internal State(int state, ArrayList nodes)
        {
            this.state = state;
            this.nodes = nodes;
        }
    }
}
