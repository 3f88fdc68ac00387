/*
 * Declares the full set of callbacks that a Switch implementation must provide for the Ebnf node
 * tree. Four accessors attach an untyped in-value and out-value to any Node. There is one Case
 * method per concrete node type, each typed to that exact node so a handler needs no cast. Only
 * signatures are declared here; call order and what gets stored are left to implementers.
 */
using Ebnf.node;
namespace Ebnf.analysis
{
    public interface Analysis : Switch
    {
        /// <summary>
        /// GetIn returns what SetIn stored, and GetOut returns what SetOut stored, always as
        /// object, so readers cast the value back.
        /// </summary>
        object GetIn(Node node);
        void SetIn(Node node, object inobj);
        object GetOut(Node node);
        void SetOut(Node node, object outobj);
        void CaseStart(Start node);
        void CaseAGrammar(AGrammar node);
        void CaseARuleElement(ARuleElement node);
        void CaseACommentElement(ACommentElement node);
        void CaseARule(ARule node);
        void CaseALhs(ALhs node);
        void CaseAOtherAlternative(AOtherAlternative node);
        void CaseAFinalAlternative(AFinalAlternative node);
        void CaseARhs(ARhs node);
        void CaseARhsConcat(ARhsConcat node);
        void CaseAIdentRhsAtom(AIdentRhsAtom node);
        void CaseATermRhsAtom(ATermRhsAtom node);
        void CaseAOneOrMoreGroupRhsAtom(AOneOrMoreGroupRhsAtom node);
        void CaseAZeroOrMoreGroupRhsAtom(AZeroOrMoreGroupRhsAtom node);
        void CaseAExtendedTokenRhsAtom(AExtendedTokenRhsAtom node);
        void CaseAGroupRhsAtom(AGroupRhsAtom node);
        /// <summary>
        /// From here through CaseTQmark each case takes one T-prefixed node type, and CaseEOF ends
        /// the list.
        /// </summary>
        void CaseTLsbr(TLsbr node);
        void CaseTRsbr(TRsbr node);
        void CaseTLcbr(TLcbr node);
        void CaseTRcbr(TRcbr node);
        void CaseTLpar(TLpar node);
        void CaseTRpar(TRpar node);
        void CaseTPipe(TPipe node);
        void CaseTComma(TComma node);
        void CaseTSemicolon(TSemicolon node);
        void CaseTEq(TEq node);
        void CaseTIdentifier(TIdentifier node);
        void CaseTTerminal(TTerminal node);
        void CaseTWhitespace(TWhitespace node);
        void CaseTUnaryCardinalityFlag(TUnaryCardinalityFlag node);
        void CaseTExtendedToken(TExtendedToken node);
        void CaseTComment(TComment node);
        void CaseTQmark(TQmark node);
        void CaseEOF(EOF node);
    }
}
