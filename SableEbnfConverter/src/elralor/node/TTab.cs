using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// Eight spaces that start a right-hand-side line.
    /// </summary>
    public sealed class TTab : Token
    {
        public TTab(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            // The copy keeps the text unchanged, so a clone still prints as that text plus one
            // space.
            return new TTab(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTTab(this);
        }
    }
}
