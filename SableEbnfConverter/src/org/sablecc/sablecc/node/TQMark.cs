/*
 * Token whose argument-free form reads "?" at line and position 0; Clone copies the present text
 * and position, and Apply dispatches to Analysis.CaseTQMark.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TQMark : Token
    {
        public TQMark() : this("?", 0, 0)
        {
        }

        public TQMark(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TQMark(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTQMark(this);
        }
    }
}
