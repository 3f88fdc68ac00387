using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Token '(' that opens a plain group; '(*' starts a comment instead.
    /// </summary>
    public sealed class TLpar : Token
    {
        public TLpar() : this("(", 0, 0)
        {
        }

        public TLpar(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TLpar(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTLpar(this);
        }
    }
}
