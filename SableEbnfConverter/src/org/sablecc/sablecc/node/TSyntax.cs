/*
 * Token whose argument-free constructor uses "Syntax" at line and position 0; Clone duplicates the
 * current Text, Line and Pos, and Apply casts to Analysis for CaseTSyntax.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TSyntax : Token
    {
        public TSyntax() : this("Syntax", 0, 0)
        {
        }

        public TSyntax(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TSyntax(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTSyntax(this);
        }
    }
}
