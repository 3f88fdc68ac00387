/*
 * Builds grammars by hand and checks SGrammar and GrammarProcessor against them. MappedGrammar
 * copies what the mappers produce: literal tokens named after their text, helpers with ranges and
 * a subtracted child, unnamed alternatives and repeated references. It fails validation until
 * CleanGrammar renames elements and references. Other tests check ToString section order and
 * quoting, FindNamedElement precedence, and how element errors reach the grammar's validation
 * result. Two tests pass ToString output to SableCC.Run and expect exit code 0.
 */
using System.Collections.Generic;
using System.Linq;
using SableEbnfConverter.SableModel;
using Xunit;

namespace SableEbnfConverter.Tests.SableModel
{
    public class SGrammarTests
    {
        /// <summary>
        /// Finds or makes the token for a literal the way the mappers do, and refers to it.
        /// </summary>
        private static SReference literal(SGrammar g, string text)
        {
            // TokenIndex maps literal text to a token name, so a second call with "+" reuses the
            // first token instead of adding another.
            if (!g.TokenIndex.ContainsKey(text))
            {
                // The token is first named after the literal text itself; CleanGrammar later
                // renames "+" to plus and updates the index.
                var token = new SToken(g) { Name = text };
                token.AddElementInNewAlt(new SEmbeddedLiteral() { Value = text });
                g.Tokens.Add(token);
                g.TokenIndex.Add(text, text);
            }
            // The reference takes its name from the index, which holds the renamed token name
            // after cleaning.
            return new SReference(g) { ReferenceName = g.TokenIndex[text] };
        }

        private static SAlt alt(string name, params SElement[] elements)
        {
            // A null name leaves the alternative unnamed; CleanGrammar then names Exp's two as
            // exp_alt1 and exp_alt2.
            var a = new SAlt() { Name = name };
            a.Elements.AddRange(elements);
            return a;
        }

        /// <summary>
        /// A grammar as the mappers build it: literal tokens, helpers with ranges and a subtracted
        /// child, a production referring twice to the same element, unnamed alternatives, a comment.
        /// </summary>
        internal static SGrammar MappedGrammar()
        {
            var g = new SGrammar();
            var printable = new SHelper(g) { Name = "printable_chars" };
            printable.Elements.Add(new SCharacterRange(g) { StartChar = ' ', EndChar = '~' });
            // A one-character range from tab to tab, which cleaned output writes as [0x0009 ..
            // 0x0009].
            printable.Elements.Add(new SCharacterRange(g) { StartChar = '\t', EndChar = '\t' });
            var stringChars = new SHelper(g) { Name = "String-Chars" };
            // The Subtract child takes the double quote out of printable_chars, written as
            // [printable_chars - ['"' .. '"']].
            stringChars.Elements.Add(new SHelperReference(g) { ReferenceName = "printable_chars", ChildOp = EHelperChildOp.Subtract,
                Child = new SCharacterRange(g) { StartChar = '"', EndChar = '"' } });
            g.Helpers.Add(printable);
            g.Helpers.Add(stringChars);

            var text = new SToken(g) { Name = "Text" };
            var textAlt = new SAlt();
            textAlt.Elements.Add(new SEmbeddedLiteral() { Value = "\"" });
            textAlt.Elements.Add(new SReference(g) { ReferenceName = "String-Chars", Multiplicity = EMultiplicity.ZeroToMany });
            textAlt.Elements.Add(new SEmbeddedLiteral() { Value = "\"" });
            text.Alts.Add(textAlt);
            g.Tokens.Add(text);

            g.Productions.Add(new SComment(g) { CommentText = "(* expressions *)" });
            var exp = new SProd(g) { Name = "Exp" };
            // Exp refers to itself and to Term, and its "+" goes through the shared literal token.
            exp.Alternatives.Add(alt(null, new SReference(g) { ReferenceName = "Exp" }, literal(g, "+"), new SReference(g) { ReferenceName = "Term" }));
            exp.Alternatives.Add(alt(null, new SReference(g) { ReferenceName = "Term" }));
            var term = new SProd(g) { Name = "Term" };
            // Text is referred to twice in one alternative; cleaning labels the two references
            // [text1] and [text2].
            term.Alternatives.Add(alt("Text_Alt", literal(g, "class"), new SReference(g) { ReferenceName = "Text" }, literal(g, "+"), new SReference(g) { ReferenceName = "Text" }));
            g.Productions.Add(exp);
            g.Productions.Add(term);
            return g;
        }

