using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// '[' token; the parser has no rule that uses it.
    /// </summary>
    public sealed class TLsbr : Token
    {
        public TLsbr(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TLsbr(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTLsbr(this);
        }
    }
}
