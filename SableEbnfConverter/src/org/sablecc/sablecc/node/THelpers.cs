using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class THelpers : Token
    {
        public THelpers() : this("Helpers", 0, 0)
        {
        }

        public THelpers(string text, int line, int pos) : base(text, line, pos)
        {
        }

        /// <summary>
        /// The copy keeps the text, which may differ from the default.
        /// </summary>
        public override object Clone()
        {
            return new THelpers(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTHelpers(this);
        }
    }
}
