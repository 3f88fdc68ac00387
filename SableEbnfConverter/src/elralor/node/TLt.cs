using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// '<' token opening a marked expression.
    /// </summary>
    public sealed class TLt : Token
    {
        public TLt(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TLt(this.Text, this.Line, this.Pos);
        }

        /// <summary>
        /// Only an Analysis visitor works here; any other Switch throws InvalidCastException at the
        /// cast.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTLt(this);
        }
    }
}
