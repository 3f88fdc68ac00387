using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TEqual : Token
    {
        public TEqual() : this("=", 0, 0)
        {
        }

        public TEqual(string text, int line, int pos) : base(text, line, pos)
        {
        }

        /// <summary>
        /// The copy keeps the text, line and position.
        /// </summary>
        public override object Clone()
        {
            return new TEqual(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTEqual(this);
        }
    }
}
