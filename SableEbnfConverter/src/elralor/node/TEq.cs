using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// '=' token; the parser has no rule that uses it.
    /// </summary>
    public sealed class TEq : Token
    {
        public TEq(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TEq(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTEq(this);
        }
    }
}
