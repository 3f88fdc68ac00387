using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// A carriage return; the parser skips it.
    /// </summary>
    public sealed class TCarriageReturn : Token
    {
        public TCarriageReturn(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            // Text, line and column are copied as they are, and no parent link carries over to the
            // copy.
            return new TCarriageReturn(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTCarriageReturn(this);
        }
    }
}
