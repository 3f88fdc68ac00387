using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TAbstract : Token
    {
        public TAbstract() : this("Abstract", 0, 0)
        {
        }

        public TAbstract(string text, int line, int pos) : base(text, line, pos)
        {
        }

        /// <summary>
        /// The copy keeps the text, which may differ from the default.
        /// </summary>
        public override object Clone()
        {
            return new TAbstract(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTAbstract(this);
        }
    }
}
