using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Literal in single or double quotes, quotes included: one line, not empty, without its own
    /// quote inside.
    /// </summary>
    public sealed class TTerminal : Token
    {
        public TTerminal(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TTerminal(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTTerminal(this);
        }
    }
}
