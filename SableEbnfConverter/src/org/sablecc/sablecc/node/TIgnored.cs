using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TIgnored : Token
    {
        public TIgnored() : this("Ignored", 0, 0)
        {
        }

        public TIgnored(string text, int line, int pos) : base(text, line, pos)
        {
        }

        /// <summary>
        /// The copy keeps the text, which may differ from the default.
        /// </summary>
        public override object Clone()
        {
            return new TIgnored(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTIgnored(this);
        }
    }
}
