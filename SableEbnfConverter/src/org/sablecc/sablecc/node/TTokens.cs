/*
 * Token whose parameterless constructor gives "Tokens" at line and position 0; Clone copies the
 * current values into a new TTokens, and Apply calls Analysis.CaseTTokens.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TTokens : Token
    {
        public TTokens() : this("Tokens", 0, 0)
        {
        }

        public TTokens(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TTokens(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTTokens(this);
        }
    }
}
