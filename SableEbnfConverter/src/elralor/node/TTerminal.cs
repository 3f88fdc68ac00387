using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// A quoted literal, "..." or '...'.
    /// </summary>
    public sealed class TTerminal : Token
    {
        /// <summary>
        /// The literal text is stored exactly as passed in; no quote stripping happens here.
        /// </summary>
        public TTerminal(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TTerminal(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTTerminal(this);
        }
    }
}
