/*
 * Declares the callbacks that a Switch implementation must supply for the org.sablecc.sablecc node
 * tree. Four accessors attach an untyped in-value and out-value to any Node. There is one Case
 * method per concrete node type, each typed to its node so handlers need no casts. Nothing here is
 * implemented; traversal order and what gets stored are left to implementers.
 */
using org.sablecc.sablecc.node;
namespace org.sablecc.sablecc.analysis
{
    public interface Analysis : Switch
    {
        /// <summary>
        /// GetIn and GetOut return, as object, what SetIn and SetOut stored.
        /// </summary>
        object GetIn(Node node);
        void SetIn(Node node, object inobj);
        object GetOut(Node node);
        void SetOut(Node node, object outobj);
        void CaseStart(Start node);
        void CaseAGrammar(AGrammar node);
        /// <summary>
        /// CaseAHelpers through CaseAIgnTokens take the helper, state, token, transition and
        /// ignored-token node types.
        /// </summary>
        void CaseAHelpers(AHelpers node);
        void CaseAHelperDef(AHelperDef node);
        void CaseAStates(AStates node);
        void CaseATokens(ATokens node);
        void CaseATokenDef(ATokenDef node);
        void CaseAStateList(AStateList node);
        void CaseAStateListTail(AStateListTail node);
        void CaseATransition(ATransition node);
        void CaseAIgnTokens(AIgnTokens node);
        /// <summary>
        /// CaseARegExp through CaseAMinusBinOp take the regular-expression node types, including
        /// the character, set, unary-operator and binary-operator alternatives.
        /// </summary>
        void CaseARegExp(ARegExp node);
        void CaseAConcat(AConcat node);
        void CaseAUnExp(AUnExp node);
        void CaseACharBasic(ACharBasic node);
        void CaseASetBasic(ASetBasic node);
        void CaseAStringBasic(AStringBasic node);
        void CaseAIdBasic(AIdBasic node);
        void CaseARegExpBasic(ARegExpBasic node);
        void CaseACharChar(ACharChar node);
        void CaseADecChar(ADecChar node);
        void CaseAHexChar(AHexChar node);
        void CaseAOperationSet(AOperationSet node);
        void CaseAIntervalSet(AIntervalSet node);
        void CaseAStarUnOp(AStarUnOp node);
        void CaseAQMarkUnOp(AQMarkUnOp node);
        void CaseAPlusUnOp(APlusUnOp node);
        void CaseAPlusBinOp(APlusBinOp node);
        void CaseAMinusBinOp(AMinusBinOp node);
        /// <summary>
        /// CaseAProductions through CaseAAstAlt take the production, alternative, transform-term,
        /// element and Ast node types.
        /// </summary>
        void CaseAProductions(AProductions node);
        void CaseAProd(AProd node);
        void CaseAAlt(AAlt node);
        void CaseAAltTransform(AAltTransform node);
        void CaseANewTerm(ANewTerm node);
        void CaseAListTerm(AListTerm node);
        void CaseASimpleTerm(ASimpleTerm node);
        void CaseANullTerm(ANullTerm node);
        void CaseANewListTerm(ANewListTerm node);
        void CaseASimpleListTerm(ASimpleListTerm node);
        void CaseAProdName(AProdName node);
        void CaseAElem(AElem node);
        void CaseATokenSpecifier(ATokenSpecifier node);
        void CaseAProductionSpecifier(AProductionSpecifier node);
        void CaseAAst(AAst node);
        void CaseAAstProd(AAstProd node);
        void CaseAAstAlt(AAstAlt node);
        /// <summary>
        /// CaseTPkgId through CaseTComment take the token types: keywords and punctuation first,
        /// then identifiers, character forms, strings, blanks and comments. CaseEOF closes the
        /// list.
        /// </summary>
        void CaseTPkgId(TPkgId node);
        void CaseTPackage(TPackage node);
        void CaseTStates(TStates node);
        void CaseTHelpers(THelpers node);
        void CaseTTokens(TTokens node);
        void CaseTIgnored(TIgnored node);
        void CaseTProductions(TProductions node);
        void CaseTAbstract(TAbstract node);
        void CaseTSyntax(TSyntax node);
        void CaseTTree(TTree node);
        void CaseTNew(TNew node);
        void CaseTNull(TNull node);
        void CaseTTokenSpecifier(TTokenSpecifier node);
        void CaseTProductionSpecifier(TProductionSpecifier node);
        void CaseTDot(TDot node);
        void CaseTDDot(TDDot node);
        void CaseTSemicolon(TSemicolon node);
        void CaseTEqual(TEqual node);
        void CaseTLBkt(TLBkt node);
        void CaseTRBkt(TRBkt node);
        void CaseTLPar(TLPar node);
        void CaseTRPar(TRPar node);
        void CaseTLBrace(TLBrace node);
        void CaseTRBrace(TRBrace node);
        void CaseTPlus(TPlus node);
        void CaseTMinus(TMinus node);
        void CaseTQMark(TQMark node);
        void CaseTStar(TStar node);
        void CaseTBar(TBar node);
        void CaseTComma(TComma node);
        void CaseTSlash(TSlash node);
        void CaseTArrow(TArrow node);
        void CaseTColon(TColon node);
        void CaseTId(TId node);
        void CaseTChar(TChar node);
        void CaseTDecChar(TDecChar node);
        void CaseTHexChar(THexChar node);
        void CaseTString(TString node);
        void CaseTBlank(TBlank node);
        void CaseTComment(TComment node);
        void CaseEOF(EOF node);
    }
}
