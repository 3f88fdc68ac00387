/*
 * Leaf token for '{', visited through CaseTLcbr.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Token '{' that opens a zero-or-more group.
    /// </summary>
    public sealed class TLcbr : Token
    {
        public TLcbr() : this("{", 0, 0)
        {
        }

        public TLcbr(string text, int line, int pos) : base(text, line, pos)
        {
        }

        /// <summary>
        /// Clone copies text, line and position. The copy is unattached until it is placed in a
        /// tree.
        /// </summary>
        public override object Clone()
        {
            return new TLcbr(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTLcbr(this);
        }
    }
}
