/*
 * Visitor that turns a token's class into a fixed integer. Each overridden case method writes its
 * own number into index, giving one number per handled class from 0 to 23. The number is read from
 * the field after the visit.
 */
namespace elralor.parser
{
    using analysis;
    using node;

    /// <summary>
    /// Only the case methods below change index. Any token class without an override here gets
    /// whatever the AnalysisAdapter base does for it.
    /// </summary>
    class TokenIndex : AnalysisAdapter
    {
        /// <summary>
        /// Written by the case methods and never cleared by this class, so it holds the number from
        /// the most recent case that ran.
        /// </summary>
        internal int index;

        /// <summary>
        /// Numbers 0 to 20 follow the same order as the lexer's New0 to New20 factories.
        /// </summary>
        public override void CaseTLsbr(TLsbr node)
        {
            this.index = 0;
        }

        public override void CaseTRsbr(TRsbr node)
        {
            this.index = 1;
        }

        public override void CaseTLcbr(TLcbr node)
        {
            this.index = 2;
        }

        public override void CaseTRcbr(TRcbr node)
        {
            this.index = 3;
        }

        public override void CaseTLpar(TLpar node)
        {
            this.index = 4;
        }

        public override void CaseTRpar(TRpar node)
        {
            this.index = 5;
        }

        public override void CaseTPipe(TPipe node)
        {
            this.index = 6;
        }

        public override void CaseTLt(TLt node)
        {
            this.index = 7;
        }

        public override void CaseTGt(TGt node)
        {
            this.index = 8;
        }

        public override void CaseTComma(TComma node)
        {
            this.index = 9;
        }

        public override void CaseTSemicolon(TSemicolon node)
        {
            this.index = 10;
        }

        public override void CaseTEq(TEq node)
        {
            this.index = 11;
        }

        public override void CaseTColon(TColon node)
        {
            this.index = 12;
        }

        public override void CaseTDoubleColon(TDoubleColon node)
        {
            this.index = 13;
        }

        public override void CaseTTab(TTab node)
        {
            this.index = 14;
        }

        public override void CaseTCardinalityMetasymbol(TCardinalityMetasymbol node)
        {
            this.index = 15;
        }

        public override void CaseTEpsilon(TEpsilon node)
        {
            this.index = 16;
        }

        public override void CaseTAny(TAny node)
        {
            this.index = 17;
        }

        public override void CaseTValueTok(TValueTok node)
        {
            this.index = 18;
        }

        public override void CaseTIdentifier(TIdentifier node)
        {
            this.index = 19;
        }

        public override void CaseTTerminal(TTerminal node)
        {
            this.index = 20;
        }

        /// <summary>
        /// From here on these numbers part from the lexer's accept kinds: TNewline is 21 here but
        /// 22 in the lexer, and TCharRange is 22 here but 24 there.
        /// </summary>
        public override void CaseTNewline(TNewline node)
        {
            this.index = 21;
        }

        public override void CaseTCharRange(TCharRange node)
        {
            this.index = 22;
        }

        /// <summary>
        /// EOF takes the last number, 23, one past the token classes above.
        /// </summary>
        public override void CaseEOF(EOF node)
        {
            this.index = 23;
        }
    }
}
