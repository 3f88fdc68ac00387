/*
 * Leaf token for ')'. CaseTRpar receives it when an Analysis visits.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Token ')' that closes a plain group.
    /// </summary>
    public sealed class TRpar : Token
    {
        public TRpar() : this(")", 0, 0)
        {
        }

        public TRpar(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TRpar(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTRpar(this);
        }
    }
}
