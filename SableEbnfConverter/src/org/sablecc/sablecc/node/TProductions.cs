using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TProductions : Token
    {
        /// <summary>
        /// Fixed text at line and position 0. Clone below copies whatever text and location the
        /// token holds at that moment.
        /// </summary>
        public TProductions() : this("Productions", 0, 0)
        {
        }

        public TProductions(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TProductions(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTProductions(this);
        }
    }
}
