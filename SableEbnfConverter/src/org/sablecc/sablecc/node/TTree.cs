using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TTree : Token
    {
        /// <summary>
        /// Fixed keyword text at line and position 0, outside the 1-based range of scanned
        /// positions.
        /// </summary>
        public TTree() : this("Tree", 0, 0)
        {
        }

        public TTree(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TTree(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTTree(this);
        }
    }
}
