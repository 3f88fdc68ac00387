/*
 * Walks an EBNF syntax tree depth-first, visiting each node's children from last to first, the
 * mirror of source order. Each Case method calls the node's In hook, applies every child in
 * reverse, then calls its Out hook, so a node's Out runs only after its whole subtree. All In and
 * Out hooks forward to DefaultIn and DefaultOut, which do nothing. A subclass overrides only the
 * hooks it needs and leaves the traversal to this class.
 */
using Ebnf.node;

namespace Ebnf.analysis {
  /// <summary>
  /// Each Case method overrides the base class version for one node type.
  /// </summary>
  public class ReversedDepthFirstAdapter : AnalysisAdapter {
    public virtual void InStart(Start node) {
      this.DefaultIn(node);
    }

    public virtual void OutStart(Start node) {
      this.DefaultOut(node);
    }

    /// <summary>
    /// Empty by default, so a subclass can act on every node at once by overriding this instead of
    /// each In hook.
    /// </summary>
    public virtual void DefaultIn(Node node) {

    }

    /// <summary>
    /// Runs after all of a node's children have been visited; empty by default, like DefaultIn.
    /// </summary>
    public virtual void DefaultOut(Node node) {

    }

    public override void CaseStart(Start node) {
      this.InStart(node);
      // EOF comes before the grammar in this reversed walk. Neither child is null-checked, so a
      // Start must hold both.
      node.GetEOF().Apply(this);
      node.GetPGrammar().Apply(this);
      this.OutStart(node);
    }

    public virtual void InAGrammar(AGrammar node) {
      this.DefaultIn(node);
    }

    public virtual void OutAGrammar(AGrammar node) {
      this.DefaultOut(node);
    }

    public override void CaseAGrammar(AGrammar node) {
      this.InAGrammar(node);
      {
        // The elements are copied into an array before any of them is visited, so a visitor that
        // edits the element list does not change which elements this loop reaches. The list itself
        // is not null-checked.
        object[] temp_1 = new object[node.GetElement().Count];
        node.GetElement().CopyTo(temp_1, 0);
        // The index runs from Count-1 down to 0. With elements e0, e1, e2 it visits e2, then e1,
        // then e0; with no elements the body never runs.
        for(int i_2 = temp_1.Length - 1; i_2 >= 0; i_2--) {
          ((PElement) temp_1[i_2]).Apply(this);
        }
      }
      // Reached only after every element's subtree, so an OutAGrammar override sees whatever the
      // visits to all rules produced.
      this.OutAGrammar(node);
    }

    public virtual void InARuleElement(ARuleElement node) {
      this.DefaultIn(node);
    }

    public virtual void OutARuleElement(ARuleElement node) {
      this.DefaultOut(node);
    }

    public override void CaseARuleElement(ARuleElement node) {
      this.InARuleElement(node);
      // Optional single children are null-checked and skipped when absent; every Case method below
      // follows this pattern.
      if(node.GetRule() != null) {
        node.GetRule().Apply(this);
      }
      this.OutARuleElement(node);
    }

    public virtual void InACommentElement(ACommentElement node) {
      this.DefaultIn(node);
    }

    public virtual void OutACommentElement(ACommentElement node) {
      this.DefaultOut(node);
    }

    public override void CaseACommentElement(ACommentElement node) {
      this.InACommentElement(node);
      if(node.GetComment() != null) {
        node.GetComment().Apply(this);
      }
      this.OutACommentElement(node);
    }

    public virtual void InARule(ARule node) {
      this.DefaultIn(node);
    }

    public virtual void OutARule(ARule node) {
      this.DefaultOut(node);
    }

    public override void CaseARule(ARule node) {
      this.InARule(node);
      // Visit order for a rule is the final alternative, then the other alternatives from last to
      // first, then the equals sign, and the left-hand side last.
      if(node.GetFinalAlternative() != null) {
        node.GetFinalAlternative().Apply(this);
      }
      {
        // Same copy-then-reverse loop as in CaseAGrammar.
        object[] temp_1 = new object[node.GetOtherAlternative().Count];
        node.GetOtherAlternative().CopyTo(temp_1, 0);
        for(int i_2 = temp_1.Length - 1; i_2 >= 0; i_2--) {
          ((POtherAlternative) temp_1[i_2]).Apply(this);
        }
      }
      if(node.GetEq() != null) {
        node.GetEq().Apply(this);
      }
      if(node.GetLhs() != null) {
        node.GetLhs().Apply(this);
      }
      this.OutARule(node);
    }

