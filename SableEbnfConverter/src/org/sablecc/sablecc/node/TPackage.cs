/*
 * Token whose argument-free form carries "Package" at line and position 0; Clone reproduces the
 * current text and position, and Apply casts to Analysis for CaseTPackage.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TPackage : Token
    {
        public TPackage() : this("Package", 0, 0)
        {
        }

        public TPackage(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TPackage(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTPackage(this);
        }
    }
}
