using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TBar : Token
    {
        public TBar() : this("|", 0, 0)
        {
        }

        public TBar(string text, int line, int pos) : base(text, line, pos)
        {
        }

        /// <summary>
        /// The copy keeps the text, line and position.
        /// </summary>
        public override object Clone()
        {
            return new TBar(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTBar(this);
        }
    }
}
