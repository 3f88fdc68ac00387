/*
 * Token defaulting to "[" at line and position 0; Clone keeps whatever Text, Line and Pos hold
 * now, and Apply casts the switch to Analysis for CaseTLBkt.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TLBkt : Token
    {
        public TLBkt() : this("[", 0, 0)
        {
        }

        public TLBkt(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TLBkt(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTLBkt(this);
        }
    }
}
