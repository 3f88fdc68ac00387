using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// '{' token opening a bracketed group.
    /// </summary>
    public sealed class TLcbr : Token
    {
        public TLcbr(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TLcbr(this.Text, this.Line, this.Pos);
        }

        /// <summary>
        /// The cast to Analysis fails with InvalidCastException for any other kind of Switch.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTLcbr(this);
        }
    }
}
