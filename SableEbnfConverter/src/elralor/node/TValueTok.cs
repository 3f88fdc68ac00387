using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// A value keyword: STR or INT.
    /// </summary>
    public sealed class TValueTok : Token
    {
        public TValueTok(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TValueTok(this.Text, this.Line, this.Pos);
        }

        /// <summary>
        /// Dispatches to CaseTValueTok; a visitor that is not an Analysis throws at this cast.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTValueTok(this);
        }
    }
}
