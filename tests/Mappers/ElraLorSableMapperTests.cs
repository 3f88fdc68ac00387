/*
 * Checks ElraLorSableMapper on BNF files: productions, generated productions for groups, named
 * elements, cardinalities, value helpers and shared tokens. It also covers the constructs the
 * mapper rejects with a MappingException and the positions its parser reports. Several tests write
 * small grammars to temporary files, and some finish by cleaning the grammar and requiring SableCC
 * to accept it.
 */
using System.IO;
using System.Linq;
using SableEbnfConverter.SableModel;
using Xunit;

namespace SableEbnfConverter.Tests.Mappers
{
    public class ElraLorSableMapperTests
    {
        private static SGrammar map(string file)
        {
            return new ElraLorSableMapper().MapGrammar(EbnfSableMapperTests.DataFile(file));
        }

        /// <summary>
        /// Renders every alternative of the named production as text, in order.
        /// </summary>
        private static string[] alts(SGrammar g, string prodName)
        {
            var prod = (SProd)g.FindNamedElement(prodName, EReferenceMode.FromProduction, EReferenceScope.ProductionsOnly);
            return prod.Alternatives.Select(x => x.ToString()).ToArray();
        }

        [Fact]
        public void MapsProductionsReferencesCardinalitiesGroupsAndValues()
        {
            SGrammar g = map("zoo-sample.bnf");

            // Generated productions prod1 and prod2 sit right after expr, ahead of term, the rule
            // whose groups produced them.
            Assert.Equal(new[] { "expr", "prod1", "prod2", "term", "factor", "letter" }, g.Productions.Cast<SProd>().Select(x => x.Name));
            // Named elements print with their name in brackets before the element, as in
            // [left]:term.
            Assert.Equal(new[] { "[left]:term + [right]:expr", "term" }, alts(g, "expr"));
            Assert.Equal(new[] { "factor prod1*", "- prod2? +" }, alts(g, "term"));
            Assert.Equal(new[] { "* factor" }, alts(g, "prod1"));
            Assert.Equal(new[] { "simple_int", "simple_string" }, alts(g, "prod2"));
            Assert.Equal(new[] { "simple_int", "simple_string", "[name]:letter+" }, alts(g, "factor"));

            // Values make their helpers and tokens once; a terminal used twice makes one token.
            Assert.Equal(new[] { "printable_chars", "string_chars_sq", "string_chars_dq", "digits" }, g.Helpers.Select(x => x.Name));
            Assert.Equal(new[] { "+", "*", "-", "simple_string", "simple_int", "a" }, g.Tokens.Select(x => x.Name));
            Assert.Equal("a", g.TokenIndex["a"]);
        }

        [Fact]
        public void CleanedBnfGrammarValidatesAndSableCCAcceptsIt()
        {
            SGrammar g = map("zoo-sample.bnf");
            GrammarProcessor.CleanGrammar(g);

            Assert.DoesNotContain(g.Validate().FlattenHierarchy(), x => x.Level >= ValidationLevel.Error);
            Assert.Equal(new[] { "{term_alt1} factor prod1*", "{term_alt2} minu prod2? plus" }, alts(g, "term"));
            string output;
            Assert.True(SableCC.Run(g.ToString(), out output) == 0, g + "\n" + output);
        }

        [Fact]
        public void AnyAndMarkedExpressionsHaveNoSableEquivalent()
        {
            var any = Assert.Throws<MappingException>(() => map("zoo-any.bnf"));
            Assert.Equal(EMappingExceptionCategory.NoSensibleTransformation, any.Category);
            // The editor's loadGrammar shows the message of an ApplicationException.
            Assert.IsAssignableFrom<System.ApplicationException>(any);
            var marked = Assert.Throws<MappingException>(() => map("zoo-marked.bnf"));
            Assert.Equal(EMappingExceptionCategory.NoSensibleTransformation, marked.Category);
            // Marked expressions carry a fixed message; the 'any' case is checked only for its
            // category.
            Assert.Equal("Marked expressions are not currently supported.", marked.Message);
            Assert.IsAssignableFrom<System.ApplicationException>(marked);
            string path = Path.GetTempFileName();
            // A production whose only body is EPSILON is rejected as well.
            File.WriteAllText(path, "a:\n        EPSILON\n");
            Assert.Throws<MappingException>(() => new ElraLorSableMapper().MapGrammar(path));
        }

        [Fact]
        public void NestedGroupsAndTerminalsNamedLikeProductionsGetNamesOfTheirOwn()
        {
            string path = Path.GetTempFileName();
            // stmt holds the terminal "stmt" and an optional group that contains a braced group,
            // and expr holds the terminal "expr".
            File.WriteAllText(path, "stmt:\n        \"stmt\" (\"(\" {expr | \"x\"} \")\")?\nexpr:\n        \"expr\"\n");
            SGrammar g = new ElraLorSableMapper().MapGrammar(path);

            // The inner braced group becomes prod0 and its enclosing group prod1, both placed
            // before the rules, and the terminals that repeat the rule names become tokens stmt2
            // and expr2.
            Assert.Equal(new[] { "prod0", "prod1", "stmt", "expr" }, g.Productions.Cast<SProd>().Select(x => x.Name));
            Assert.Equal(new[] { "expr", "x" }, alts(g, "prod0"));
            Assert.Equal(new[] { "( prod0 )" }, alts(g, "prod1"));
            Assert.Equal(new[] { "stmt2 prod1?" }, alts(g, "stmt"));
            Assert.Equal(new[] { "expr2" }, alts(g, "expr"));
            GrammarProcessor.CleanGrammar(g);
            string output;
            Assert.True(SableCC.Run(g.ToString(), out output) == 0, g + "\n" + output);
        }

        [Fact]
        public void SyntaxErrorRaisesParserException()
        {
            var ex = Assert.Throws<elralor.parser.ParserException>(() => map("zoo-syntax-error.bnf"));
            // In [2,23] the first number is the line and the second the column.
            Assert.Equal("[2,23] expecting: ')', '|'", ex.Message);

            // A CR LF line break counts one line.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "expr:\r\n        term\r\nterm:\r\n        INT ) INT\r\n");
            ex = Assert.Throws<elralor.parser.ParserException>(() => new ElraLorSableMapper().MapGrammar(path));
            Assert.Equal("[4,13] expecting: newline", ex.Message);
        }
    }
}