        private static IEnumerable<ValidateResult> errors(SGrammar g)
        {
            return g.Validate().FlattenHierarchy().Where(x => x.Level >= ValidationLevel.Error);
        }

        [Fact]
        public void CleanedMappedGrammarValidatesAndSableCCAcceptsIt()
        {
            var g = MappedGrammar();
            // Before cleaning, the mapped grammar must have errors, so passing after cleaning
            // proves CleanGrammar fixed them.
            Assert.NotEmpty(errors(g));

            GrammarProcessor.CleanGrammar(g);

            Assert.Empty(errors(g));
            Assert.Equal(ValidationLevel.Valid, g.LastValidationResult.Level);
            string output;
            // An exit code of 0 means SableCC accepted the grammar; the failure message carries
            // the grammar text and SableCC's output.
            Assert.True(SableCC.Run(g.ToString(), out output) == 0, g + "\n" + output);
        }

        [Fact]
        public void CleanGrammarRenamesElementsAndTheirReferences()
        {
            var g = MappedGrammar();
            GrammarProcessor.CleanGrammar(g);

            Assert.Equal(new[] { "printable_chars", "stringminuchars" }, g.Helpers.Select(x => x.Name));
            // The names of the "+" and "class" literal tokens are replaced, and TokenIndex follows
            // the new names.
            Assert.Equal(new[] { "text", "plus", "classkw" }, g.Tokens.Select(x => x.Name));
            Assert.Equal("plus", g.TokenIndex["+"]);
            Assert.Equal("classkw", g.TokenIndex["class"]);
            var exp = (SProd)g.FindNamedElement("exp", EReferenceMode.Any, EReferenceScope.Default);
            Assert.Equal(new[] { "exp_alt1", "exp_alt2" }, exp.Alternatives.Select(x => x.Name));
            // Substring removes the 11-character "{exp_alt1} " prefix and compares the elements
            // only.
            Assert.Equal("exp plus term", exp.Alternatives[0].ToString().Substring("{exp_alt1} ".Length));
            var term = g.Productions.OfType<SProd>().Last();
            Assert.Equal("{text_alt} classkw [text1]:text plus [text2]:text", term.Alternatives[0].ToString());
            Assert.Equal("stringminuchars = [printable_chars - ['\"' .. '\"']];", g.Helpers[1].ToString());
            // The two ranges of printable_chars are joined with + in one set.
            Assert.Equal("printable_chars = [[' ' .. '~'] + [0x0009 .. 0x0009]];", g.Helpers[0].ToString());
        }

        [Fact]
        public void ToStringWritesTheSectionsInSableCCOrderAndLeavesEmptyOnesOut()
        {
            var g = new SGrammar();
            var blank = new SToken(g) { Name = "blank" };
            blank.AddElementInNewAlt(new SEmbeddedLiteral() { Value = " " });
            g.Tokens.Add(blank);
            g.IgnoredTokens.Add(new SReference(g) { ReferenceName = "blank" });
            var s = new SProd(g) { Name = "s" };
            // OneToMany is written as a trailing plus sign.
            s.Alternatives.Add(alt(null, new SReference(g) { ReferenceName = "blank", Multiplicity = EMultiplicity.OneToMany }));
            g.Productions.Add(new SComment(g) { CommentText = "a */ b" });
            g.Productions.Add(s);

            Assert.Equal("Tokens\r\n\tblank = ' ';\r\n\r\nIgnored Tokens\r\n\tblank;\r\n\r\n"
                + "Productions\r\n\t/* a * / b */\r\n\ts = blank+;\r\n\r\n", g.ToString());
        }

        [Fact]
        public void LiteralsHoldingQuotesAreWrittenSoSableCCAcceptsThem()
        {
            var g = new SGrammar();
            var quoted = new SToken(g) { Name = "quoted" };
            var values = new SAlt();
            // Each value holds single quotes at a different place: inside, around, doubled and
            // alone.
            foreach (string value in new[] { "don't", "'a'", "x''y", "'" })
            {
                values.Elements.Add(new SEmbeddedLiteral() { Value = value });
            }
            quoted.Alts.Add(values);
            g.Tokens.Add(quoted);
            var helper = new SHelper(g) { Name = "donsquott" };
            // A helper literal holding a quote checks quoting in the Helpers section too.
            helper.Elements.Add(new SHelperLiteral(g) { Value = "don't" });
            g.Helpers.Add(helper);
            var helped = new SToken(g) { Name = "helped" };
            helped.AddElementInNewAlt(new SReference(g) { ReferenceName = "donsquott" });
            g.Tokens.Add(helped);

            string output;
            Assert.True(SableCC.Run(g.ToString(), out output) == 0, g + "\n" + output);
        }

