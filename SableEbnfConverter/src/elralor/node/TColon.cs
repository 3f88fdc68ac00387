using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// ':' token ending a production's name line.
    /// </summary>
    public sealed class TColon : Token
    {
        public TColon(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TColon(this.Text, this.Line, this.Pos);
        }

        /// <summary>
        /// Any visitor that is not an Analysis throws InvalidCastException at this cast.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTColon(this);
        }
    }
}
