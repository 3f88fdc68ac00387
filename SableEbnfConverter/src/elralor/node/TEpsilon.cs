using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// The keyword EPSILON, an empty expression.
    /// </summary>
    public sealed class TEpsilon : Token
    {
        public TEpsilon(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TEpsilon(this.Text, this.Line, this.Pos);
        }

        /// <summary>
        /// Dispatches only to CaseTEpsilon; a Switch that is not an Analysis throws at this cast.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTEpsilon(this);
        }
    }
}
