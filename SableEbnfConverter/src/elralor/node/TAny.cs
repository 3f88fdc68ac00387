/*
 * Token for the ANY keyword, keeping its matched text and position and dispatching to CaseTAny.
 */
using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// The keyword ANY.
    /// </summary>
    public sealed class TAny : Token
    {
        public TAny(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TAny(this.Text, this.Line, this.Pos);
        }

        /// <summary>
        /// Apply needs the visitor to be an Analysis; any other Switch throws InvalidCastException.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTAny(this);
        }
    }
}
