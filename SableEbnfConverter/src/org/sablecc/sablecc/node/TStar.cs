using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TStar : Token
    {
        /// <summary>
        /// The default text is the star at 0,0, which lies outside the 1-based range of scanned
        /// positions.
        /// </summary>
        public TStar() : this("*", 0, 0)
        {
        }

        public TStar(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TStar(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTStar(this);
        }
    }
}
