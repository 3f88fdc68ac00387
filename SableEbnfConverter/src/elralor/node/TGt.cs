using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// '>' token closing a marked expression.
    /// </summary>
    public sealed class TGt : Token
    {
        public TGt(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            // Copying keeps the original line and column, so the clone still reports the source
            // position.
            return new TGt(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTGt(this);
        }
    }
}
