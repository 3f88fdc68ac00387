using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TTokenSpecifier : Token
    {
        /// <summary>
        /// The default text is the single letter T, not a word, at 0,0, outside the 1-based range.
        /// </summary>
        public TTokenSpecifier() : this("T", 0, 0)
        {
        }

        public TTokenSpecifier(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TTokenSpecifier(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTTokenSpecifier(this);
        }
    }
}
