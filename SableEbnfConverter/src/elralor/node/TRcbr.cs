using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// '}' token closing a bracketed group.
    /// </summary>
    public sealed class TRcbr : Token
    {
        public TRcbr(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            // The copy keeps text, line and column; its parent starts null because constructors
            // never set it.
            return new TRcbr(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTRcbr(this);
        }
    }
}
