/*
 * Token with no default text; Clone copies the current Text, Line and Pos into a new THexChar, and
 * Apply dispatches through Analysis.CaseTHexChar.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class THexChar : Token
    {
        public THexChar(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new THexChar(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTHexChar(this);
        }
    }
}
