using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Comment '(* ... *)' with its delimiters; comments do not nest.
    /// </summary>
    public sealed class TComment : Token
    {
        public TComment(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TComment(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTComment(this);
        }
    }
}
