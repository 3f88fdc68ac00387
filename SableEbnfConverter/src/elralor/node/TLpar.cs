using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// '(' token opening a parenthesised group.
    /// </summary>
    public sealed class TLpar : Token
    {
        public TLpar(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            // The copy has the same text and position but starts detached, with a null parent.
            return new TLpar(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTLpar(this);
        }
    }
}
