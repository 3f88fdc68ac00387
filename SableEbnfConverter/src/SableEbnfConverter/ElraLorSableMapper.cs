/*
 * Reads a grammar file with the elralor lexer and parser, then walks the syntax tree top-down into
 * an SGrammar. Each production becomes an SProd, each right-hand-side component an SAlt, and each
 * definition part an SElement with an optional local name and multiplicity. Terminals become
 * references to tokens shared through TokenIndex, groups become generated productions, and STR or
 * INT values pull in a fixed set of helpers and two tokens. All the static methods add tokens,
 * helpers and productions to the one SGrammar passed down, so the output order follows the order
 * in which mapping finishes. Constructs with no mapping throw MappingException or Exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverter
{
    /// <summary>
    /// Instance members serve the IGrammarMapper contract; the mapping itself is static and keeps
    /// no state between calls, since everything builds up in the SGrammar passed along.
    /// </summary>
    public class ElraLorSableMapper : IGrammarMapper
    {
        // Helper names:
        private const String H_PRINTING = "printable_chars";
        /// <summary>
        /// The names the grammar gets look swapped: "sq" is the helper used between double quotes
        /// (it excludes '"'), and "dq" is the one used between single quotes (it excludes '\'').
        /// </summary>
        private const String H_DOUBLE_QUOTED_CHARS = "string_chars_sq";
        private const String H_SINGLE_QUOTED_CHARS = "string_chars_dq";
        /// <summary>
        /// Helper for '0' to '9', which the integer token repeats one or more times.
        /// </summary>
        private const String H_DIGITS = "digits";

        // Fake token names:
        private const String T_STRING = "simple_string";
        /// <summary>
        /// Both token names are also barred when naming literal tokens, so a terminal spelled
        /// simple_int gets a numbered name instead.
        /// </summary>
        private const String T_INTEGER = "simple_int";

        /// <summary>
        /// FileExtensions returns this same array object, not a copy.
        /// </summary>
        private static string[] EXTS = new string[] { ".bnf" };

        /// <summary>
        /// Parser exceptions propagate, and the reader is disposed first by the using block.
        /// </summary>
        public SableEbnfConverter.SableModel.SGrammar MapGrammar(string filePath)
        {
            // The reader is closed once the file is parsed, or when parsing throws.
            elralor.node.Start ast;
            using (TextReader din = new StreamReader(filePath))
            {
                elralor.lexer.Lexer lexer = new elralor.lexer.Lexer(din);
                elralor.parser.Parser parser = new elralor.parser.Parser(lexer);

                ast = parser.Parse();
            }
            // The cast throws InvalidCastException if the tree's grammar node is not an AGrammar.
            elralor.node.AGrammar root = (elralor.node.AGrammar)ast.GetPGrammar();

            return MapGrammar(root);
        }

        public string TargetGrammarName { get { return "Grammar-Zoo Backus–Naur Form"; } }

        public string[] FileExtensions { get { return EXTS; } }

        public bool AllowAutoOptimisation { get { return true; } }

        /// <summary>
        /// Starts from an empty SGrammar. Any top-level element that is not an AProduction aborts
        /// the whole mapping.
        /// </summary>
        public static SableEbnfConverter.SableModel.SGrammar MapGrammar(elralor.node.AGrammar grammar)
        {
            IList prods = grammar.GetProduction();
            SGrammar outputGrammar = new SGrammar();
            foreach (Object o in prods)
            {
                if (o is elralor.node.AProduction)
                {
                    // Group productions and tokens are added while this call runs, so a group's
                    // generated production lands in Productions before the production that uses
                    // it.
                    SGrammarElement gramEl = processProduction((elralor.node.AProduction)o, outputGrammar);
                    outputGrammar.Productions.Add(gramEl);
                }
                else
                {
                    throw new Exception("Element not recognised " + o.GetType());
                }
            }
            return outputGrammar;
        }

        /**
         * The root of a production declaration which is, by necessity, a top-level grammar element.
         * */
        private static SGrammarElement processProduction(elralor.node.AProduction aProd, SGrammar owner)
        {
            // One SAlt per right-hand-side component, in source order; a production with none
            // gives an SProd with no alternatives.
            SProd prod = new SProd(owner);
            prod.Name = aProd.GetIdentifier().Text;
            foreach (elralor.node.ARightHandSideComponent rhsc in aProd.GetRightHandSideComponent())
            {
                SAlt alt = processDefinition(rhsc, owner);
                prod.Alternatives.Add(alt);
            }
            return prod;
        }

        /**
         * An alternative to an enclosing production, each alt of which is represented
         * by one of these.
         * */
        private static SAlt processDefinition(elralor.node.ARightHandSideComponent rhsc, SGrammar owner)
        {
            SAlt alt = new SAlt();
            // The as cast yields null both when there is no definition and when it is another node
            // type, and both cases go to the exception below.
            elralor.node.ADefinition def = rhsc.GetDefinition() as elralor.node.ADefinition;
            if (def == null)
            {
                throw new Exception("Encountered right-hand-side with no Definition element.");
            }
            foreach (elralor.node.ADefinitionPart defPart in def.GetDefinitionPart())
            {
                SElement el = processDefinitionPart(defPart, owner);
                alt.Elements.Add(el);
            }
            return alt;
        }

        /// <summary>
        /// The expression is mapped first, then named, then given a multiplicity. For a group, the
        /// element is the reference to the generated production, so "(a b)*" becomes a zero-to-many
        /// reference to one production holding "a b".
        /// </summary>
        private static SElement processDefinitionPart(elralor.node.ADefinitionPart part, SGrammar owner)
        {
            SElement output = processExpression(part.GetExpression(), owner);
            if (part.GetComponentName() != null)
            {
                // The cast throws if the component name node is of another type.
                output.ElementLocalName = ((elralor.node.AComponentName)part.GetComponentName()).GetIdentifier().Text;
            }
            applyCardinalityToElem(output, part.GetCardinalityMetasymbol());
            return output;
        }

        /// <summary>
        /// Tests the expression against each known node subtype with as casts; the first branch
        /// that matches decides the result, and any other subtype ends in the final exception.
        /// </summary>
        private static SElement processExpression(elralor.node.PExpression exp, SGrammar owner)
        {
            elralor.node.AAnyExpression any = exp as elralor.node.AAnyExpression;
            elralor.node.AValueExpression value = exp as elralor.node.AValueExpression;
            elralor.node.AMarkedExpExpression marked = exp as elralor.node.AMarkedExpExpression;
            elralor.node.ATerminalExpression terminalExp = exp as elralor.node.ATerminalExpression;
            elralor.node.ANonterminalExpression nontermExp = exp as elralor.node.ANonterminalExpression;
            elralor.node.AGroupExpExpression groupExp = exp as elralor.node.AGroupExpExpression;

            SElement rtn;
            if (any != null)
            {
                throw new MappingException(EMappingExceptionCategory.NoSensibleTransformation, "No equivalent for ANY token in Sable grammar.");
            }
            else if (value != null)
            {
                // The helpers and both tokens are created on the first STR or INT met and skipped
                // later by their name checks, so both tokens appear even when only one kind is
                // used.
                createIntegerStringStructures(owner); // If this grammar doesn't already have a defined string and integer token, make some.
                // The comparison is exact and case-sensitive, so "str" falls to the DataLoss
                // exception.
                if (value.GetValueTok().Text == "STR")
                {
                    SReference refer = new SReference(owner);
                    refer.ReferenceName = T_STRING;
                    rtn = refer;
                }
                else if (value.GetValueTok().Text == "INT")
                {
                    SReference refer = new SReference(owner);
                    refer.ReferenceName = T_INTEGER;
                    rtn = refer;
                }
                else
                {
                    throw new MappingException(EMappingExceptionCategory.DataLoss, "Unrecognised value type " + value.GetValueTok().Text);
                }
            }
            else if (marked != null)
            {
                throw new MappingException(EMappingExceptionCategory.NoSensibleTransformation, "Marked expressions are not currently supported.");
            }
            else if (terminalExp != null)
            {
                // Find or make an equivalent token somewhere, return a reference:
                String tokenName = findOrMakeBasicToken(terminalExp.GetTerminal(), owner);
                // The reference carries only the token name; the token itself was added to the
                // grammar or found in TokenIndex.
                SReference refer = new SReference(owner);
                refer.ReferenceName = tokenName;
                rtn = refer;
            }
            else if (nontermExp != null)
            {
                // The reference is by name only; nothing checks here that a production of that
                // name exists.
                SReference refer = new SReference(owner);
                refer.ReferenceName = nontermExp.GetIdentifier().Text;
                rtn = refer;
            }
            else if (groupExp != null)
            {
                // Make a complete new production to capture the parenthesised/bracketed definition,
                // then a reference to that production.
                String prodName = buildGroupProd(groupExp.GetGroupExpression(), owner);
                // The group's production is already in grammar.Productions when this reference is
                // made.
                SReference refer = new SReference(owner);
                refer.ReferenceName = prodName;
                rtn = refer;
            }
            else
            {
                // An epsilon expression ends here, as an error the editor shows.
                throw new MappingException(EMappingExceptionCategory.NoSensibleTransformation, "Unexpected RHS type " + exp.GetType().Name);
            }

            return rtn;

        }

        /// <summary>
        /// Parenthesised and bracketed groups are mapped in the same way; the kind of bracket adds
        /// no multiplicity, which comes only from the cardinality on the enclosing definition part.
        /// </summary>
        private static String buildGroupProd(elralor.node.PGroupExpression pGroupExpression, SGrammar grammar)
        {
            SProd prod = new SProd(grammar);

            // Get components:
            elralor.node.AParenthesisedGroupExpression parenth;
            elralor.node.ABracketedGroupExpression brack;
            IList mandatory, additional;
            if ((parenth = pGroupExpression as elralor.node.AParenthesisedGroupExpression) != null)
            {
                // The cast throws if the default alternative is of another node type.
                mandatory = ((elralor.node.ADefaultGroupAlternative)parenth.GetDefaultGroupAlternative()).GetDefinitionPart();
                additional = parenth.GetAdditionalGroupAlternative();
            }
            else if ((brack = pGroupExpression as elralor.node.ABracketedGroupExpression) != null)
            {
                mandatory = ((elralor.node.ADefaultGroupAlternative)brack.GetDefaultGroupAlternative()).GetDefinitionPart();
                additional = brack.GetAdditionalGroupAlternative();
            }
            else
            {
                // Any other group node type ends mapping with a message-less Exception.
                throw new Exception();
            }

            // Apply those components:
            SAlt rtnalt = new SAlt();
            // The mandatory parts form the first alternative, and each additional group
            // alternative adds one more, in source order.
            prod.Alternatives.Add(rtnalt);
            foreach (elralor.node.ADefinitionPart part in mandatory)
            {
                SElement element = processDefinitionPart(part, grammar);
                rtnalt.Elements.Add(element);
            }
            foreach (elralor.node.AAdditionalGroupAlternative alt in additional)
            {
                rtnalt = new SAlt();
                prod.Alternatives.Add(rtnalt);
                foreach (elralor.node.ADefinitionPart part in alt.GetDefinitionPart())
                {
                    SElement element = processDefinitionPart(part, grammar);
                    rtnalt.Elements.Add(element);
                }
            }

            // The name comes from the production count read after all parts are mapped, so nested
            // groups, which appear earlier in the production list, take lower numbers. A user
            // production already named like "prod3" would still collide.
            String name = "prod" + grammar.Productions.Count;
            // Example: mapping a first production containing "(x (y))", the inner group is
            // finished at count 0 and gets prod0; the outer then reads count 1 and gets prod1; the
            // user production is added after both.
            prod.Name = name;
            grammar.Productions.Add(prod);
            return name;
        }

        /// <summary>
        /// A null cardinality leaves Multiplicity unchanged; any text other than +, * or ? throws.
        /// </summary>
        private static void applyCardinalityToElem(SElement elem, elralor.node.TCardinalityMetasymbol cardinality)
        {
            if (cardinality != null)
            {
                if (cardinality.Text == "+")
                {
                    elem.Multiplicity = EMultiplicity.OneToMany;
                }
                else if (cardinality.Text == "*")
                {
                    elem.Multiplicity = EMultiplicity.ZeroToMany;
                }
                else if (cardinality.Text == "?")
                {
                    elem.Multiplicity = EMultiplicity.ZeroToOne;
                }
                else
                {
                    throw new Exception("Unexpected cardinality symbol '" + cardinality.Text + "'");
                }
            }
        }

        /// <summary>
        /// Returns the name of the token for a terminal, creating the token on the first use of its
        /// text.
        /// </summary>
        private static String findOrMakeBasicToken(elralor.node.TTerminal terminal, SGrammar grammar)
        {
            String literal = terminal.Text;
            if (literal.StartsWith("\"") || literal.StartsWith("'"))
            {
                // Drops the first and last characters whenever the text starts with either quote;
                // for example 'abc' gives abc. Both 'x' and "x" therefore share one key and one
                // token.
                literal = literal.Substring(1, literal.Length - 2);
            }
            String tokenName;
            // TokenIndex is keyed by the unquoted text, so repeated literals reuse one token. The
            // literal text itself becomes the token name, numbered while a token, a production
            // (mapped or still to come in the file) or the string or integer token has it.
            if (grammar.TokenIndex.ContainsKey(literal))
            {
                tokenName = grammar.TokenIndex[literal];
            }
            else
            {
                // Climbs Parent() from the terminal up to the AGrammar node so the names of every
                // production in the file, including those not yet mapped, can be checked.
                elralor.node.Node root = terminal;
                while (!(root is elralor.node.AGrammar)) root = root.Parent();
                // This is a lazy query, so it is evaluated again on each Contains check in the
                // loop below.
                var declared = ((elralor.node.AGrammar)root).GetProduction().OfType<elralor.node.AProduction>().Select(x => x.GetIdentifier().Text);
                tokenName = literal;
                // Tries the literal itself first, then appends numbers starting at 2. Example: for
                // literal a with a production named a, the name becomes a2, or a3 if a2 is also
                // taken.
                for (int i = 2; grammar.Tokens.Any(x => x.Name == tokenName) || grammar.Productions.OfType<SProd>().Any(x => x.Name == tokenName)
                    || declared.Contains(tokenName) || tokenName == T_STRING || tokenName == T_INTEGER; i++)
                {
                    tokenName = literal + i;
                }
                SToken tok = new SToken(grammar);
                tok.Name = tokenName;
                // The token has a single alternative holding the unquoted literal.
                tok.AddElementInNewAlt(new SEmbeddedLiteral() { Value = literal });
                grammar.Tokens.Add(tok);
                // The index entry is added only after the token exists, so later terminals with
                // the same unquoted text reuse this token name.
                grammar.TokenIndex.Add(literal, tokenName);
            }
            return tokenName;
        }

        /**
         * Sable doesn't have a native Integer or String production, so create the structures which
         * would represent them in an equivalent grammar (printables with escapes and the like)
         * and insert that internally.
         * */
        private static void createIntegerStringStructures(SGrammar grammar)
        {
            // Each helper and token is guarded by a check on its name, so repeated calls add
            // nothing new. Printable characters are the range ' ' to '~' plus tab.
            if (!grammar.Helpers.Any(x => x.Name == H_PRINTING))
            {
                SHelper printHelp = new SHelper(grammar);
                printHelp.Name = H_PRINTING;
                printHelp.Elements.Add(new SCharacterRange(grammar) { StartChar = ' ', EndChar = '~' });
                printHelp.Elements.Add(new SCharacterRange(grammar) { StartChar = '\t', EndChar = '\t' });
                grammar.Helpers.Add(printHelp);
            }

            // Printable characters minus the double quote, used between double quotes.
            if (!grammar.Helpers.Any(x => x.Name == H_DOUBLE_QUOTED_CHARS))
            {
                SHelper qStringCharsHelp = new SHelper(grammar);
                qStringCharsHelp.Name = H_DOUBLE_QUOTED_CHARS;
                SHelperReference reference = new SHelperReference(grammar);
                reference.ReferenceName = H_PRINTING;
                reference.Child = new SCharacterRange(grammar) { StartChar = '"', EndChar = '"' };
                reference.ChildOp = EHelperChildOp.Subtract;
                qStringCharsHelp.Elements.Add(reference);
                grammar.Helpers.Add(qStringCharsHelp);
            }

            if (!grammar.Helpers.Any(x => x.Name == H_SINGLE_QUOTED_CHARS))
            {
                SHelper qStringCharsHelp = new SHelper(grammar);
                qStringCharsHelp.Name = H_SINGLE_QUOTED_CHARS;
                SHelperReference reference = new SHelperReference(grammar);
                reference.ReferenceName = H_PRINTING;
                reference.Child = new SCharacterRange(grammar) { StartChar = '\'', EndChar = '\'' };
                reference.ChildOp = EHelperChildOp.Subtract;
                qStringCharsHelp.Elements.Add(reference);
                grammar.Helpers.Add(qStringCharsHelp);
            }

            // The digits helper covers only '0' to '9'.
            if (!grammar.Helpers.Any(x => x.Name == H_DIGITS))
            {
                SHelper qDigitsHelp = new SHelper(grammar);
                qDigitsHelp.Name = H_DIGITS;
                qDigitsHelp.Elements.Add(new SCharacterRange(grammar) { StartChar = '0', EndChar = '9' });
                grammar.Helpers.Add(qDigitsHelp);
            }

            // Neither the double-quoted nor the single-quoted form handles escapes.
            if (!grammar.Tokens.Any(x => x.Name == T_STRING))
            {
                // Two alternatives: text between double quotes or between single quotes, with zero
                // or more inner characters, so an empty "" or '' also matches.
                SToken stok = new SToken(grammar);
                stok.Name = T_STRING;

                SAlt doubleQuotedString = new SAlt();
                stok.Alts.Add(doubleQuotedString);
                doubleQuotedString.Elements.Add(new SEmbeddedLiteral() { Value = "\"" });
                doubleQuotedString.Elements.Add(new SReference(grammar) { ReferenceName = H_DOUBLE_QUOTED_CHARS, Multiplicity = EMultiplicity.ZeroToMany });
                doubleQuotedString.Elements.Add(new SEmbeddedLiteral() { Value = "\"" });

                SAlt singleQuotedString = new SAlt();
                stok.Alts.Add(singleQuotedString);
                singleQuotedString.Elements.Add(new SEmbeddedLiteral() { Value = "'" });
                singleQuotedString.Elements.Add(new SReference(grammar) { ReferenceName = H_SINGLE_QUOTED_CHARS, Multiplicity = EMultiplicity.ZeroToMany });
                singleQuotedString.Elements.Add(new SEmbeddedLiteral() { Value = "'" });

                grammar.Tokens.Add(stok);
            }

            if (!grammar.Tokens.Any(x => x.Name == T_INTEGER))
            {
                SToken stok = new SToken(grammar);
                stok.Name = T_INTEGER;
                // One or more digits with no sign, so "007" matches and "-1" does not.
                stok.AddElementInNewAlt(new SReference(grammar) { ReferenceName = H_DIGITS, Multiplicity = EMultiplicity.OneToMany });
                grammar.Tokens.Add(stok);
            }
        }
    }
}
