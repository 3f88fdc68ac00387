/*
 * Token with no default text, so callers always give text and position; Clone copies them into a
 * new TPkgId, and Apply calls CaseTPkgId.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TPkgId : Token
    {
        public TPkgId(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TPkgId(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTPkgId(this);
        }
    }
}
