/*
 * Token for the arrow. The no-argument constructor uses the text -> at position 0,0. Clone keeps
 * the given text and position, and Apply calls CaseTArrow.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TArrow : Token
    {
        public TArrow() : this("->", 0, 0)
        {
        }

        public TArrow(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TArrow(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTArrow(this);
        }
    }
}
