/*
 * Provides the base visitor for the EBNF syntax tree. Every Case method, for production nodes and
 * tokens alike, forwards to DefaultCase, which does nothing, so a subclass overrides only the
 * cases it cares about. It also keeps two per-node value tables, one for values attached on entry
 * and one for values attached on exit. An analysis can fill these during one pass and read them in
 * a later one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ebnf.node;

namespace Ebnf.analysis
{
    public class AnalysisAdapter : Analysis, Switch
    {
        /// <summary>
        /// Entry-side value store keyed by node. It is created on the first SetIn, so it stays null
        /// for analyses that never attach data.
        /// </summary>
        private Hashtable inhash;
        /// <summary>
        /// Exit-side counterpart of inhash, with the same lazy creation and removal rules.
        /// </summary>
        private Hashtable outhash;

        /// <summary>
        /// Returns null both when nothing was stored for the node and when the table has not been
        /// created yet, so callers cannot tell the two apart.
        /// </summary>
        public virtual Object GetIn(Node node)
        {

            if (this.inhash == null)
            {
                return null;
            }

            return this.inhash[node];
        }

        /// <summary>
        /// Passing null deletes the node's entry instead of storing null, so a later GetIn returns
        /// null either way and the table keeps no dead keys. Example: SetIn(n, x) followed by
        /// SetIn(n, null) leaves the table empty.
        /// </summary>
        public virtual void SetIn(Node node, Object inobj)
        {

            if (this.inhash == null)
            {
                // Starts with a capacity of one; Hashtable grows as more nodes are added.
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

        /// <summary>
        /// Reads the exit-side table with the same null rules as GetIn.
        /// </summary>
        public virtual Object GetOut(Node node)
        {

            if (this.outhash == null)
            {
                return null;
            }

            return this.outhash[node];
        }

        /// <summary>
        /// Writes the exit-side table; as in SetIn, a null outobj removes the node's exit value.
        /// </summary>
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

        /// <summary>
        /// Every Case method below follows this pattern. Override one to handle that node kind, or
        /// override DefaultCase to catch every kind that is not overridden.
        /// </summary>
        public virtual void CaseStart(Start node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAGrammar(AGrammar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseARuleElement(ARuleElement node)
        {
            DefaultCase(node);
        }

        public virtual void CaseACommentElement(ACommentElement node)
        {
            DefaultCase(node);
        }

        public virtual void CaseARule(ARule node)
        {
            DefaultCase(node);
        }

        public virtual void CaseALhs(ALhs node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAOtherAlternative(AOtherAlternative node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAFinalAlternative(AFinalAlternative node)
        {
            DefaultCase(node);
        }

        public virtual void CaseARhs(ARhs node)
        {
            DefaultCase(node);
        }

        public virtual void CaseARhsConcat(ARhsConcat node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAIdentRhsAtom(AIdentRhsAtom node)
        {
            DefaultCase(node);
        }

        public virtual void CaseATermRhsAtom(ATermRhsAtom node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAOneOrMoreGroupRhsAtom(
            AOneOrMoreGroupRhsAtom node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAZeroOrMoreGroupRhsAtom(
            AZeroOrMoreGroupRhsAtom node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAExtendedTokenRhsAtom(
            AExtendedTokenRhsAtom node)
        {
            DefaultCase(node);
        }

        public virtual void CaseAGroupRhsAtom(AGroupRhsAtom node)
        {
            DefaultCase(node);
        }

        /// <summary>
        /// Token cases are dispatched the same way as production nodes, so a visitor also sees
        /// punctuation, identifiers and comments through them.
        /// </summary>
        public virtual void CaseTLsbr(TLsbr node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTRsbr(TRsbr node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTLcbr(TLcbr node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTRcbr(TRcbr node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTLpar(TLpar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTRpar(TRpar node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTPipe(TPipe node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTComma(TComma node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTSemicolon(TSemicolon node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTEq(TEq node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTIdentifier(TIdentifier node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTTerminal(TTerminal node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTWhitespace(TWhitespace node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTUnaryCardinalityFlag(
            TUnaryCardinalityFlag node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTExtendedToken(TExtendedToken node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTComment(TComment node)
        {
            DefaultCase(node);
        }

        public virtual void CaseTQmark(TQmark node)
        {
            DefaultCase(node);
        }

        public virtual void CaseEOF(EOF node)
        {
            DefaultCase(node);
        }

        /// <summary>
        /// Catch-all reached by every Case method that is not overridden. It is empty here, so an
        /// unhandled node is silently skipped rather than raising an error.
        /// </summary>
        public virtual void DefaultCase(Node node)
        {
            // do nothing
        }
    }
}
