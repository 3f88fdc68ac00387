/*
 * Walks the same grammar tree as DepthFirstAdapter, but visits each node's children from last to
 * first. The end-of-file token comes before the grammar, list elements are taken from the highest
 * index down, and fixed children are taken in reverse. Each node's In hook still runs before its
 * children and its Out hook after them, so only the order among siblings is reversed, not the
 * order between parent and child. The class derives from AnalysisAdapter directly rather than from
 * DepthFirstAdapter. Hooks overridden in a subclass of one adapter therefore have no effect on
 * walks by the other.
 */
using System;
using elralor.node;

namespace elralor.analysis
{
/// <summary>
/// Subclass this instead of DepthFirstAdapter when a hook must meet later siblings before earlier
/// ones.
/// </summary>
public class ReversedDepthFirstAdapter : AnalysisAdapter
{
        public virtual void InStart(Start node)
        {
            DefaultIn(node);
        }

        public virtual void OutStart(Start node)
        {
            DefaultOut(node);
        }

		/// <summary>
		/// This is separate from DepthFirstAdapter's DefaultIn, so overriding it affects only walks
		/// made by this adapter.
		/// </summary>
		public virtual void DefaultIn(Node node)
		{
            // Do nothing
        }

        /// <summary>
        /// This is the fallback for every Out hook here and does nothing unless a subclass
        /// overrides it.
        /// </summary>
        public virtual void DefaultOut(Node node)
        {
            // Do nothing
        }

        /// <summary>
        /// Visits the end-of-file token before the grammar, the reverse of
        /// DepthFirstAdapter.CaseStart. Neither child is null-checked, so both must be set.
        /// </summary>
        public override void CaseStart(Start node)
        {
            InStart(node);
            node.GetEOF().Apply(this);
            node.GetPGrammar().Apply(this);
            OutStart(node);
        }

        public virtual void InAGrammar(AGrammar node)
        {
            DefaultIn(node);
        }