        [Fact]
        public void FindNamedElementTakesKindsUpToTheModeAndPrefersTheHighest()
        {
            var g = new SGrammar();
            var helper = new SHelper(g) { Name = "x" };
            var token = new SToken(g) { Name = "x" };
            var prod = new SProd(g) { Name = "x" };
            g.Helpers.Add(helper);
            g.Tokens.Add(token);
            // A comment comes before the production, so the lookup has to pass over a non-named
            // entry.
            g.Productions.Add(new SComment(g));
            g.Productions.Add(prod);

            Assert.Same(helper, g.FindNamedElement("x", EReferenceMode.FromHelper, EReferenceScope.Default));
            // FromToken can see both the helper and the token and returns the token, the higher
            // kind.
            Assert.Same(token, g.FindNamedElement("x", EReferenceMode.FromToken, EReferenceScope.Default));
            Assert.Same(prod, g.FindNamedElement("x", EReferenceMode.FromProduction, EReferenceScope.Default));
            Assert.Same(prod, g.FindNamedElement("x", EReferenceMode.Any, EReferenceScope.Default));
            // TokensOnly limits the search even though Any would otherwise prefer the production.
            Assert.Same(token, g.FindNamedElement("x", EReferenceMode.Any, EReferenceScope.TokensOnly));
            // A FromToken mode cannot reach productions, so restricting it to them finds nothing.
            Assert.Null(g.FindNamedElement("x", EReferenceMode.FromToken, EReferenceScope.ProductionsOnly));
            Assert.Null(g.FindNamedElement("y", EReferenceMode.Any, EReferenceScope.Default));
        }

        [Fact]
        public void ValidationErrorsReachTheGrammarsResult()
        {
            var g = MappedGrammar();
            GrammarProcessor.CleanGrammar(g);
            // After cleaning, the comment stays at index 0, so exp is at 1 and term at 2.
            var exp = (SProd)g.Productions[1];
            var term = (SProd)g.Productions[2];
            var unresolved = new SReference(g) { ReferenceName = "nowhere" };
            exp.Alternatives[1].Elements.Add(unresolved);
            // The test expects an error both on this added alternative and on term itself.
            term.Alternatives.Add(alt(null, new SReference(g) { ReferenceName = "exp" }));
            // A named alternative referring to exp twice without labels is expected to fail.
            var repeated = alt("twice", new SReference(g) { ReferenceName = "exp" }, new SReference(g) { ReferenceName = "exp" });
            exp.Alternatives.Add(repeated);
            // A range whose start is after its end is expected to fail.
            var reversed = new SCharacterRange(g) { StartChar = 'z', EndChar = 'a' };
            g.Helpers[0].Elements.Add(reversed);

            var result = g.Validate();

            // The grammar reports ErrorOnSubordinate, not Error, because its own children fail.
            Assert.Equal(ValidationLevel.ErrorOnSubordinate, result.Level);
            var failed = result.FlattenHierarchy().Where(x => x.Level == ValidationLevel.Error).Select(x => x.For).ToList();
            Assert.Contains(unresolved, failed);
            Assert.Contains(term.Alternatives[1], failed);
            Assert.Contains(term, failed);
            Assert.Contains(repeated, failed);
            Assert.Contains(reversed, failed);
            // A count of five proves that no other result in the tree is at plain Error level.
            Assert.Equal(5, failed.Count);
        }

        [Fact]
        public void ExternalErrorsShowOnReferencesAndRangesWhenValidated()
        {
            var g = MappedGrammar();
            // Before cleaning, Productions[1] is Exp, and this element is its second alternative's
            // reference to Term.
            var reference = ((SProd)g.Productions[1]).Alternatives[1].Elements[0];
            var range = g.Helpers[0].Elements[0];
            // Errors set from outside before Validate are expected to show in LastValidationResult
            // as ExternalError with their message.
            reference.SetExternalError("conflict on term");
            range.SetExternalError("range reported");

            g.Validate();

            Assert.Equal(ValidationLevel.ExternalError, reference.LastValidationResult.Level);
            Assert.Equal("conflict on term", reference.LastValidationResult.Message);
            Assert.Equal(ValidationLevel.ExternalError, range.LastValidationResult.Level);
            Assert.Equal("range reported", range.LastValidationResult.Message);
        }
    }
}
