/*
 * Reads a SableCC 3 grammar file into the SGrammar model. The file-path overload runs the SableCC
 * lexer and parser and hands the root grammar to the static overload. That overload first rejects
 * packages, states and abstract syntax tree sections, then fills helpers, tokens, ignored tokens
 * and productions in that order. Helpers, tokens and productions each go through their own process
 * method, which walks the parsed regular expressions or alternatives. Each throws a
 * MappingException as soon as it meets a construct with no model counterpart. References are built
 * from names only and are not resolved here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using SableEbnfConverter.SableModel;
using org.sablecc.sablecc.node;

namespace SableEbnfConverter
{
    /// <summary>
    /// Maps a SableCC 3 grammar, as SGrammar.ToString() saves it to a ".esab" file, back onto the
    /// SableCC model. Constructs the model has no place for throw a MappingException naming them;
    /// comments are ignored tokens of the grammar and are not read back.
    /// </summary>
    public class SableCCSableMapper : IGrammarMapper
    {
        private static string[] EXTS = new string[] { ".esab" };

        /// <summary>
        /// The reader is closed once mapping finishes or throws. Any exception from lexing, parsing
        /// or mapping propagates to the caller.
        /// </summary>
        public SGrammar MapGrammar(string filePath)
        {
            using (TextReader reader = new StreamReader(filePath))
            {
                org.sablecc.sablecc.lexer.Lexer lexer = new org.sablecc.sablecc.lexer.Lexer(reader);
                org.sablecc.sablecc.parser.Parser parser = new org.sablecc.sablecc.parser.Parser(lexer);
                Start ast = parser.Parse();

                // The root is cast to AGrammar; any other PGrammar kind would fail with
                // InvalidCastException.
                return MapGrammar((AGrammar)ast.GetPGrammar());
            }
        }

        public string TargetGrammarName { get { return "Sable EBNF Converter save file"; } }

        public string[] FileExtensions { get { return EXTS; } }

        /// <summary>
        /// A saved grammar comes back as it was saved.
        /// </summary>
        public bool AllowAutoOptimisation { get { return false; } }

        /// <summary>
        /// The rejections come first, so an unsupported grammar fails before any part of the model
        /// is built.
        /// </summary>
        public static SGrammar MapGrammar(AGrammar grammar)
        {
            if (grammar.GetPackage().Count > 0) throw unsupported("Package");
            if (grammar.GetStates() != null) throw unsupported("States");
            if (grammar.GetAst() != null) throw unsupported("Abstract Syntax Tree");

            SGrammar owner = new SGrammar();
            if (grammar.GetHelpers() != null)
            {
                foreach (AHelperDef def in ((AHelpers)grammar.GetHelpers()).GetHelperDefs())
                {
                    owner.Helpers.Add(processHelper(def, owner));
                }
            }
            if (grammar.GetTokens() != null)
            {
                foreach (ATokenDef def in ((ATokens)grammar.GetTokens()).GetTokenDefs())
                {
                    owner.Tokens.Add(processToken(def, owner));
                }
            }
            if (grammar.GetIgnTokens() != null)
            {
                foreach (TId id in ((AIgnTokens)grammar.GetIgnTokens()).GetListId())
                {
                    // Ignored tokens are kept as name references limited to tokens. A name that
                    // matches no token is not detected here.
                    owner.IgnoredTokens.Add(new SReference(owner) { ReferenceName = id.Text, SearchScope = EReferenceScope.TokensOnly });
                }
            }
            if (grammar.GetProductions() != null)
            {
                foreach (AProd prod in ((AProductions)grammar.GetProductions()).GetProds())
                {
                    owner.Productions.Add(processProduction(prod, owner));
                }
            }
            return owner;
        }

        /// <summary>
        /// Returns rather than throws, so each caller writes "throw unsupported(...)" and the
        /// compiler sees the throw.
        /// </summary>
        private static MappingException unsupported(string construct)
        {
            return new MappingException(EMappingExceptionCategory.NoSensibleTransformation, construct + " has no equivalent in the Sable grammar model.");
        }

        /// <summary>
        /// Each alternative of the regular expression is one helper element. A union of ranges
        /// alone, which SHelper writes for a helper made only of ranges, gives one range each.
        /// </summary>
        private static SHelper processHelper(AHelperDef def, SGrammar owner)
        {
            SHelper helper = new SHelper(owner) { Name = def.GetId().Text };
            IList concats = ((ARegExp)def.GetRegExp()).GetConcats();
            foreach (AConcat concat in concats)
            {
                IList unExps = concat.GetUnExps();
                // An alternative with no pieces adds no element to the helper.
                if (unExps.Count == 0) continue;
                // Any '?', '*' or '+' operator anywhere in the alternative rejects the whole
                // helper.
                if (unExps.Cast<AUnExp>().Any(x => x.GetUnOp() != null)) throw unsupported("Repetition in helper " + helper.Name);

                List<PBasic> basics = unExps.Cast<AUnExp>().Select(x => x.GetBasic()).ToList();
                // Only a single set piece is tried as a union; rangeUnion returns null for
                // anything else.
                List<SCharacterRange> union = basics.Count == 1 ? rangeUnion(basics[0], owner) : null;
                // The ranges are spread out only when the union is the helper's sole alternative.
                // Alongside other alternatives, the set goes to helperElement instead, which keeps
                // [r1 + r2] as r1 with child r2 but rejects [[r1 + r2] + r3] as a nested
                // operation.
                if (union != null && concats.Count == 1)
                {
                    helper.Elements.AddRange(union);
                }
                else if (basics.Count == 1)
                {
                    helper.Elements.Add(helperElement(basics[0], owner));
                }
                else if (basics.All(x => x is AStringBasic || x is ACharBasic))
                {
                    // SHelperLiteral writes a quote as a piece of its own: the pieces are one literal.
                    helper.Elements.Add(new SHelperLiteral(owner) { Value = string.Concat(basics.Select(literalValue)) });
                }
                else
                {
                    // Mixed pieces, such as a reference next to a literal, have no single element
                    // form.
                    throw unsupported("Concatenation in helper " + helper.Name);
                }
            }
            return helper;
        }

        /// <summary>
        /// The ranges of "[r1 + r2]", "[[r1 + r2] + r3]" and so on, or null when the set is not
        /// such a union.
        /// </summary>
        private static List<SCharacterRange> rangeUnion(PBasic basic, SGrammar owner)
        {
            ASetBasic setBasic = basic as ASetBasic;
            if (setBasic == null) return null;
            AIntervalSet interval = setBasic.GetSet() as AIntervalSet;
            if (interval != null)
            {
                return new List<SCharacterRange>() { range(interval, owner) };
            }
            // A set that is not an interval is taken to be an operation; the cast throws
            // otherwise.
            AOperationSet operation = (AOperationSet)setBasic.GetSet();
            List<SCharacterRange> left = rangeUnion(operation.GetLeft(), owner);
            List<SCharacterRange> right = rangeUnion(operation.GetRight(), owner);
            // Only left-nested '+' chains qualify, since the right side must be exactly one range.
            // [[r1 + r2] + r3] gives two ranges on the left and one on the right, three in all.
            // [r1 + [r2 + r3]] has two on the right and returns null. So does any '-', or a side
            // that is not a set.
            if (!(operation.GetBinOp() is APlusBinOp) || left == null || right == null || right.Count != 1) return null;
            left.AddRange(right);
            return left;
        }

        /// <summary>
        /// Maps one piece to a literal, a helper reference, a range or a set operation; anything
        /// else is rejected.
        /// </summary>
        private static SHelperElement helperElement(PBasic basic, SGrammar owner)
        {
            if (basic is AStringBasic || basic is ACharBasic)
            {
                return new SHelperLiteral(owner) { Value = literalValue(basic) };
            }
            if (basic is AIdBasic)
            {
                return new SHelperReference(owner) { ReferenceName = ((AIdBasic)basic).GetId().Text };
            }
            if (basic is ASetBasic)
            {
                PSet set = ((ASetBasic)basic).GetSet();
                if (set is AIntervalSet)
                {
                    return range((AIntervalSet)set, owner);
                }
                // "[x + y]" and "[x - y]" are x with the child y.
                AOperationSet operation = (AOperationSet)set;
                SHelperElement element = helperElement(operation.GetLeft(), owner);
                // An element holds only one child. An operation whose left side is itself an
                // operation already has one, so [[x + y] + z] is rejected.
                if (element.Child != null) throw unsupported("Nested set operation " + basic);
                // Any operator other than '+' is taken as '-'.
                element.ChildOp = operation.GetBinOp() is APlusBinOp ? EHelperChildOp.Add : EHelperChildOp.Subtract;
                element.Child = helperElement(operation.GetRight(), owner);
                return element;
            }
            throw unsupported("Parenthesised expression " + basic);
        }

        private static SCharacterRange range(AIntervalSet interval, SGrammar owner)
        {
            return new SCharacterRange(owner) { StartChar = charValue(interval.GetLeft()), EndChar = charValue(interval.GetRight()) };
        }

        /// <summary>
        /// The text between the quotes of a string, or the character of a char.
        /// </summary>
        private static string literalValue(PBasic basic)
        {
            if (basic is AStringBasic)
            {
                string text = ((AStringBasic)basic).GetString().Text;
                // Drops the first and last characters, the quotes: 'abc' gives abc and '' gives an
                // empty string.
                return text.Substring(1, text.Length - 2);
            }
            return charValue(((ACharBasic)basic).GetChar()).ToString();
        }

        /// <summary>
        /// 'a', 97 and 0x0061 are the same character.
        /// </summary>
        private static char charValue(PChar c)
        {
            if (c is ACharChar)
            {
                // Index 1 is the character between the quotes of a char token such as 'a'.
                return ((ACharChar)c).GetChar().Text[1];
            }
            if (c is ADecChar)
            {
                // Decimal text such as 97 is read with the invariant culture and cast to char,
                // giving 'a'.
                return (char)int.Parse(((ADecChar)c).GetDecChar().Text, CultureInfo.InvariantCulture);
            }
            // Hex text such as 0x0061 loses its two-character prefix before parsing, so 0061 gives
            // 97, the same 'a'.
            return (char)int.Parse(((AHexChar)c).GetHexChar().Text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Each alternative is one token alternative; its pieces stay the elements that print them.
        /// </summary>
        private static SToken processToken(ATokenDef def, SGrammar owner)
        {
            SToken token = new SToken(owner) { Name = def.GetId().Text };
            // States and look-ahead are rejected before any alternative is read.
            if (def.GetStateList() != null) throw unsupported("States of token " + token.Name);
            if (def.GetSlash() != null) throw unsupported("Look-ahead of token " + token.Name);

            // Unlike helpers, an alternative with no pieces still becomes an empty token
            // alternative.
            foreach (AConcat concat in ((ARegExp)def.GetRegExp()).GetConcats())
            {
                SAlt alt = new SAlt();
                foreach (AUnExp unExp in concat.GetUnExps())
                {
                    SElement element = tokenElement(unExp.GetBasic(), owner, token.Name);
                    // A piece without an operator gets OneToOne.
                    element.Multiplicity = multiplicity(unExp.GetUnOp());
                    alt.Elements.Add(element);
                }
                alt.Mode = ElementMode.Token;
                token.Alts.Add(alt);
            }
            return token;
        }

        private static SElement tokenElement(PBasic basic, SGrammar owner, string tokenName)
        {
            // A reference made here leaves SearchScope unset.
            if (basic is AIdBasic)
            {
                return new SReference(owner) { ReferenceName = ((AIdBasic)basic).GetId().Text };
            }
            // A quoted string or a quoted char becomes an embedded literal. A char written as a
            // number falls through to the next case.
            if (basic is AStringBasic || (basic is ACharBasic && ((ACharBasic)basic).GetChar() is ACharChar))
            {
                return new SEmbeddedLiteral() { Value = literalValue(basic) };
            }
            if (basic is ACharBasic)
            {
                // Decimal or hex chars, such as 9 or 0x0009, keep only their character value, not
                // the way they were written.
                return new SSingleSpecialCharacter() { Character = charValue(((ACharBasic)basic).GetChar()) };
            }
            throw unsupported("Set or parenthesised expression in token " + tokenName);
        }

        private static SProd processProduction(AProd aProd, SGrammar owner)
        {
            SProd prod = new SProd(owner) { Name = aProd.GetId().Text };
            // A production-level transform arrow and any alternative transform are both rejected.
            // Alternative names and element names are copied over.
            if (aProd.GetArrow() != null) throw unsupported("Transform of production " + prod.Name);

            foreach (AAlt aAlt in aProd.GetAlts())
            {
                if (aAlt.GetAltTransform() != null) throw unsupported("Transform in production " + prod.Name);
                SAlt alt = new SAlt();
                if (aAlt.GetAltName() != null)
                {
                    alt.Name = aAlt.GetAltName().Text;
                }
                foreach (AElem elem in aAlt.GetElems())
                {
                    // Every element becomes a reference by name, whether it names a token or a
                    // production, and its operator sets the multiplicity.
                    SReference reference = new SReference(owner) { ReferenceName = elem.GetId().Text, Multiplicity = multiplicity(elem.GetUnOp()) };
                    if (elem.GetElemName() != null)
                    {
                        reference.ElementLocalName = elem.GetElemName().Text;
                    }
                    if (elem.GetSpecifier() != null)
                    {
                        // A token specifier narrows the lookup to tokens and any other specifier
                        // to productions. Without a specifier, SearchScope is not set.
                        reference.SearchScope = elem.GetSpecifier() is ATokenSpecifier ? EReferenceScope.TokensOnly : EReferenceScope.ProductionsOnly;
                    }
                    alt.Elements.Add(reference);
                }
                prod.Alternatives.Add(alt);
            }
            return prod;
        }

        private static EMultiplicity multiplicity(PUnOp unOp)
        {
            // Null, meaning no operator, falls through to OneToOne.
            if (unOp is AQMarkUnOp) return EMultiplicity.ZeroToOne;
            if (unOp is AStarUnOp) return EMultiplicity.ZeroToMany;
            if (unOp is APlusUnOp) return EMultiplicity.OneToMany;
            return EMultiplicity.OneToOne;
        }
    }
}
