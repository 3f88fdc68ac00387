/*
 * Token whose parameterless form holds "{" at line and position 0; Clone copies the current values
 * into a new TLBrace, and Apply casts to Analysis, throwing InvalidCastException otherwise.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TLBrace : Token
    {
        public TLBrace() : this("{", 0, 0)
        {
        }

        public TLBrace(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TLBrace(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTLBrace(this);
        }
    }
}
