using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// A range such as [0x0041..0x005A]; the parser has no rule that uses it.
    /// </summary>
    public sealed class TCharRange : Token
    {
        public TCharRange(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TCharRange(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTCharRange(this);
        }
    }
}
