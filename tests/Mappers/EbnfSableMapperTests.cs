/*
 * Checks how EbnfSableMapper maps EBNF files into the Sable model: rules become productions,
 * groups become generated prodN productions, repeated terminals share a token, and comments are
 * kept. Some tests clean the grammar first, which renames tokens and productions. Malformed input
 * must raise the lexer or parser exception with its position.
 */
using System;
using System.IO;
using System.Linq;
using SableEbnfConverter.SableModel;
using Xunit;

namespace SableEbnfConverter.Tests.Mappers
{
    public class EbnfSableMapperTests
    {
        /// <summary>
        /// Resolves a name inside the Data folder beside the running test assembly; the other
        /// mapper test classes reuse it.
        /// </summary>
        internal static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        /// <summary>
        /// Finds the production by name among productions only and renders alternative number alt,
        /// counted from 0, as text.
        /// </summary>
        private static string altText(SGrammar g, string prodName, int alt)
        {
            var prod = (SProd)g.FindNamedElement(prodName, EReferenceMode.FromProduction, EReferenceScope.ProductionsOnly);
            return prod.Alternatives[alt].ToString();
        }

        [Fact]
        public void MapsRulesGroupsTerminalsAndComments()
        {
            SGrammar g = new EbnfSableMapper().MapGrammar(DataFile("ebnf-sample.ebnf"));

            Assert.Equal("(* Sample grammar: a tiny statement language. *)", ((SComment)g.Productions[0]).CommentText);
            Assert.Equal("program = statement+;", g.Productions[1].ToString());
            Assert.Equal(new[] { "statement_alt1", "statement_alt2", "statement_alt3" },
                ((SProd)g.Productions[2]).Alternatives.Select(x => x.Name));
            // [ ] is one-or-more, { } zero-or-more, ( ) once; nested groups are made first.
            Assert.Equal("identifier ( prod5+ ) ;", altText(g, "call", 0));
            Assert.Equal("expression prod4*", altText(g, "prod5", 0));
            Assert.Equal(", expression", altText(g, "prod4", 0));
            Assert.Equal("{term_alt3} prod10", altText(g, "term", 2));
            Assert.Equal("( expression )", altText(g, "prod10", 0));
            Assert.Equal("-* digit+", altText(g, "number", 0));
            Assert.Equal(" +", altText(g, "spaces", 0));
            Assert.IsType<SExtendedToken>(((SProd)g.Productions.Last()).Alternatives[0].Elements.Single());

            // A terminal used more than once gets one token, named after its text.
            Assert.Equal(new[] { "=", ";", "(", ",", ")", "{", "}", "+", "-", " ", "0", "1", "2" }, g.Tokens.Select(x => x.Name));
            Assert.Equal("(", g.TokenIndex["("]);
            // Tokens print in the form name = 'text'; so the second token, named ';', reads '; =
            // ';';'.
            Assert.Equal("; = ';';", g.Tokens[1].ToString());
        }

        [Fact]
        public void CleanedEbnfGrammarHasNoErrors()
        {
            SGrammar g = new EbnfSableMapper().MapGrammar(DataFile("ebnf-sample.ebnf"));
            GrammarProcessor.CleanGrammar(g);

            var result = g.Validate();
            Assert.DoesNotContain(result.FlattenHierarchy(), x => x.Level >= ValidationLevel.Error);
            Assert.Equal("{term_alt3} prod10", altText(g, "term", 2));
            Assert.Equal("identifier opar prod5+ cpar scol", altText(g, "call", 0));
        }

        [Fact]
        public void TerminalsNamedLikeRulesGetTokensOfTheirOwn()
        {
            string path = Path.GetTempFileName();
            // The terminal text stmt matches the rule stmt, and block differs from the rule Block
            // only in case.
            File.WriteAllText(path, "stmt = \"stmt\" , Block ;\nBlock = \"block\" ;\n");
            SGrammar g = new EbnfSableMapper().MapGrammar(path);

            // Before cleaning, the terminal that clashes with a rule name already gets a numbered
            // token, stmt2, while Block still names the rule.
            Assert.Equal("stmt2 Block", altText(g, "stmt", 0));
            GrammarProcessor.CleanGrammar(g);
            // Cleaning lower-cases Block, which would meet the token block, so the production
            // becomes block2.
            Assert.Equal("stmt2 block2", altText(g, "stmt", 0));
            Assert.Equal("block", altText(g, "block2", 0));
            string output;
            // SableCC must exit with 0; on failure the message carries the grammar text and
            // SableCC's output.
            Assert.True(SableCC.Run(g.ToString(), out output) == 0, g + "\n" + output);
        }

        [Fact]
        public void SyntaxErrorRaisesParserException()
        {
            var ex = Assert.Throws<Ebnf.parser.ParserException>(() => new EbnfSableMapper().MapGrammar(DataFile("ebnf-syntax-error.ebnf")));
            // Positions are printed as [line,column].
            Assert.Equal("[3,6] expecting: '='", ex.Message);
        }

        [Fact]
        public void UnknownCharacterRaisesLexerException()
        {
            var ex = Assert.Throws<Ebnf.lexer.LexerException>(() => new EbnfSableMapper().MapGrammar(DataFile("ebnf-unknown-char.ebnf")));
            Assert.Equal("[3,12] Unknown token: #", ex.Message);
        }
    }
}
