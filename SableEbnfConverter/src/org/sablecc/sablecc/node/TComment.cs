/*
 * Token with free text, so no default constructor exists. Clone copies text, line and position,
 * and Apply dispatches to CaseTComment.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TComment : Token
    {
        public TComment(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TComment(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTComment(this);
        }
    }
}
