using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Rule name: a letter followed by letters, digits or underscores.
    /// </summary>
    public sealed class TIdentifier : Token
    {
        public TIdentifier(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TIdentifier(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTIdentifier(this);
        }
    }
}
