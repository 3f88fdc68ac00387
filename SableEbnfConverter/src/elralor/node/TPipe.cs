using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// '|' token starting an additional group alternative.
    /// </summary>
    public sealed class TPipe : Token
    {
        public TPipe(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TPipe(this.Text, this.Line, this.Pos);
        }

        /// <summary>
        /// Dispatches to CaseTPipe; a Switch that is not an Analysis throws at the cast.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTPipe(this);
        }
    }
}
