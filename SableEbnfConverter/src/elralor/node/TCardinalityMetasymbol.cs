using elralor.analysis;

namespace elralor.node
{
    /// <summary>
    /// Cardinality after an expression: '?', '*' or '+'.
    /// </summary>
    public sealed class TCardinalityMetasymbol : Token
    {
        public TCardinalityMetasymbol(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TCardinalityMetasymbol(this.Text, this.Line, this.Pos);
        }

        /// <summary>
        /// Parser.Index passes its TokenIndex converter through this cast, so that converter must
        /// also be an Analysis.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTCardinalityMetasymbol(this);
        }
    }
}
