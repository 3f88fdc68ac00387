/*
 * Token defaulting to ")" with line and position 0; Clone reproduces the current Text, Line and
 * Pos as a new TRPar, and Apply calls CaseTRPar.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TRPar : Token
    {
        public TRPar() : this(")", 0, 0)
        {
        }

        public TRPar(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TRPar(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTRPar(this);
        }
    }
}
