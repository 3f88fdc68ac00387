using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Run of spaces, tabs and line breaks. The parser skips it and files it under IgnoredTokens.
    /// </summary>
    public sealed class TWhitespace : Token
    {
        public TWhitespace(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TWhitespace(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTWhitespace(this);
        }
    }
}
