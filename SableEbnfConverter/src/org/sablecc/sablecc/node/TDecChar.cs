/*
 * Its text must be given, since there is no default constructor. Clone copies text, line and
 * position, and Apply calls CaseTDecChar.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TDecChar : Token
    {
        public TDecChar(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TDecChar(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTDecChar(this);
        }
    }
}