        public virtual void OutAGrammar(AGrammar node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits productions from the last index down to 0; for three productions the order is 2,
        /// 1, 0. With an empty list i starts at -1 and the loop never runs, though both hooks still
        /// fire.
        /// </summary>
        public override void CaseAGrammar(AGrammar node)
        {
            InAGrammar(node);
            {
                // Filling the array first fixes the set of productions this loop visits, even if a
                // hook edits the list while the walk is under way.
                Object[] temp = new Object[node.GetProduction().Count];
                node.GetProduction().CopyTo(temp, 0);
                for(int i = temp.Length-1; i >= 0; i--)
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
        /// Visits the right-hand-side components last to first, then the newline, colon and
        /// identifier. The identifier naming the production is therefore reached only after its
        /// whole right-hand side.
        /// </summary>
        public override void CaseAProduction(AProduction node)
        {
            InAProduction(node);
            {
                Object[] temp = new Object[node.GetRightHandSideComponent().Count];
                node.GetRightHandSideComponent().CopyTo(temp, 0);
                // Counting down from Length-1 keeps every index within the array and reverses the
                // component order, for example 1 then 0 for two components.
                for(int i = temp.Length-1; i >= 0; i--)
                {
                    ((PRightHandSideComponent) temp[i]).Apply(this);
                }
            }
            if(node.GetNewline() != null)
            {
                node.GetNewline().Apply(this);
            }
            if(node.GetColon() != null)
            {
                node.GetColon().Apply(this);
            }
            if(node.GetIdentifier() != null)
            {
                node.GetIdentifier().Apply(this);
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
        /// The double colon is visited before the identifier, the reverse of the forward walk;
        /// absent tokens are skipped.
        /// </summary>
        public override void CaseAComponentName(AComponentName node)
        {
            InAComponentName(node);
            if(node.GetDoubleColon() != null)
            {
                node.GetDoubleColon().Apply(this);
            }
            if(node.GetIdentifier() != null)
            {
                node.GetIdentifier().Apply(this);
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
        /// Order is newline, definition, tab, so the leading tab of a component is the last thing
        /// visited inside it.
        /// </summary>
        public override void CaseARightHandSideComponent(ARightHandSideComponent node)
        {
            InARightHandSideComponent(node);
            if(node.GetNewline() != null)
            {
                node.GetNewline().Apply(this);
            }
            if(node.GetDefinition() != null)
            {
                node.GetDefinition().Apply(this);
            }
            if(node.GetTab() != null)
            {
                node.GetTab().Apply(this);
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
        /// Visits definition parts from the highest index to 0; an empty list leaves only the two
        /// hooks running.
        /// </summary>
        public override void CaseADefinition(ADefinition node)
        {
            InADefinition(node);
            {
                Object[] temp = new Object[node.GetDefinitionPart().Count];
                node.GetDefinitionPart().CopyTo(temp, 0);
                for(int i = temp.Length-1; i >= 0; i--)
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
        /// The cardinality metasymbol comes first, then the expression, then the component name, so
        /// a hook on an expression has already seen the part's cardinality.
        /// </summary>
        public override void CaseADefinitionPart(ADefinitionPart node)
        {
            InADefinitionPart(node);
            if(node.GetCardinalityMetasymbol() != null)
            {
                node.GetCardinalityMetasymbol().Apply(this);
            }
            if(node.GetExpression() != null)
            {
                node.GetExpression().Apply(this);
            }
            if(node.GetComponentName() != null)
            {
                node.GetComponentName().Apply(this);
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
        /// Single-child expressions from here through CaseAGroupExpExpression have nothing to
        /// reverse, so their walk matches DepthFirstAdapter's exactly.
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

        public override void CaseANonterminalExpression(ANonterminalExpression node)
        {
            InANonterminalExpression(node);
            // The lone identifier token is visited; no lookup of the production it names happens
            // in this walk.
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
        /// Visits the closing Gt, the enclosed parts from last to first, then the opening Lt, so
        /// the delimiters are met in reverse.
        /// </summary>
        public override void CaseAMarkedExpression(AMarkedExpression node)
        {
            InAMarkedExpression(node);
            if(node.GetGt() != null)
            {
                node.GetGt().Apply(this);
            }
            {
                Object[] temp = new Object[node.GetDefinitionPart().Count];
                node.GetDefinitionPart().CopyTo(temp, 0);
                for(int i = temp.Length-1; i >= 0; i--)
                {
                    ((PDefinitionPart) temp[i]).Apply(this);
                }
            }
            if(node.GetLt() != null)
            {
                node.GetLt().Apply(this);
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
        /// The default alternative has no pipe token, so only its parts are walked, highest index
        /// first.
        /// </summary>
        public override void CaseADefaultGroupAlternative(ADefaultGroupAlternative node)
        {
            InADefaultGroupAlternative(node);
            {
                Object[] temp = new Object[node.GetDefinitionPart().Count];
                node.GetDefinitionPart().CopyTo(temp, 0);
                for(int i = temp.Length-1; i >= 0; i--)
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
        /// Visits the parts last to first, then the pipe, so the pipe that opens this alternative
        /// is reached after all of its contents.
        /// </summary>
        public override void CaseAAdditionalGroupAlternative(AAdditionalGroupAlternative node)
        {
            InAAdditionalGroupAlternative(node);
            {
                Object[] temp = new Object[node.GetDefinitionPart().Count];
                node.GetDefinitionPart().CopyTo(temp, 0);
                for(int i = temp.Length-1; i >= 0; i--)
                {
                    ((PDefinitionPart) temp[i]).Apply(this);
                }
            }
            if(node.GetPipe() != null)
            {
                node.GetPipe().Apply(this);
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
        /// Visits Rpar, the additional alternatives from the highest index down, the default
        /// alternative, then Lpar. With two additional alternatives the order is Rpar, additional
        /// 1, additional 0, default, Lpar.
        /// </summary>
        public override void CaseAParenthesisedGroupExpression(AParenthesisedGroupExpression node)
        {
            InAParenthesisedGroupExpression(node);
            if(node.GetRpar() != null)
            {
                node.GetRpar().Apply(this);
            }
            {
                Object[] temp = new Object[node.GetAdditionalGroupAlternative().Count];
                node.GetAdditionalGroupAlternative().CopyTo(temp, 0);
                for(int i = temp.Length-1; i >= 0; i--)
                {
                    ((PAdditionalGroupAlternative) temp[i]).Apply(this);
                }
            }
            // The default alternative comes after all additional ones here, because it is the
            // first alternative in forward order.
            if(node.GetDefaultGroupAlternative() != null)
            {
                node.GetDefaultGroupAlternative().Apply(this);
            }
            if(node.GetLpar() != null)
            {
                node.GetLpar().Apply(this);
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
        /// Follows the same reversed order as the parenthesised case, with Rcbr visited first and
        /// Lcbr last.
        /// </summary>
        public override void CaseABracketedGroupExpression(ABracketedGroupExpression node)
        {
            InABracketedGroupExpression(node);
            if(node.GetRcbr() != null)
            {
                node.GetRcbr().Apply(this);
            }
            {
                Object[] temp = new Object[node.GetAdditionalGroupAlternative().Count];
                node.GetAdditionalGroupAlternative().CopyTo(temp, 0);
                for(int i = temp.Length-1; i >= 0; i--)
                {
                    ((PAdditionalGroupAlternative) temp[i]).Apply(this);
                }
            }
            if(node.GetDefaultGroupAlternative() != null)
            {
                node.GetDefaultGroupAlternative().Apply(this);
            }
            if(node.GetLcbr() != null)
            {
                node.GetLcbr().Apply(this);
            }
            OutABracketedGroupExpression(node);
        }
}
}
