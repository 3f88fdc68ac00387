/*
 * Walks a parsed grammar tree depth-first, visiting each node's children from first to last and
 * giving subclasses a hook before and after every node. Each Case method calls the node's In hook,
 * then passes this adapter to each present child through Apply, then calls the node's Out hook. As
 * a result, In hooks fire in pre-order and Out hooks in post-order. Every In and Out hook falls
 * back to DefaultIn or DefaultOut, and both of those do nothing. A subclass therefore overrides
 * one specific hook to act on a single node type, or a default hook to act on all of them. The
 * adapter holds no state of its own.
 */
using System;
using elralor.node;

namespace elralor.analysis
{
/// <summary>
/// The Case methods here override those inherited from AnalysisAdapter and supply the traversal
/// order. Subclasses usually override only the In and Out hooks, so the walk order stays the same.
/// </summary>
public class DepthFirstAdapter : AnalysisAdapter
{
        /// <summary>
        /// Runs before any part of the tree below the root is visited, so it sees the root with
        /// nothing else handled yet.
        /// </summary>
        public virtual void InStart(Start node)
        {
            DefaultIn(node);
        }

        /// <summary>
        /// In a whole-tree walk this is the last hook to run, after the end-of-file token has been
        /// visited.
        /// </summary>
        public virtual void OutStart(Start node)
        {
            DefaultOut(node);
        }

		/// <summary>
		/// This is the fallback for every In hook in this class, so overriding it affects each node
		/// type whose own In hook is left as is.
		/// </summary>
		public virtual void DefaultIn(Node node)
		{
            // Do nothing
        }

        /// <summary>
        /// This is the fallback for every Out hook in this class; it runs after the node's children
        /// have been walked.
        /// </summary>
        public virtual void DefaultOut(Node node)
        {
            // Do nothing
        }

        /// <summary>
        /// Visits the grammar before the end-of-file token. Unlike the other Case methods, neither
        /// child is checked for null here, so a root that reaches this method must carry both, or a
        /// NullReferenceException is thrown.
        /// </summary>
        public override void CaseStart(Start node)
        {
            InStart(node);
            node.GetPGrammar().Apply(this);
            node.GetEOF().Apply(this);
            OutStart(node);
        }

        /// <summary>
        /// Fires once per grammar, before any of its productions is visited.
        /// </summary>
        public virtual void InAGrammar(AGrammar node)
        {
            DefaultIn(node);
        }

