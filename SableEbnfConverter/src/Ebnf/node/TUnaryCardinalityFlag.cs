using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// '*' or '+' after an identifier or terminal: zero or more, or one or more.
    /// </summary>
    public sealed class TUnaryCardinalityFlag : Token
    {
        public TUnaryCardinalityFlag(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TUnaryCardinalityFlag(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTUnaryCardinalityFlag(this);
        }
    }
}
