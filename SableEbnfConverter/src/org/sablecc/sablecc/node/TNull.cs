using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TNull : Token
    {
        /// <summary>
        /// Fixed text with line and position 0, which lie outside the 1-based range of scanned
        /// tokens.
        /// </summary>
        public TNull() : this("Null", 0, 0)
        {
        }

        public TNull(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TNull(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTNull(this);
        }
    }
}
