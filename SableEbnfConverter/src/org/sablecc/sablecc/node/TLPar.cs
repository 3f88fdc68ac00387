/*
 * Token defaulting to "(" with line and position 0; Clone rebuilds it from the present Text, Line
 * and Pos, and Apply forwards to Analysis.CaseTLPar.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TLPar : Token
    {
        public TLPar() : this("(", 0, 0)
        {
        }

        public TLPar(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TLPar(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTLPar(this);
        }
    }
}
