/*
 * Token for '=' that dispatches to CaseTEq. The Switch given to Apply must be an Analysis, or the
 * cast throws.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Token '=' between a rule's name and its alternatives.
    /// </summary>
    public sealed class TEq : Token
    {
        public TEq() : this("=", 0, 0)
        {
        }

        public TEq(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            // Copy with the same text and position and no parent.
            return new TEq(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTEq(this);
        }
    }
}
