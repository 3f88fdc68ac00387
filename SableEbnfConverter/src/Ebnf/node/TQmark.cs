using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// A lone '?' that no later '?' closes into an extended token; no rule accepts it, so the
    /// parser reports it.
    /// </summary>
    public sealed class TQmark : Token
    {
        public TQmark() : this("?", 0, 0)
        {
        }

        public TQmark(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TQmark(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTQmark(this);
        }
    }
}
