/*
 * Reads an EBNF grammar file and builds the equivalent Sable grammar model. The text is parsed to
 * a syntax tree, then each top-level element becomes a comment or a production in source order.
 * Each rule alternative becomes an alternative whose elements are mostly references. Quoted
 * terminals become token definitions, kept in the grammar's Tokens list and found again through
 * TokenIndex. Bracketed, braced and parenthesised groups become generated productions in
 * Productions. Because the helpers append to the shared grammar as they go, a generated production
 * lands in the list before the rule that uses it.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SableEbnfConverter
{
    public class EbnfSableMapper : IGrammarMapper
    {
        public SableEbnfConverter.SableModel.SGrammar MapGrammar(string filePath)
        {
            // The file is lexed and parsed in full before any mapping starts, so a syntax error
            // surfaces from Parse without a partial grammar. The reader is closed either way.
            Ebnf.node.Start ast;
            using (TextReader textReader = new StreamReader(filePath))
            {
                Ebnf.lexer.Lexer lexer = new Ebnf.lexer.Lexer(textReader);

                Ebnf.parser.Parser parser = new Ebnf.parser.Parser(lexer);
                ast = parser.Parse();
            }

            Ebnf.node.AGrammar grammar = (Ebnf.node.AGrammar)ast.GetPGrammar();

            return MapGrammar(grammar);
        }

        public String TargetGrammarName
        {
            get { return "Extended Backus–Naur Form (EBNF)"; }
        }

        /// <summary>
        /// Extensions this mapper claims; FileExtensions returns this same array on each call.
        /// </summary>
        private static String[] EXTS = new String[] { ".ebnf" };

        public String[] FileExtensions
        {
            get { return EXTS; }
        }

        public bool AllowAutoOptimisation
        {
            get { return true; }
        }

        /// <summary>
        /// Elements are mapped one at a time in file order, and each result is appended after any
        /// productions its own mapping created. Example: starting from an empty list, a rule
        /// containing one group yields prod0 for the group at position 0, then the rule at position
        /// 1.
        /// </summary>
        public static SableModel.SGrammar MapGrammar(Ebnf.node.AGrammar grammar)
        {
            // map EBNF file (grammar variable) to Sable model
            IList elements = grammar.GetElement();

            SableModel.SGrammar outGrammar = new SableModel.SGrammar();

            foreach (Object element in elements)
            {
                SableModel.SGrammarElement createdElement;
                if (element is Ebnf.node.ACommentElement)
                {
                    createdElement = processComment((Ebnf.node.ACommentElement)element, outGrammar);
                }
                else if (element is Ebnf.node.ARuleElement)
                {
                    createdElement = processRule((Ebnf.node.ARuleElement)element, outGrammar);
                }
                else
                {
                    // Only comment and rule elements are handled; any other node type stops the
                    // whole mapping with an exception.
                    throw new Exception("Element not recognised " + element.GetType());
                }

                outGrammar.Productions.Add(createdElement);
            }

            return outGrammar;
        }

        /// <summary>
        /// A rule is made up of a set of simple expressions (alternatives separated by pipes).  We create Alternatives
        /// in the Sable grammar model by using names built from the rule name and a numbered suffix, except when there is only one alternative.
        /// </summary>
        private static SableModel.SGrammarElement processRule(Ebnf.node.ARuleElement aRuleElement, SableEbnfConverter.SableModel.SGrammar owner)
        {
            SableModel.SProd rule = new SableModel.SProd(owner);

            Ebnf.node.ARule ruleNode = (Ebnf.node.ARule)aRuleElement.GetRule();

            List<Ebnf.node.ARhs> alternatives = new List<Ebnf.node.ARhs>();

            rule.Name = ((Ebnf.node.ALhs)ruleNode.GetLhs()).GetIdentifier().Text;

            // Pipe-terminated alternatives come first in the tree, so they are collected before
            // the semicolon-terminated one to keep source order.
            foreach (object item in ruleNode.GetOtherAlternative())
            {
                alternatives.Add((Ebnf.node.ARhs)((Ebnf.node.AOtherAlternative)item).GetRhs());
            }
            alternatives.Add((Ebnf.node.ARhs)((Ebnf.node.AFinalAlternative)ruleNode.GetFinalAlternative()).GetRhs());

            // Example: a = b | c ; gives alternatives named a_alt1 and a_alt2, because the suffix
            // is i + 1; a = b ; gives a single alternative with no name set.
            bool addSuffixToNames = alternatives.Count > 1;

            for (int i = 0; i < alternatives.Count; i++)
            {
                Ebnf.node.ARhs alt = alternatives[i];

                SableModel.SAlt alternative = new SableModel.SAlt();

                if (addSuffixToNames)
                {
                    alternative.Name = rule.Name + "_alt" + (i + 1);
                }

                IEnumerable<SableModel.SElement> elements = processRhsAtoms(alt, owner);
                alternative.Elements.AddRange(elements);

                rule.Alternatives.Add(alternative);
            }

            return rule;
        }

        /// <summary>
        /// Returns the alternative's elements in written order. As a side effect, each group among
        /// them appends a generated production to owner.
        /// </summary>
        private static IEnumerable<SableModel.SElement> processRhsAtoms(Ebnf.node.ARhs rhs, SableModel.SGrammar owner)
        {
            List<Ebnf.node.PRhsAtom> atoms = new List<Ebnf.node.PRhsAtom>();

            IList<SableModel.SElement> subElems = new List<SableModel.SElement>();

            // add any atoms in the concat before the last atom
            foreach (Ebnf.node.ARhsConcat atom in rhs.GetRhsConcat())
            {
                atoms.Add(atom.GetRhsAtom());
            }

            // finally add the last atom so that they are all added in the correct order
            atoms.Add(rhs.GetRhsAtom());

            foreach (Ebnf.node.PRhsAtom _atom in atoms)
            {
                SableModel.SElement sableAtom = processAtom(_atom, owner);
                subElems.Add(sableAtom);
            }

            return subElems;
        }

        /// <summary>
        /// Dispatches on the atom kind. Terminals and groups may add tokens or productions to owner
        /// before the element for the atom is returned.
        /// </summary>
        private static SableModel.SElement processAtom(Ebnf.node.PRhsAtom atom, SableModel.SGrammar owner)
        {
            if (atom is Ebnf.node.AIdentRhsAtom)
            {
                Ebnf.node.AIdentRhsAtom identAtom = (Ebnf.node.AIdentRhsAtom)atom;
                SableModel.SReference reference = new SableModel.SReference(owner);
                reference.ReferenceName = identAtom.GetIdentifier().Text;

                // Only '*' and '+' change the multiplicity; any other flag text leaves the
                // reference with the multiplicity SReference starts with.
                if (identAtom.GetUnaryCardinalityFlag() != null)
                {
                    if (identAtom.GetUnaryCardinalityFlag().Text == "*")
                    {
                        reference.Multiplicity = SableModel.EMultiplicity.ZeroToMany;
                    }
                    else if (identAtom.GetUnaryCardinalityFlag().Text == "+")
                    {
                        reference.Multiplicity = SableModel.EMultiplicity.OneToMany;
                    }
                }

                return reference;
            }
            else if (atom is Ebnf.node.ATermRhsAtom)
            {
                Ebnf.node.ATermRhsAtom termAtom = (Ebnf.node.ATermRhsAtom)atom;
                // Drops the first and last characters, so "if" becomes if. A terminal of two
                // characters or fewer keeps its text unchanged.
                String literalText = termAtom.GetTerminal().Text;
                // strip quote marks
                if (literalText.Length > 2)
                    literalText = literalText.Substring(1, literalText.Length - 2);

                String tokenName;

                if (owner.TokenIndex.ContainsKey(literalText))
                {
                    tokenName = owner.TokenIndex[literalText];
                }
                else
                {
                    // The token name is the literal text itself, numbered while a token or a rule
                    // (mapped or still to come in the file) has it. Two references to the same
                    // literal resolve to the same name.
                    Ebnf.node.Node root = termAtom;
                    while (!(root is Ebnf.node.AGrammar)) root = root.Parent();
                    // Rule names are collected from the whole parsed file by walking parent links
                    // up to the grammar node, so a token cannot take a name that a later rule
                    // uses. The query is lazy and re-runs on every loop check.
                    var declared = ((Ebnf.node.AGrammar)root).GetElement().OfType<Ebnf.node.ARuleElement>()
                        .Select(x => ((Ebnf.node.ALhs)((Ebnf.node.ARule)x.GetRule()).GetLhs()).GetIdentifier().Text);
                    tokenName = literalText; // no escaping needed
                    // Numbering starts at 2 and climbs until no token, mapped production or
                    // declared rule has the name. Example: for the literal if, with a rule named
                    // if and a token if2 already present, the result is if3.
                    for (int i = 2; owner.Tokens.Any(x => x.Name == tokenName) || owner.Productions.OfType<SableModel.SProd>().Any(x => x.Name == tokenName)
                        || declared.Contains(tokenName); i++)
                    {
                        tokenName = literalText + i;
                    }
                    // The new token holds one alternative containing the literal text. Recording
                    // it in TokenIndex lets later occurrences skip this naming step.
                    SableModel.SToken term = new SableModel.SToken(owner);
                    term.Name = tokenName;
                    term.AddElementInNewAlt(new SableEbnfConverter.SableModel.SEmbeddedLiteral() { Value = literalText });
                    owner.Tokens.Add(term);
                    owner.TokenIndex.Add(literalText, tokenName);
                }

                SableModel.SReference reference2 = new SableModel.SReference(owner);
                reference2.ReferenceName = tokenName;

                // Same flag handling as for identifier atoms.
                if (termAtom.GetUnaryCardinalityFlag() != null)
                {
                    if (termAtom.GetUnaryCardinalityFlag().Text == "*")
                    {
                        reference2.Multiplicity = SableModel.EMultiplicity.ZeroToMany;
                    }
                    else if (termAtom.GetUnaryCardinalityFlag().Text == "+")
                    {
                        reference2.Multiplicity = SableModel.EMultiplicity.OneToMany;
                    }
                }

                return reference2;
            }
            else if (atom is Ebnf.node.AOneOrMoreGroupRhsAtom)
            {
                Ebnf.node.AOneOrMoreGroupRhsAtom groupAtom = (Ebnf.node.AOneOrMoreGroupRhsAtom)atom;
                Ebnf.node.ARhs rhs = (Ebnf.node.ARhs)groupAtom.GetRhs();

                // The group's contents become a separate production, and the reference carries the
                // repetition.
                String prodName = buildProd(owner, rhs);

                return new SableModel.SReference(owner) { ReferenceName = prodName, Multiplicity = SableModel.EMultiplicity.OneToMany };
            }
            else if (atom is Ebnf.node.AZeroOrMoreGroupRhsAtom)
            {
                Ebnf.node.AZeroOrMoreGroupRhsAtom groupAtom = (Ebnf.node.AZeroOrMoreGroupRhsAtom)atom;
                Ebnf.node.ARhs rhs = (Ebnf.node.ARhs)groupAtom.GetRhs();

                String prodName = buildProd(owner, rhs);

                return new SableModel.SReference(owner) { ReferenceName = prodName, Multiplicity = SableModel.EMultiplicity.ZeroToMany };
            } 
            else if (atom is Ebnf.node.AExtendedTokenRhsAtom)
            {
                Ebnf.node.AExtendedTokenRhsAtom tokenAtom = (Ebnf.node.AExtendedTokenRhsAtom)atom;
                // Extended token text is passed through as written; no token or production is
                // created for it.
                return new SableModel.SExtendedToken() { Content = tokenAtom.GetExtendedToken().Text };
            }
            else if (atom is Ebnf.node.AGroupRhsAtom) // Nested expression
            {
                Ebnf.node.AGroupRhsAtom groupAtom = (Ebnf.node.AGroupRhsAtom)atom;
                Ebnf.node.ARhs rhs = (Ebnf.node.ARhs)groupAtom.GetRhs();

                String prodName = buildProd(owner, rhs);

                // A plain group is referenced once, with no multiplicity set.
                return new SableModel.SReference(owner) { ReferenceName = prodName };
            }

            // Reached only for an atom kind that none of the branches above handles.
            throw new Exception("Unexpected type " + atom.GetType().Name);
        }

        /// <summary>
        /// The inner elements are mapped before the name is chosen, so a group nested inside this
        /// one is numbered and added first. Example: with 2 productions already listed, ( a ( b ) )
        /// gives prod2 for ( b ) and prod3 for the outer group.
        /// </summary>
        private static String buildProd(SableModel.SGrammar owner, Ebnf.node.ARhs rhs)
        {
            // Nested prod
            SableModel.SProd prod = new SableModel.SProd(owner);

            SableModel.SAlt alt = new SableModel.SAlt();

            alt.Elements.AddRange(processRhsAtoms(rhs, owner));

            // The name comes from the current list length, which counts comments and rules already
            // mapped as well as earlier generated productions.
            String prodName = "prod" + owner.Productions.Count;
            prod.Name = prodName;

            prod.Alternatives.Add(alt);

            owner.Productions.Add(prod);
            return prodName;
        }

        private static SableModel.SGrammarElement processComment(Ebnf.node.ACommentElement aCommentElement, SableEbnfConverter.SableModel.SGrammar owner)
        {
            SableModel.SComment comment = new SableModel.SComment(owner);

            // The comment token's text is copied into the model unchanged.
            comment.CommentText = aCommentElement.GetComment().Text;

            return comment;
        }
    }
}
