using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// ';' token; the parser has no rule that uses it.
    /// </summary>
    public sealed class TSemicolon : Token
    {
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
