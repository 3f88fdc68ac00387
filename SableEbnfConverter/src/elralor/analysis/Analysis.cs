/*
 * Declares every callback that a Switch implementation must provide for the elralor node tree.
 * Accessors attach an untyped in-value and out-value to any Node. There is one Case method per
 * concrete node type, typed to that node so each call needs no cast. Only signatures are declared;
 * how and when they are called is up to implementers.
 */
using elralor.node;
namespace elralor.analysis
{
    public interface Analysis : Switch
    {
        /// <summary>
        /// Values stored with SetIn and SetOut come back from GetIn and GetOut as object, so
        /// readers cast them.
        /// </summary>
        object GetIn(Node node);
        void SetIn(Node node, object inobj);
        object GetOut(Node node);
        void SetOut(Node node, object outobj);
        /// <summary>
        /// CaseStart and the A-prefixed cases through CaseABracketedGroupExpression take the tree's
        /// non-token node types, one case each.
        /// </summary>
        void CaseStart(Start node);
        void CaseAGrammar(AGrammar node);
        void CaseAProduction(AProduction node);
        void CaseAComponentName(AComponentName node);
        void CaseARightHandSideComponent(ARightHandSideComponent node);
        void CaseADefinition(ADefinition node);
        void CaseADefinitionPart(ADefinitionPart node);
        void CaseAAnyExpression(AAnyExpression node);
        void CaseAEpsilonExpression(AEpsilonExpression node);
        void CaseAValueExpression(AValueExpression node);
        void CaseAMarkedExpExpression(AMarkedExpExpression node);
        void CaseATerminalExpression(ATerminalExpression node);
        void CaseANonterminalExpression(ANonterminalExpression node);
        void CaseAGroupExpExpression(AGroupExpExpression node);
        void CaseAMarkedExpression(AMarkedExpression node);
        void CaseADefaultGroupAlternative(ADefaultGroupAlternative node);
        void CaseAAdditionalGroupAlternative(AAdditionalGroupAlternative node);
        void CaseAParenthesisedGroupExpression(AParenthesisedGroupExpression node);
        void CaseABracketedGroupExpression(ABracketedGroupExpression node);
        /// <summary>
        /// From here to CaseTCharRange each case takes one T-prefixed token type, and CaseEOF ends
        /// the list.
        /// </summary>
        void CaseTLsbr(TLsbr node);
        void CaseTRsbr(TRsbr node);
        void CaseTLcbr(TLcbr node);
        void CaseTRcbr(TRcbr node);
        void CaseTLpar(TLpar node);
        void CaseTRpar(TRpar node);
        void CaseTPipe(TPipe node);
        void CaseTLt(TLt node);
        void CaseTGt(TGt node);
        void CaseTComma(TComma node);
        void CaseTSemicolon(TSemicolon node);
        void CaseTEq(TEq node);
        void CaseTColon(TColon node);
        void CaseTDoubleColon(TDoubleColon node);
        void CaseTTab(TTab node);
        void CaseTCardinalityMetasymbol(TCardinalityMetasymbol node);
        void CaseTEpsilon(TEpsilon node);
        void CaseTAny(TAny node);
        void CaseTValueTok(TValueTok node);
        void CaseTIdentifier(TIdentifier node);
        void CaseTTerminal(TTerminal node);
        void CaseTSpace(TSpace node);
        void CaseTNewline(TNewline node);
        void CaseTCarriageReturn(TCarriageReturn node);
        void CaseTCharRange(TCharRange node);
        void CaseEOF(EOF node);
    }
}
