using System;
using System.Collections;
using System.Collections.Generic;
using org.sablecc.sablecc.node;

namespace org.sablecc.sablecc.analysis
{
    /// <summary>
    /// Base visitor in which every Case method falls through to DefaultCase, which does nothing.
    /// Subclasses override only the node kinds they care about. It also lets a subclass attach one
    /// "in" value and one "out" value to each node.
    /// </summary>
    public class AnalysisAdapter : Analysis, Switch
    {
        /// <summary>
        /// Both tables are created on first write, so a visitor that never stores values allocates
        /// nothing.
        /// </summary>
        private Hashtable inhash;
        private Hashtable outhash;

        public virtual Object GetIn(Node node)
        {

            if (this.inhash == null)
            {
                return null;
            }

            return this.inhash[node];
        }

        public virtual void SetIn(Node node, Object inobj)
        {

            if (this.inhash == null)
            {
                this.inhash = new Hashtable(1);
            }

            if (inobj != null)
            {
                this.inhash[node] = inobj;
            }
            else
            {
                this.inhash.Remove(node);
            }
        }

        public virtual Object GetOut(Node node)
        {

            if (this.outhash == null)
            {
                return null;
            }

            return this.outhash[node];
        }

        public virtual void SetOut(Node node, Object outobj)
        {

            if (this.outhash == null)
            {
                this.outhash = new Hashtable(1);
            }

            if (outobj != null)
            {
                this.outhash[node] = outobj;
            }
            else
            {
                this.outhash.Remove(node);
            }
        }

        public virtual void CaseStart(Start node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAGrammar(AGrammar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAHelpers(AHelpers node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAHelperDef(AHelperDef node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAStates(AStates node)
        {
            DefaultCase(node);
        }

        public virtual void CaseATokens(ATokens node)
        {
            DefaultCase(node);
        }

        public virtual void CaseATokenDef(ATokenDef node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAStateList(AStateList node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAStateListTail(AStateListTail node)
        {
            DefaultCase(node);
        }

        public virtual void CaseATransition(ATransition node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAIgnTokens(AIgnTokens node)
        {
            DefaultCase(node);
        }

        public virtual void CaseARegExp(ARegExp node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAConcat(AConcat node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAUnExp(AUnExp node)
        {
            DefaultCase(node);
        }

        public virtual void CaseACharBasic(ACharBasic node)
        {
            DefaultCase(node);
        }

        public virtual void CaseASetBasic(ASetBasic node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAStringBasic(AStringBasic node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAIdBasic(AIdBasic node)
        {
            DefaultCase(node);
        }

        public virtual void CaseARegExpBasic(ARegExpBasic node)
        {
            DefaultCase(node);
        }

        public virtual void CaseACharChar(ACharChar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseADecChar(ADecChar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAHexChar(AHexChar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAOperationSet(AOperationSet node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAIntervalSet(AIntervalSet node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAStarUnOp(AStarUnOp node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAQMarkUnOp(AQMarkUnOp node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAPlusUnOp(APlusUnOp node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAPlusBinOp(APlusBinOp node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAMinusBinOp(AMinusBinOp node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAProductions(AProductions node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAProd(AProd node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAAlt(AAlt node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAAltTransform(AAltTransform node)
        {
            DefaultCase(node);
        }

        public virtual void CaseANewTerm(ANewTerm node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAListTerm(AListTerm node)
        {
            DefaultCase(node);
        }

        public virtual void CaseASimpleTerm(ASimpleTerm node)
        {
            DefaultCase(node);
        }

        public virtual void CaseANullTerm(ANullTerm node)
        {
            DefaultCase(node);
        }

        public virtual void CaseANewListTerm(ANewListTerm node)
        {
            DefaultCase(node);
        }

        public virtual void CaseASimpleListTerm(ASimpleListTerm node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAProdName(AProdName node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAElem(AElem node)
        {
            DefaultCase(node);
        }

        public virtual void CaseATokenSpecifier(ATokenSpecifier node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAProductionSpecifier(AProductionSpecifier node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAAst(AAst node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAAstProd(AAstProd node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAAstAlt(AAstAlt node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTPkgId(TPkgId node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTPackage(TPackage node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTStates(TStates node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTHelpers(THelpers node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTTokens(TTokens node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTIgnored(TIgnored node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTProductions(TProductions node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTAbstract(TAbstract node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTSyntax(TSyntax node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTTree(TTree node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTNew(TNew node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTNull(TNull node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTTokenSpecifier(TTokenSpecifier node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTProductionSpecifier(TProductionSpecifier node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTDot(TDot node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTDDot(TDDot node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTSemicolon(TSemicolon node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTEqual(TEqual node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTLBkt(TLBkt node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTRBkt(TRBkt node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTLPar(TLPar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTRPar(TRPar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTLBrace(TLBrace node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTRBrace(TRBrace node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTPlus(TPlus node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTMinus(TMinus node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTQMark(TQMark node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTStar(TStar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTBar(TBar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTComma(TComma node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTSlash(TSlash node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTArrow(TArrow node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTColon(TColon node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTId(TId node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTChar(TChar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTDecChar(TDecChar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTHexChar(THexChar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTString(TString node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTBlank(TBlank node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTComment(TComment node)
        {
            DefaultCase(node);
        }

        public virtual void CaseEOF(EOF node)
        {
            DefaultCase(node);
        }

        public virtual void DefaultCase(Node node)
        {
        }
    }
}
