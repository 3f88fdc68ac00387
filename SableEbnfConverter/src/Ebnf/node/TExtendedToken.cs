using Ebnf.analysis;

namespace Ebnf.node
{
    /// <summary>
    /// Special sequence '? ... ?' with the question marks included; it may span lines but contains
    /// no '?'.
    /// </summary>
    public sealed class TExtendedToken : Token
    {
        public TExtendedToken(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TExtendedToken(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTExtendedToken(this);
        }
    }
}
