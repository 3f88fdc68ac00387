/*
 * Token that marks the end of input and carries only its position; visitors dispatch it to
 * CaseEOF.
 */
using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// End-of-input token; its text is empty.
    /// </summary>
    public sealed class EOF : Token
    {
        public EOF(int line, int pos) : base("", line, pos)
        {
        }

        /// <summary>
        /// Copies the position only, since the text is always empty.
        /// </summary>
        public override object Clone()
        {
            return new EOF(this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseEOF(this);
        }
    }
}
