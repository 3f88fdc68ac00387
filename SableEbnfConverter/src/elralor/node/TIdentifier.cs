using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// A name made of letters, digits, '-', '.', '/' and '_'.
    /// </summary>
    public sealed class TIdentifier : Token
    {
        /// <summary>
        /// The text is kept as passed in; nothing in this constructor checks which characters it
        /// holds.
        /// </summary>
        public TIdentifier(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TIdentifier(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTIdentifier(this);
        }
    }
}
