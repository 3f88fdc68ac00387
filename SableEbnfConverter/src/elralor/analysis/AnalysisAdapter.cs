/*
 * Base visitor for the elralor syntax tree: every Case method forwards to DefaultCase, which does
 * nothing, so a subclass overrides only the node types it handles. Two lazily created hashtables
 * attach arbitrary in and out values to nodes; storing null removes an entry, and reading from a
 * table never written returns null.
 */
using elralor.node;
using System.Collections;

namespace elralor.analysis
{
    /// <summary>
    /// The class is not abstract, so an instance used as is visits every node type and does
    /// nothing.
    /// </summary>
    public class AnalysisAdapter : Analysis, Switch
    {

        /// <summary>
        /// Both tables stay null until the first SetIn or SetOut call, which keeps visitors that
        /// never store values from allocating them.
        /// </summary>
        private Hashtable inhash;
        private Hashtable outhash;

        /// <summary>
        /// Returns null both when no table exists and when the node has no entry, since the
        /// Hashtable indexer gives null for a missing key.
        /// </summary>
        public virtual System.Object GetIn(Node node)
        {
            if (this.inhash == null)
            {
                return null;
            }

            return inhash[node];
        }

        /// <summary>
        /// Passing null deletes the entry instead of storing it, so a null from GetIn always means
        /// no value.
        /// </summary>
        public virtual void SetIn(Node node, System.Object inobj)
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
        /// <summary>
        /// Same lookup rules as GetIn, on the separate out table.
        /// </summary>
        public virtual System.Object GetOut(Node node)
        {
            if (this.outhash == null)
            {
                return null;
            }

            return this.outhash[node];
        }

        /// <summary>
        /// Same storage rules as SetIn; in and out values for one node are kept apart.
        /// </summary>
        public virtual void SetOut(Node node, System.Object outobj)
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
        /// Every Case method below has this same shape: overriding one changes handling for that
        /// node type only, and calling the base keeps the DefaultCase fallback.
        /// </summary>
        public virtual void CaseStart(Start node)
        {
            DefaultCase(node);
        }
        public virtual void CaseAGrammar(AGrammar node)
        {
            DefaultCase(node);
        }
        public virtual void CaseAProduction(AProduction node)
        {
            DefaultCase(node);
        }
        public virtual void CaseAComponentName(AComponentName node)
        {
            DefaultCase(node);
        }
        public virtual void CaseARightHandSideComponent(ARightHandSideComponent node)
        {
            DefaultCase(node);
        }
        public virtual void CaseADefinition(ADefinition node)
        {
            DefaultCase(node);
        }
        public virtual void CaseADefinitionPart(ADefinitionPart node)
        {
            DefaultCase(node);
        }
        public virtual void CaseAAnyExpression(AAnyExpression node)
        {
            DefaultCase(node);
        }
        public virtual void CaseAEpsilonExpression(AEpsilonExpression node)
        {
            DefaultCase(node);
        }
        public virtual void CaseAValueExpression(AValueExpression node)
        {
            DefaultCase(node);
        }
        public virtual void CaseAMarkedExpExpression(AMarkedExpExpression node)
        {
            DefaultCase(node);
        }
        public virtual void CaseATerminalExpression(ATerminalExpression node)
        {
            DefaultCase(node);
        }
        public virtual void CaseANonterminalExpression(ANonterminalExpression node)
        {
            DefaultCase(node);
        }
        public virtual void CaseAGroupExpExpression(AGroupExpExpression node)
        {
            DefaultCase(node);
        }
        public virtual void CaseAMarkedExpression(AMarkedExpression node)
        {
            DefaultCase(node);
        }
        public virtual void CaseADefaultGroupAlternative(ADefaultGroupAlternative node)
        {
            DefaultCase(node);
        }
        public virtual void CaseAAdditionalGroupAlternative(AAdditionalGroupAlternative node)
        {
            DefaultCase(node);
        }
        public virtual void CaseAParenthesisedGroupExpression(AParenthesisedGroupExpression node)
        {
            DefaultCase(node);
        }
        public virtual void CaseABracketedGroupExpression(ABracketedGroupExpression node)
        {
            DefaultCase(node);
        }
        /// <summary>
        /// The token-level cases follow the same pattern as the production cases above.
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
        public virtual void CaseTLt(TLt node)
        {
            DefaultCase(node);
        }
        public virtual void CaseTGt(TGt node)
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
        public virtual void CaseTColon(TColon node)
        {
            DefaultCase(node);
        }
        public virtual void CaseTDoubleColon(TDoubleColon node)
        {
            DefaultCase(node);
        }
        public virtual void CaseTTab(TTab node)
        {
            DefaultCase(node);
        }
        public virtual void CaseTCardinalityMetasymbol(TCardinalityMetasymbol node)
        {
            DefaultCase(node);
        }
        public virtual void CaseTEpsilon(TEpsilon node)
        {
            DefaultCase(node);
        }
        public virtual void CaseTAny(TAny node)
        {
            DefaultCase(node);
        }
        public virtual void CaseTValueTok(TValueTok node)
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
        public virtual void CaseTSpace(TSpace node)
        {
            DefaultCase(node);
        }
        public virtual void CaseTNewline(TNewline node)
        {
            DefaultCase(node);
        }
        public virtual void CaseTCarriageReturn(TCarriageReturn node)
        {
            DefaultCase(node);
        }
        public virtual void CaseTCharRange(TCharRange node)
        {
            DefaultCase(node);
        }
        /// <summary>
        /// The end-of-file token gets the same default handling as every other token.
        /// </summary>
        public virtual void CaseEOF(EOF node)
        {
            DefaultCase(node);
        }

        /// <summary>
        /// Empty on purpose for a base visitor; overriding it gives one fallback for every node
        /// type whose Case method is not itself overridden.
        /// </summary>
        public virtual void DefaultCase(Node node)
        {
        }

    }
}
