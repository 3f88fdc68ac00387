using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// A single space; the parser skips it.
    /// </summary>
    public sealed class TSpace : Token
    {
        /// <summary>
        /// The text is stored as given, with no check that it is a single space.
        /// </summary>
        public TSpace(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TSpace(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTSpace(this);
        }
    }
}
