using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// End of input, with empty text; the lexer returns a new one at the end position on every call
    /// once the input is exhausted.
    /// </summary>
    public sealed class EOF : Token
    {
        public EOF() : this(0, 0)
        {
        }

        public EOF(int line, int pos) : base("", line, pos)
        {
        }

        public override object Clone()
        {
            return new EOF(this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseEOF(this);
        }
    }
}
