using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// '::' token ending a component name.
    /// </summary>
    public sealed class TDoubleColon : Token
    {
        public TDoubleColon(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            // The clone is a separate token, so attaching it elsewhere leaves this token's parent
            // untouched.
            return new TDoubleColon(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTDoubleColon(this);
        }
    }
}
