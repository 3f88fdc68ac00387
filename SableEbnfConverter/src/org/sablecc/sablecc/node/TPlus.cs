using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TPlus : Token
    {
        /// <summary>
        /// The default text is the plus sign at 0,0, which is not a valid 1-based location.
        /// </summary>
        public TPlus() : this("+", 0, 0)
        {
        }

        public TPlus(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TPlus(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTPlus(this);
        }
    }
}
