/*
 * Token defaulting to "/" at line and position 0; Clone keeps the current, possibly reassigned,
 * Text, Line and Pos, and Apply dispatches via Analysis.CaseTSlash.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TSlash : Token
    {
        public TSlash() : this("/", 0, 0)
        {
        }

        public TSlash(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TSlash(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTSlash(this);
        }
    }
}
