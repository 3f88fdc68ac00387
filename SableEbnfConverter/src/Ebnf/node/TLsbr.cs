/*
 * Leaf token for '['. Apply dispatches it to CaseTLsbr on an Analysis visitor.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Token '[' that opens a one-or-more group.
    /// </summary>
    public sealed class TLsbr : Token
    {
        public TLsbr() : this("[", 0, 0)
        {
        }

        public TLsbr(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TLsbr(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTLsbr(this);
        }
    }
}
