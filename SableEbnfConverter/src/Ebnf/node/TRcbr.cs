/*
 * Leaf token for '}', dispatched to CaseTRcbr.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Token '}' that closes a zero-or-more group.
    /// </summary>
    public sealed class TRcbr : Token
    {
        public TRcbr() : this("}", 0, 0)
        {
        }

        public TRcbr(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            // Keeps the current text, so a token whose Text was changed clones with the changed
            // text.
            return new TRcbr(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTRcbr(this);
        }
    }
}
