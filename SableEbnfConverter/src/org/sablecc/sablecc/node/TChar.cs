/*
 * Its text must always be supplied, since there is no default constructor. Clone copies text, line
 * and position, and Apply calls CaseTChar.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TChar : Token
    {
        public TChar(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TChar(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTChar(this);
        }
    }
}
