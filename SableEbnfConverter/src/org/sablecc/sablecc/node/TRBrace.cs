/*
 * Token whose parameterless constructor sets "}" at line and position 0; Clone copies the current
 * Text, Line and Pos, and Apply forwards to Analysis.CaseTRBrace.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TRBrace : Token
    {
        public TRBrace() : this("}", 0, 0)
        {
        }

        public TRBrace(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TRBrace(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTRBrace(this);
        }
    }
}
