/*
 * Token defaulting to the text "States" at line and position 0; Clone builds a new TStates from
 * the present Text, Line and Pos, and Apply calls CaseTStates.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
    public sealed class TStates : Token
    {
        public TStates() : this("States", 0, 0)
        {
        }

        public TStates(string text, int line, int pos) : base(text, line, pos)
        {
        }

        public override object Clone()
        {
            return new TStates(this.Text, this.Line, this.Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseTStates(this);
        }
    }
}
