/*
 * Token whose parameterless constructor sets the text "New" at line and position 0; Clone
 * duplicates the present values into a new TNew, and Apply calls Analysis.CaseTNew.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TNew : Token
    {
        public TNew() : this("New", 0, 0)
        {
        }

        public TNew(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TNew(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTNew(this);
        }
    }
}
