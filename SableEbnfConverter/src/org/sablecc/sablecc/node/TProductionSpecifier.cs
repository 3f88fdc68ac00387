/*
 * Token whose parameterless constructor gives the text "P" at line and position 0; Clone copies
 * the current values, and Apply casts the switch to Analysis, throwing InvalidCastException for
 * any other Switch.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TProductionSpecifier : Token
    {
        public TProductionSpecifier() : this("P", 0, 0)
        {
        }

        public TProductionSpecifier(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TProductionSpecifier(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTProductionSpecifier(this);
        }
    }
}