    public virtual void InALhs(ALhs node) {
      this.DefaultIn(node);
    }

    public virtual void OutALhs(ALhs node) {
      this.DefaultOut(node);
    }

    public override void CaseALhs(ALhs node) {
      this.InALhs(node);
      if(node.GetIdentifier() != null) {
        node.GetIdentifier().Apply(this);
      }
      this.OutALhs(node);
    }

    public virtual void InAOtherAlternative(AOtherAlternative node) {
      this.DefaultIn(node);
    }

    public virtual void OutAOtherAlternative(AOtherAlternative node) {
      this.DefaultOut(node);
    }

    public override void CaseAOtherAlternative(AOtherAlternative node) {
      this.InAOtherAlternative(node);
      // The pipe follows the right-hand side in the source ("b |"), so it is visited first here.
      if(node.GetPipe() != null) {
        node.GetPipe().Apply(this);
      }
      if(node.GetRhs() != null) {
        node.GetRhs().Apply(this);
      }
      this.OutAOtherAlternative(node);
    }

    public virtual void InAFinalAlternative(AFinalAlternative node) {
      this.DefaultIn(node);
    }

    public virtual void OutAFinalAlternative(AFinalAlternative node) {
      this.DefaultOut(node);
    }

    public override void CaseAFinalAlternative(AFinalAlternative node) {
      this.InAFinalAlternative(node);
      // Semicolon before the right-hand side, in keeping with the pipe-first order used for the
      // other alternatives.
      if(node.GetSemicolon() != null) {
        node.GetSemicolon().Apply(this);
      }
      if(node.GetRhs() != null) {
        node.GetRhs().Apply(this);
      }
      this.OutAFinalAlternative(node);
    }

    public virtual void InARhs(ARhs node) {
      this.DefaultIn(node);
    }

    public virtual void OutARhs(ARhs node) {
      this.DefaultOut(node);
    }

    public override void CaseARhs(ARhs node) {
      this.InARhs(node);
      // The trailing atom is visited first, then the concatenations ("atom ,") before it in the
      // source, from last to first.
      if(node.GetRhsAtom() != null) {
        node.GetRhsAtom().Apply(this);
      }
      {
        // With concatenations c0, c1 and trailing atom a, the full order is a, c1, c0. Each
        // concatenation in turn visits its comma before its atom.
        object[] temp_1 = new object[node.GetRhsConcat().Count];
        node.GetRhsConcat().CopyTo(temp_1, 0);
        for(int i_2 = temp_1.Length - 1; i_2 >= 0; i_2--) {
          ((PRhsConcat) temp_1[i_2]).Apply(this);
        }
      }
      this.OutARhs(node);
    }

    public virtual void InARhsConcat(ARhsConcat node) {
      this.DefaultIn(node);
    }

    public virtual void OutARhsConcat(ARhsConcat node) {
      this.DefaultOut(node);
    }

    public override void CaseARhsConcat(ARhsConcat node) {
      this.InARhsConcat(node);
      // Comma first, then its atom, the reverse of the "atom ," form.
      if(node.GetComma() != null) {
        node.GetComma().Apply(this);
      }
      if(node.GetRhsAtom() != null) {
        node.GetRhsAtom().Apply(this);
      }
      this.OutARhsConcat(node);
    }

    public virtual void InAIdentRhsAtom(AIdentRhsAtom node) {
      this.DefaultIn(node);
    }

    public virtual void OutAIdentRhsAtom(AIdentRhsAtom node) {
      this.DefaultOut(node);
    }

    public override void CaseAIdentRhsAtom(AIdentRhsAtom node) {
      this.InAIdentRhsAtom(node);
      // The optional cardinality flag is visited before the identifier; the terminal atom below
      // does the same.
      if(node.GetUnaryCardinalityFlag() != null) {
        node.GetUnaryCardinalityFlag().Apply(this);
      }
      if(node.GetIdentifier() != null) {
        node.GetIdentifier().Apply(this);
      }
      this.OutAIdentRhsAtom(node);
    }

