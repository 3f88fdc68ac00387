/*
 * Turns the do-nothing visitor into a recursive walk. Each overridden Case method calls an In
 * hook, applies the visitor to the node's children in the order they appear in the source, then
 * calls an Out hook. The In and Out hooks forward to DefaultIn and DefaultOut, which are both
 * empty, so a subclass overrides just the hooks it needs and still gets the full descent. Token
 * nodes have no hooks of their own; they are reached through the inherited Case methods and
 * DefaultCase.
 */
using System;
using System.Collections.Generic;



using Ebnf.node;

namespace Ebnf.analysis
{
    public class DepthFirstAdapter : AnalysisAdapter
    {
        /// <summary>
        /// Runs before the grammar and the end-of-file token are visited.
        /// </summary>
        public virtual void InStart(Start node)
        {
            DefaultIn(node);
        }

        /// <summary>
        /// Runs after the whole tree below Start has been walked, so results gathered in the Out
        /// hooks of inner nodes are available here.
        /// </summary>
        public virtual void OutStart(Start node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Shared pre-order hook for every production node whose In method is not overridden.
        /// </summary>
        public virtual void DefaultIn(Node node)
        {
            // do nothing
        }

        /// <summary>
        /// Shared post-order hook; it fires only after all of a node's children have been visited.
        /// </summary>
        public virtual void DefaultOut(Node node)
        {
            // do nothing
        }

        /// <summary>
        /// Unlike the other cases, Start applies its children without a null check, so both the
        /// grammar and the EOF token must be present.
        /// </summary>
        public override void CaseStart(Start node)
        {
            InStart(node);
            node.GetPGrammar().Apply(this);
            node.GetEOF().Apply(this);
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

        public override void CaseAGrammar(AGrammar node)
        {
            InAGrammar(node);
            {
                // The element list is copied to an array before the loop. The walk therefore
                // visits the elements that were present when the case began, even if a hook adds
                // or removes elements of this list during traversal.
                Object[] temp = new Object[node.GetElement().Count];
                node.GetElement().CopyTo(temp, 0);
                for (int i = 0; i < temp.Length; i++)
                {
                    ((PElement)temp[i]).Apply(this);
                }
            }
            OutAGrammar(node);
        }

        public virtual void InARuleElement(ARuleElement node)
        {
            DefaultIn(node);
        }

        public virtual void OutARuleElement(ARuleElement node)
        {
            DefaultOut(node);
        }

        public override void CaseARuleElement(ARuleElement node)
        {
            InARuleElement(node);
            // A null child is skipped rather than dispatched, so a node with a missing part does
            // not stop the walk.
            if (node.GetRule() != null)
            {
                node.GetRule().Apply(this);
            }
            OutARuleElement(node);
        }

        public virtual void InACommentElement(ACommentElement node)
        {
            DefaultIn(node);
        }

        public virtual void OutACommentElement(ACommentElement node)
        {
            DefaultOut(node);
        }

        public override void CaseACommentElement(ACommentElement node)
        {
            InACommentElement(node);
            if (node.GetComment() != null)
            {
                node.GetComment().Apply(this);
            }
            OutACommentElement(node);
        }

        public virtual void InARule(ARule node)
        {
            DefaultIn(node);
        }

        public virtual void OutARule(ARule node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the rule in source order: the name, the equals sign, each pipe-terminated
        /// alternative, then the last alternative. Example: for a = b | c ; the In/Out pair for the
        /// b alternative fires before the one for c.
        /// </summary>
        public override void CaseARule(ARule node)
        {
            InARule(node);
            if (node.GetLhs() != null)
            {
                node.GetLhs().Apply(this);
            }
            if (node.GetEq() != null)
            {
                node.GetEq().Apply(this);
            }
            {
                // Snapshot of the pipe-terminated alternatives, copied for the same reason as the
                // grammar's elements.
                Object[] temp = new Object[node.GetOtherAlternative().Count];
                node.GetOtherAlternative().CopyTo(temp, 0);
                for (int i = 0; i < temp.Length; i++)
                {
                    ((POtherAlternative)temp[i]).Apply(this);
                }
            }
            if (node.GetFinalAlternative() != null)
            {
                node.GetFinalAlternative().Apply(this);
            }
            OutARule(node);
        }

        public virtual void InALhs(ALhs node)
        {
            DefaultIn(node);
        }

        public virtual void OutALhs(ALhs node)
        {
            DefaultOut(node);
        }

        public override void CaseALhs(ALhs node)
        {
            InALhs(node);
            if (node.GetIdentifier() != null)
            {
                node.GetIdentifier().Apply(this);
            }
            OutALhs(node);
        }

        public virtual void InAOtherAlternative(AOtherAlternative node)
        {
            DefaultIn(node);
        }

        public virtual void OutAOtherAlternative(AOtherAlternative node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The right-hand side is visited before its trailing pipe, matching the text order.
        /// </summary>
        public override void CaseAOtherAlternative(AOtherAlternative node)
        {
            InAOtherAlternative(node);
            if (node.GetRhs() != null)
            {
                node.GetRhs().Apply(this);
            }
            if (node.GetPipe() != null)
            {
                node.GetPipe().Apply(this);
            }
            OutAOtherAlternative(node);
        }

        public virtual void InAFinalAlternative(AFinalAlternative node)
        {
            DefaultIn(node);
        }

        public virtual void OutAFinalAlternative(AFinalAlternative node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The final alternative is the one closed by a semicolon rather than a pipe.
        /// </summary>
        public override void CaseAFinalAlternative(AFinalAlternative node)
        {
            InAFinalAlternative(node);
            if (node.GetRhs() != null)
            {
                node.GetRhs().Apply(this);
            }
            if (node.GetSemicolon() != null)
            {
                node.GetSemicolon().Apply(this);
            }
            OutAFinalAlternative(node);
        }

        public virtual void InARhs(ARhs node)
        {
            DefaultIn(node);
        }

        public virtual void OutARhs(ARhs node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Concatenated items are visited first and the lone trailing atom last, which restores
        /// their written order. Example: with three comma-separated atoms, the first two come from
        /// the concat list and the third from GetRhsAtom.
        /// </summary>
        public override void CaseARhs(ARhs node)
        {
            InARhs(node);
            {
                // Copied to an array first, so changes to the concat list during the walk do not
                // affect which items are visited.
                Object[] temp = new Object[node.GetRhsConcat().Count];
                node.GetRhsConcat().CopyTo(temp, 0);
                for (int i = 0; i < temp.Length; i++)
                {
                    ((PRhsConcat)temp[i]).Apply(this);
                }
            }
            if (node.GetRhsAtom() != null)
            {
                node.GetRhsAtom().Apply(this);
            }
            OutARhs(node);
        }

        public virtual void InARhsConcat(ARhsConcat node)
        {
            DefaultIn(node);
        }

        public virtual void OutARhsConcat(ARhsConcat node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Each concat item is one atom followed by its comma, visited in that order.
        /// </summary>
        public override void CaseARhsConcat(ARhsConcat node)
        {
            InARhsConcat(node);
            if (node.GetRhsAtom() != null)
            {
                node.GetRhsAtom().Apply(this);
            }
            if (node.GetComma() != null)
            {
                node.GetComma().Apply(this);
            }
            OutARhsConcat(node);
        }

        public virtual void InAIdentRhsAtom(AIdentRhsAtom node)
        {
            DefaultIn(node);
        }

        public virtual void OutAIdentRhsAtom(AIdentRhsAtom node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// When a cardinality flag is present, it is visited after the identifier it follows.
        /// </summary>
        public override void CaseAIdentRhsAtom(AIdentRhsAtom node)
        {
            InAIdentRhsAtom(node);
            if (node.GetIdentifier() != null)
            {
                node.GetIdentifier().Apply(this);
            }
            if (node.GetUnaryCardinalityFlag() != null)
            {
                node.GetUnaryCardinalityFlag().Apply(this);
            }
            OutAIdentRhsAtom(node);
        }

        public virtual void InATermRhsAtom(ATermRhsAtom node)
        {
            DefaultIn(node);
        }

        public virtual void OutATermRhsAtom(ATermRhsAtom node)
        {
            DefaultOut(node);
        }

        public override void CaseATermRhsAtom(ATermRhsAtom node)
        {
            InATermRhsAtom(node);
            if (node.GetTerminal() != null)
            {
                node.GetTerminal().Apply(this);
            }
            if (node.GetUnaryCardinalityFlag() != null)
            {
                node.GetUnaryCardinalityFlag().Apply(this);
            }
            OutATermRhsAtom(node);
        }

        public virtual void InAOneOrMoreGroupRhsAtom(
            AOneOrMoreGroupRhsAtom node)
        {
            DefaultIn(node);
        }

        public virtual void OutAOneOrMoreGroupRhsAtom(
            AOneOrMoreGroupRhsAtom node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Square brackets wrap this group. The inner right-hand side is walked recursively between
        /// the two bracket tokens, so nested groups produce nested In/Out calls.
        /// </summary>
        public override void CaseAOneOrMoreGroupRhsAtom(
            AOneOrMoreGroupRhsAtom node)
        {
            InAOneOrMoreGroupRhsAtom(node);
            if (node.GetLsbr() != null)
            {
                node.GetLsbr().Apply(this);
            }
            if (node.GetRhs() != null)
            {
                node.GetRhs().Apply(this);
            }
            if (node.GetRsbr() != null)
            {
                node.GetRsbr().Apply(this);
            }
            OutAOneOrMoreGroupRhsAtom(node);
        }

        public virtual void InAZeroOrMoreGroupRhsAtom(
            AZeroOrMoreGroupRhsAtom node)
        {
            DefaultIn(node);
        }

        public virtual void OutAZeroOrMoreGroupRhsAtom(
            AZeroOrMoreGroupRhsAtom node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Same shape as the square-bracket group, but delimited by curly braces.
        /// </summary>
        public override void CaseAZeroOrMoreGroupRhsAtom(
            AZeroOrMoreGroupRhsAtom node)
        {
            InAZeroOrMoreGroupRhsAtom(node);
            if (node.GetLcbr() != null)
            {
                node.GetLcbr().Apply(this);
            }
            if (node.GetRhs() != null)
            {
                node.GetRhs().Apply(this);
            }
            if (node.GetRcbr() != null)
            {
                node.GetRcbr().Apply(this);
            }
            OutAZeroOrMoreGroupRhsAtom(node);
        }

        public virtual void InAExtendedTokenRhsAtom(
            AExtendedTokenRhsAtom node)
        {
            DefaultIn(node);
        }

        public virtual void OutAExtendedTokenRhsAtom(
            AExtendedTokenRhsAtom node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Has a single token child and nothing nested below it.
        /// </summary>
        public override void CaseAExtendedTokenRhsAtom(
            AExtendedTokenRhsAtom node)
        {
            InAExtendedTokenRhsAtom(node);
            if (node.GetExtendedToken() != null)
            {
                node.GetExtendedToken().Apply(this);
            }
            OutAExtendedTokenRhsAtom(node);
        }

        public virtual void InAGroupRhsAtom(AGroupRhsAtom node)
        {
            DefaultIn(node);
        }

        public virtual void OutAGroupRhsAtom(AGroupRhsAtom node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Parenthesised group. The inner right-hand side may itself contain further groups, and
        /// the walk recurses into them between the two parenthesis tokens.
        /// </summary>
        public override void CaseAGroupRhsAtom(AGroupRhsAtom node)
        {
            InAGroupRhsAtom(node);
            if (node.GetLpar() != null)
            {
                node.GetLpar().Apply(this);
            }
            if (node.GetRhs() != null)
            {
                node.GetRhs().Apply(this);
            }
            if (node.GetRpar() != null)
            {
                node.GetRpar().Apply(this);
            }
            OutAGroupRhsAtom(node);
        }
    }
}
