using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TComma : Token
    {
        public TComma() : this(",", 0, 0)
        {
        }

        public TComma(string text, int line, int pos) : base(text, line, pos)
        {
        }

        /// <summary>
        /// The copy keeps the text, line and position.
        /// </summary>
        public override object Clone()
        {
            return new TComma(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTComma(this);
        }
    }
}