    public virtual void InATermRhsAtom(ATermRhsAtom node) {
      this.DefaultIn(node);
    }

    public virtual void OutATermRhsAtom(ATermRhsAtom node) {
      this.DefaultOut(node);
    }

    public override void CaseATermRhsAtom(ATermRhsAtom node) {
      this.InATermRhsAtom(node);
      if(node.GetUnaryCardinalityFlag() != null) {
        node.GetUnaryCardinalityFlag().Apply(this);
      }
      if(node.GetTerminal() != null) {
        node.GetTerminal().Apply(this);
      }
      this.OutATermRhsAtom(node);
    }

    public virtual void InAOneOrMoreGroupRhsAtom(AOneOrMoreGroupRhsAtom node) {
      this.DefaultIn(node);
    }

    public virtual void OutAOneOrMoreGroupRhsAtom(AOneOrMoreGroupRhsAtom node) {
      this.DefaultOut(node);
    }

    public override void CaseAOneOrMoreGroupRhsAtom(AOneOrMoreGroupRhsAtom node) {
      this.InAOneOrMoreGroupRhsAtom(node);
      // Group atoms visit the closing bracket, then the inner right-hand side, then the opening
      // bracket. The nested Rhs is therefore walked in reverse too, between the two brackets.
      if(node.GetRsbr() != null) {
        node.GetRsbr().Apply(this);
      }
      if(node.GetRhs() != null) {
        node.GetRhs().Apply(this);
      }
      if(node.GetLsbr() != null) {
        node.GetLsbr().Apply(this);
      }
      this.OutAOneOrMoreGroupRhsAtom(node);
    }

    public virtual void InAZeroOrMoreGroupRhsAtom(AZeroOrMoreGroupRhsAtom node) {
      this.DefaultIn(node);
    }

    public virtual void OutAZeroOrMoreGroupRhsAtom(AZeroOrMoreGroupRhsAtom node) {
      this.DefaultOut(node);
    }

    public override void CaseAZeroOrMoreGroupRhsAtom(AZeroOrMoreGroupRhsAtom node) {
      this.InAZeroOrMoreGroupRhsAtom(node);
      // Same closing-bracket, inner, opening-bracket order as the one-or-more group, using braces.
      if(node.GetRcbr() != null) {
        node.GetRcbr().Apply(this);
      }
      if(node.GetRhs() != null) {
        node.GetRhs().Apply(this);
      }
      if(node.GetLcbr() != null) {
        node.GetLcbr().Apply(this);
      }
      this.OutAZeroOrMoreGroupRhsAtom(node);
    }

    public virtual void InAExtendedTokenRhsAtom(AExtendedTokenRhsAtom node) {
      this.DefaultIn(node);
    }

    public virtual void OutAExtendedTokenRhsAtom(AExtendedTokenRhsAtom node) {
      this.DefaultOut(node);
    }

    public override void CaseAExtendedTokenRhsAtom(AExtendedTokenRhsAtom node) {
      this.InAExtendedTokenRhsAtom(node);
      // There is only one child here, so the reverse order changes nothing.
      if(node.GetExtendedToken() != null) {
        node.GetExtendedToken().Apply(this);
      }
      this.OutAExtendedTokenRhsAtom(node);
    }

    public virtual void InAGroupRhsAtom(AGroupRhsAtom node) {
      this.DefaultIn(node);
    }

    public virtual void OutAGroupRhsAtom(AGroupRhsAtom node) {
      this.DefaultOut(node);
    }

    public override void CaseAGroupRhsAtom(AGroupRhsAtom node) {
      this.InAGroupRhsAtom(node);
      // Parentheses follow the same closing-first order as the bracketed groups.
      if(node.GetRpar() != null) {
        node.GetRpar().Apply(this);
      }
      if(node.GetRhs() != null) {
        node.GetRhs().Apply(this);
      }
      if(node.GetLpar() != null) {
        node.GetLpar().Apply(this);
      }
      this.OutAGroupRhsAtom(node);
    }
  }
}
