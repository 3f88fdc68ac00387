using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TRBkt : Token
    {
        /// <summary>
        /// The default text is the closing bracket at 0,0, a location that no scanned token has.
        /// </summary>
        public TRBkt() : this("]", 0, 0)
        {
        }

        public TRBkt(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TRBkt(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTRBkt(this);
        }
    }
}
