/*
 * Token for a double dot. It defaults to the text .. at position 0,0. Clone copies text and
 * position, and Apply calls CaseTDDot.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TDDot : Token
    {
        public TDDot() : this("..", 0, 0)
        {
        }

        public TDDot(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TDDot(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTDDot(this);
        }
    }
}
