using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// ')' token closing a parenthesised group.
    /// </summary>
    public sealed class TRpar : Token
    {
        /// <summary>
        /// Stores the values as given; nothing here checks that the text is a closing parenthesis.
        /// </summary>
        public TRpar(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TRpar(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTRpar(this);
        }
    }
}
