using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Token ';' that ends the last alternative of a rule.
    /// </summary>
    public sealed class TSemicolon : Token
    {
        public TSemicolon() : this(";", 0, 0)
        {
        }

        public TSemicolon(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TSemicolon(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTSemicolon(this);
        }
    }
}