        public virtual void OutAGrammar(AGrammar node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits productions in list order, index 0 first. With an empty list the loop never runs,
        /// but InAGrammar and OutAGrammar are still called.
        /// </summary>
        public override void CaseAGrammar(AGrammar node)
        {
            InAGrammar(node);
            {
                // The loop walks an array filled before it starts, so a hook that adds or removes
                // productions in the list does not change which productions this loop visits.
                object[] temp = new object[node.GetProduction().Count];
                node.GetProduction().CopyTo(temp, 0);
                // Each element is cast to PProduction, so the list must hold only such nodes or
                // the cast throws InvalidCastException.
                for(int i = 0; i < temp.Length; i++)
                {
                    ((PProduction) temp[i]).Apply(this);
                }
            }
            OutAGrammar(node);
        }

        public virtual void InAProduction(AProduction node)
        {
            DefaultIn(node);
        }

        public virtual void OutAProduction(AProduction node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the head tokens (identifier, colon, newline), each only if present, then every
        /// right-hand-side component. For a production with two components the order is identifier,
        /// colon, newline, component 0, component 1, then OutAProduction.
        /// </summary>
        public override void CaseAProduction(AProduction node)
        {
            InAProduction(node);
            if(node.GetIdentifier() != null)
            {
                node.GetIdentifier().Apply(this);
            }
            if(node.GetColon() != null)
            {
                node.GetColon().Apply(this);
            }
            if(node.GetNewline() != null)
            {
                node.GetNewline().Apply(this);
            }
            {
                // This uses the same snapshot as in CaseAGrammar, so hooks may edit the component
                // list without changing which components this loop visits.
                object[] temp = new object[node.GetRightHandSideComponent().Count];
                node.GetRightHandSideComponent().CopyTo(temp, 0);
                for(int i = 0; i < temp.Length; i++)
                {
                    ((PRightHandSideComponent) temp[i]).Apply(this);
                }
            }
            OutAProduction(node);
        }

        public virtual void InAComponentName(AComponentName node)
        {
            DefaultIn(node);
        }

        public virtual void OutAComponentName(AComponentName node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The identifier is visited before the double colon; either token may be absent and is
        /// then skipped without error.
        /// </summary>
        public override void CaseAComponentName(AComponentName node)
        {
            InAComponentName(node);
            if(node.GetIdentifier() != null)
            {
                node.GetIdentifier().Apply(this);
            }
            if(node.GetDoubleColon() != null)
            {
                node.GetDoubleColon().Apply(this);
            }
            OutAComponentName(node);
        }

        public virtual void InARightHandSideComponent(ARightHandSideComponent node)
        {
            DefaultIn(node);
        }

        public virtual void OutARightHandSideComponent(ARightHandSideComponent node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Order is tab, definition, newline; a missing piece is skipped, so a component with only
        /// a definition still gets both hooks around that one child.
        /// </summary>
        public override void CaseARightHandSideComponent(ARightHandSideComponent node)
        {
            InARightHandSideComponent(node);
            if(node.GetTab() != null)
            {
                node.GetTab().Apply(this);
            }
            if(node.GetDefinition() != null)
            {
                node.GetDefinition().Apply(this);
            }
            if(node.GetNewline() != null)
            {
                node.GetNewline().Apply(this);
            }
            OutARightHandSideComponent(node);
        }

        public virtual void InADefinition(ADefinition node)
        {
            DefaultIn(node);
        }

        public virtual void OutADefinition(ADefinition node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits definition parts by index from 0 upward; an empty part list leaves only the two
        /// hooks running.
        /// </summary>
        public override void CaseADefinition(ADefinition node)
        {
            InADefinition(node);
            {
                object[] temp = new object[node.GetDefinitionPart().Count];
                node.GetDefinitionPart().CopyTo(temp, 0);
                for(int i = 0; i < temp.Length; i++)
                {
                    ((PDefinitionPart) temp[i]).Apply(this);
                }
            }
            OutADefinition(node);
        }

        public virtual void InADefinitionPart(ADefinitionPart node)
        {
            DefaultIn(node);
        }

        public virtual void OutADefinitionPart(ADefinitionPart node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The optional component name comes first, then the expression, then the cardinality
        /// metasymbol. By the time a hook on the expression runs, the name has already been
        /// visited.
        /// </summary>
        public override void CaseADefinitionPart(ADefinitionPart node)
        {
            InADefinitionPart(node);
            if(node.GetComponentName() != null)
            {
                node.GetComponentName().Apply(this);
            }
            if(node.GetExpression() != null)
            {
                node.GetExpression().Apply(this);
            }
            if(node.GetCardinalityMetasymbol() != null)
            {
                node.GetCardinalityMetasymbol().Apply(this);
            }
            OutADefinitionPart(node);
        }

        public virtual void InAAnyExpression(AAnyExpression node)
        {
            DefaultIn(node);
        }

        public virtual void OutAAnyExpression(AAnyExpression node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The expression variants from here through CaseAGroupExpExpression each wrap a single
        /// child, so each visit is the In hook, that child if non-null, then the Out hook.
        /// </summary>
        public override void CaseAAnyExpression(AAnyExpression node)
        {
            InAAnyExpression(node);
            if(node.GetAny() != null)
            {
                node.GetAny().Apply(this);
            }
            OutAAnyExpression(node);
        }

        public virtual void InAEpsilonExpression(AEpsilonExpression node)
        {
            DefaultIn(node);
        }

        public virtual void OutAEpsilonExpression(AEpsilonExpression node)
        {
            DefaultOut(node);
        }

        public override void CaseAEpsilonExpression(AEpsilonExpression node)
        {
            InAEpsilonExpression(node);
            if(node.GetEpsilon() != null)
            {
                node.GetEpsilon().Apply(this);
            }
            OutAEpsilonExpression(node);
        }

        public virtual void InAValueExpression(AValueExpression node)
        {
            DefaultIn(node);
        }

        public virtual void OutAValueExpression(AValueExpression node)
        {
            DefaultOut(node);
        }

        public override void CaseAValueExpression(AValueExpression node)
        {
            InAValueExpression(node);
            if(node.GetValueTok() != null)
            {
                node.GetValueTok().Apply(this);
            }
            OutAValueExpression(node);
        }

        public virtual void InAMarkedExpExpression(AMarkedExpExpression node)
        {
            DefaultIn(node);
        }

        public virtual void OutAMarkedExpExpression(AMarkedExpExpression node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The marked expression's own walk runs nested between these two hooks, so
        /// OutAMarkedExpExpression sees every part inside the marks already visited.
        /// </summary>
        public override void CaseAMarkedExpExpression(AMarkedExpExpression node)
        {
            InAMarkedExpExpression(node);
            if(node.GetMarkedExpression() != null)
            {
                node.GetMarkedExpression().Apply(this);
            }
            OutAMarkedExpExpression(node);
        }

        public virtual void InATerminalExpression(ATerminalExpression node)
        {
            DefaultIn(node);
        }

        public virtual void OutATerminalExpression(ATerminalExpression node)
        {
            DefaultOut(node);
        }

        public override void CaseATerminalExpression(ATerminalExpression node)
        {
            InATerminalExpression(node);
            if(node.GetTerminal() != null)
            {
                node.GetTerminal().Apply(this);
            }
            OutATerminalExpression(node);
        }

        public virtual void InANonterminalExpression(ANonterminalExpression node)
        {
            DefaultIn(node);
        }

        public virtual void OutANonterminalExpression(ANonterminalExpression node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Only the identifier token is visited; nothing in this walk looks up the production that
        /// the identifier refers to.
        /// </summary>
        public override void CaseANonterminalExpression(ANonterminalExpression node)
        {
            InANonterminalExpression(node);
            if(node.GetIdentifier() != null)
            {
                node.GetIdentifier().Apply(this);
            }
            OutANonterminalExpression(node);
        }

        public virtual void InAGroupExpExpression(AGroupExpExpression node)
        {
            DefaultIn(node);
        }

        public virtual void OutAGroupExpExpression(AGroupExpExpression node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The group expression's walk, including all of its alternatives, runs nested between
        /// these two hooks.
        /// </summary>
        public override void CaseAGroupExpExpression(AGroupExpExpression node)
        {
            InAGroupExpExpression(node);
            if(node.GetGroupExpression() != null)
            {
                node.GetGroupExpression().Apply(this);
            }
            OutAGroupExpExpression(node);
        }

        public virtual void InAMarkedExpression(AMarkedExpression node)
        {
            DefaultIn(node);
        }

        public virtual void OutAMarkedExpression(AMarkedExpression node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the opening Lt token, the enclosed definition parts in list order, then the
        /// closing Gt token, so every part is seen between the two delimiters.
        /// </summary>
        public override void CaseAMarkedExpression(AMarkedExpression node)
        {
            InAMarkedExpression(node);
            if(node.GetLt() != null)
            {
                node.GetLt().Apply(this);
            }
            {
                object[] temp = new object[node.GetDefinitionPart().Count];
                node.GetDefinitionPart().CopyTo(temp, 0);
                for(int i = 0; i < temp.Length; i++)
                {
                    ((PDefinitionPart) temp[i]).Apply(this);
                }
            }
            if(node.GetGt() != null)
            {
                node.GetGt().Apply(this);
            }
            OutAMarkedExpression(node);
        }

        public virtual void InADefaultGroupAlternative(ADefaultGroupAlternative node)
        {
            DefaultIn(node);
        }

        public virtual void OutADefaultGroupAlternative(ADefaultGroupAlternative node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The first alternative of a group has no leading pipe, so only its definition parts are
        /// visited, by index from 0.
        /// </summary>
        public override void CaseADefaultGroupAlternative(ADefaultGroupAlternative node)
        {
            InADefaultGroupAlternative(node);
            {
                object[] temp = new object[node.GetDefinitionPart().Count];
                node.GetDefinitionPart().CopyTo(temp, 0);
                for(int i = 0; i < temp.Length; i++)
                {
                    ((PDefinitionPart) temp[i]).Apply(this);
                }
            }
            OutADefaultGroupAlternative(node);
        }

        public virtual void InAAdditionalGroupAlternative(AAdditionalGroupAlternative node)
        {
            DefaultIn(node);
        }

        public virtual void OutAAdditionalGroupAlternative(AAdditionalGroupAlternative node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The pipe is visited before the alternative's parts, so a hook on the pipe runs ahead of
        /// the contents it introduces.
        /// </summary>
        public override void CaseAAdditionalGroupAlternative(AAdditionalGroupAlternative node)
        {
            InAAdditionalGroupAlternative(node);
            if(node.GetPipe() != null)
            {
                node.GetPipe().Apply(this);
            }
            {
                object[] temp = new object[node.GetDefinitionPart().Count];
                node.GetDefinitionPart().CopyTo(temp, 0);
                for(int i = 0; i < temp.Length; i++)
                {
                    ((PDefinitionPart) temp[i]).Apply(this);
                }
            }
            OutAAdditionalGroupAlternative(node);
        }

        public virtual void InAParenthesisedGroupExpression(AParenthesisedGroupExpression node)
        {
            DefaultIn(node);
        }

        public virtual void OutAParenthesisedGroupExpression(AParenthesisedGroupExpression node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits Lpar, the default alternative, each additional alternative by index, then Rpar.
        /// For a group with two additional alternatives the order is Lpar, default, additional 0,
        /// additional 1, Rpar.
        /// </summary>
        public override void CaseAParenthesisedGroupExpression(AParenthesisedGroupExpression node)
        {
            InAParenthesisedGroupExpression(node);
            if(node.GetLpar() != null)
            {
                node.GetLpar().Apply(this);
            }
            if(node.GetDefaultGroupAlternative() != null)
            {
                node.GetDefaultGroupAlternative().Apply(this);
            }
            {
                // Snapshotting the alternatives here keeps the loop's visit set fixed even if a
                // hook changes the alternative list.
                object[] temp = new object[node.GetAdditionalGroupAlternative().Count];
                node.GetAdditionalGroupAlternative().CopyTo(temp, 0);
                for(int i = 0; i < temp.Length; i++)
                {
                    ((PAdditionalGroupAlternative) temp[i]).Apply(this);
                }
            }
            if(node.GetRpar() != null)
            {
                node.GetRpar().Apply(this);
            }
            OutAParenthesisedGroupExpression(node);
        }

        public virtual void InABracketedGroupExpression(ABracketedGroupExpression node)
        {
            DefaultIn(node);
        }

        public virtual void OutABracketedGroupExpression(ABracketedGroupExpression node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Follows the same order as the parenthesised case, with Lcbr and Rcbr as the delimiters
        /// around the default and additional alternatives.
        /// </summary>
        public override void CaseABracketedGroupExpression(ABracketedGroupExpression node)
        {
            InABracketedGroupExpression(node);
            if(node.GetLcbr() != null)
            {
                node.GetLcbr().Apply(this);
            }
            if(node.GetDefaultGroupAlternative() != null)
            {
                node.GetDefaultGroupAlternative().Apply(this);
            }
            {
                object[] temp = new object[node.GetAdditionalGroupAlternative().Count];
                node.GetAdditionalGroupAlternative().CopyTo(temp, 0);
                for(int i = 0; i < temp.Length; i++)
                {
                    ((PAdditionalGroupAlternative) temp[i]).Apply(this);
                }
            }
            if(node.GetRcbr() != null)
            {
                node.GetRcbr().Apply(this);
            }
            OutABracketedGroupExpression(node);
        }
}
}
