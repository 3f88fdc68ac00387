/*
 * Leaf token for ']' that Apply routes to CaseTRsbr.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Token ']' that closes a one-or-more group.
    /// </summary>
    public sealed class TRsbr : Token
    {
        public TRsbr() : this("]", 0, 0)
        {
        }

        public TRsbr(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            // The copy keeps the text and position but starts without a parent.
            return new TRsbr(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTRsbr(this);
        }
    }
}
