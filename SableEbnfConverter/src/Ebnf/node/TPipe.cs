using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Token '|' that ends every alternative of a rule but the last.
    /// </summary>
    public sealed class TPipe : Token
    {
        public TPipe() : this("|", 0, 0)
        {
        }

        public TPipe(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TPipe(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTPipe(this);
        }
    }
}
