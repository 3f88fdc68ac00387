using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// A line feed ending a line.
    /// </summary>
    public sealed class TNewline : Token
    {
        public TNewline(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            // The clone keeps the newline text and its position, and it has no parent link.
            return new TNewline(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTNewline(this);
        }
    }
}
