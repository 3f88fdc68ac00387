/*
 * Each test edits a grammar through an SGrammar operation and then checks the result. The grammar
 * is mapped from ebnf-sample.ebnf and cleaned before any edit. xUnit builds a new instance for
 * every fact, so each test starts from an unedited grammar. A handler on ElementListUpdated counts
 * every list change after cleaning. After the operation, a test checks the element lists, that
 * references resolve to the moved or renamed element, the ToString text, that validation reports
 * no errors, and how often the event fired.
 */
using System.Linq;
using SableEbnfConverter.SableModel;
using SableEbnfConverter.Tests.Mappers;
using Xunit;

namespace SableEbnfConverter.Tests.SableModel
{
    /// <summary>
    /// The editor's operations, called on SGrammar as MainWindow calls them, on a loaded and
    /// cleaned EBNF grammar.
    /// </summary>
    public class GrammarOperationsTests
    {
        private SGrammar _grammar;
        /// <summary>
        /// Counts ElementListUpdated raises; tests compare it with the number of operations they
        /// performed.
        /// </summary>
        private int _listUpdates;

        public GrammarOperationsTests()
        {
            _grammar = new EbnfSableMapper().MapGrammar(EbnfSableMapperTests.DataFile("ebnf-sample.ebnf"));
            GrammarProcessor.CleanGrammar(_grammar);
            // Subscribing after CleanGrammar keeps the changes made by cleaning out of the count,
            // so it starts at zero for each test.
            _grammar.ElementListUpdated += (s, e) => _listUpdates++;
        }

        /// <summary>
        /// Looks up any kind of named element in the default scope; the tests show it returns null
        /// once a name is gone.
        /// </summary>
        private SNamedGrammarElement find(string name)
        {
            return _grammar.FindNamedElement(name, EReferenceMode.Any, EReferenceScope.Default);
        }

        /// <summary>
        /// Casts without checks, so a wrong production or a non-reference element throws;
        /// reference("number", 0, 1) is the second element of number's first alternative.
        /// </summary>
        private SReference reference(string prodName, int alt, int element)
        {
            return (SReference)((SProd)find(prodName)).Alternatives[alt].Elements[element];
        }

        private void assertNoErrors()
        {
            // FlattenHierarchy makes errors on nested elements fail the test, while warnings pass
            // because only Error level and above is matched.
            Assert.DoesNotContain(_grammar.Validate().FlattenHierarchy(), x => x.Level >= ValidationLevel.Error);
        }

        [Fact]
        public void ConvertProdToTokenMovesTheProductionToTheTokens()
        {
            var digit = (SProd)find("digit");
            Assert.Equal(ValidationLevel.Valid, digit.ValidateAsToken().Level);
            // "program" refers to the production "statement", which no token can refer to.
            Assert.Equal(ValidationLevel.ErrorOnSubordinate, ((SProd)find("program")).ValidateAsToken().Level);

            _grammar.ConvertProdToToken(digit);

            var token = _grammar.Tokens.Single(x => x.Name == "digit");
            Assert.DoesNotContain(_grammar.Productions, x => x is SProd && ((SProd)x).Name == "digit");
            Assert.Same(token, reference("number", 0, 1).FindTarget());
            // Splitting on "Productions" keeps only the text before that section, so this proves
            // digit is now written among the tokens.
            Assert.Contains("\tdigit = dzero | done | dtwo;", _grammar.ToString().Split(new[] { "Productions" }, 0)[0]);
            assertNoErrors();
            // One conversion raises the event exactly once.
            Assert.Equal(1, _listUpdates);
        }

        [Fact]
        public void ConvertTokenToProdMovesTheTokenToTheProductions()
        {
            var plus = _grammar.Tokens.Single(x => x.Name == "plus");
            var loss = plus.ValidateAsSProd();
            // The check reports one Error-level child, but the test converts the token anyway and
            // expects no errors afterwards.
            Assert.Equal(ValidationLevel.Error, loss.ChildResults.Single().Level);

            _grammar.ConvertTokenToProd(plus);

            Assert.DoesNotContain(_grammar.Tokens, x => x.Name == "plus");
            var prod = (SProd)find("plus");
            Assert.Same(prod, reference("operator", 0, 0).FindTarget());
            // The converted production is written as the last line of the output.
            Assert.EndsWith("\tplus = '+';\r\n\r\n", _grammar.ToString());
            assertNoErrors();
        }

        [Fact]
        public void ConvertTokenToHelperAndBack()
        {
            var minus = _grammar.Tokens.Single(x => x.Name == "minu");
            Assert.Equal(ValidationLevel.Valid, minus.ValidateAsHelper().Level);
            // The failing case comes from SGrammarTests' hand-built grammar, whose "class" token
            // cannot become a helper.
            var classToken = SGrammarTests.MappedGrammar().Tokens.Single(x => x.Name == "class");
            Assert.Equal(ValidationLevel.ErrorOnSubordinate, classToken.ValidateAsHelper().Level);

            _grammar.ConvertTokenToHelper(minus);

            var helper = _grammar.Helpers.Single(x => x.Name == "minu");
            Assert.DoesNotContain(_grammar.Tokens, x => x.Name == "minu");
            Assert.Same(helper, reference("number", 0, 0).FindTarget());
            // Once a helper exists, the Helpers section is written before Tokens.
            Assert.StartsWith("Helpers\r\n\tminu = '-';\r\n\r\nTokens\r\n", _grammar.ToString());
            Assert.Equal(ValidationLevel.Valid, helper.ValidateAsToken().Level);

            _grammar.ConvertHelperToToken(helper);

            Assert.Empty(_grammar.Helpers);
            // Converting back appends the token at the end of Tokens, not at its old position.
            var token = _grammar.Tokens.Last();
            Assert.Equal("minu = '-';", token.ToString());
            Assert.Same(token, reference("number", 0, 0).FindTarget());
            assertNoErrors();
            // Two conversions raise two events.
            Assert.Equal(2, _listUpdates);
        }

        [Fact]
        public void ValidateAsTokenReportsWhatAHelperCannotCarryOver()
        {
            var g = SGrammarTests.MappedGrammar();
            // Results follow Helpers order, so losses[0] belongs to the first helper and losses[1]
            // to the second.
            var losses = g.Helpers.SelectMany(x => x.ValidateAsToken().ChildResults).ToList();

            Assert.Equal(ValidationLevel.Error, losses[0].Level);
            Assert.Same(g.Helpers[0].Elements[0], losses[0].For);
            Assert.Equal(ValidationLevel.Warning, losses[1].Level);
            Assert.Same(g.Helpers[1].Elements[0], losses[1].For);
            Assert.Equal(2, losses.Count);
        }

        [Fact]
        public void IgnoreAndUnignoreToken()
        {
            var space = _grammar.Tokens.Single(x => x.Name == "space");

            _grammar.IgnoreToken(space);

            // The ignored list holds a reference by name, not the token object.
            Assert.Equal("space", _grammar.IgnoredTokens.Single().ReferenceName);
            Assert.Contains("Ignored Tokens\r\n\tspace;\r\n", _grammar.ToString());
            assertNoErrors();

            _grammar.UnignoreToken(space);

            Assert.Empty(_grammar.IgnoredTokens);
            Assert.DoesNotContain("Ignored Tokens", _grammar.ToString());
            // Ignoring and unignoring raise one event each.
            Assert.Equal(2, _listUpdates);
        }

        [Fact]
        public void RenameElementAndReferencesFollowsEveryReference()
        {
            var space = _grammar.Tokens.Single(x => x.Name == "space");
            _grammar.IgnoreToken(space);

            // Renaming an ignored token must also update IgnoredTokens and TokenIndex, as the
            // following asserts check.
            _grammar.RenameElementAndReferences(space, "blank");
            _grammar.RenameElementAndReferences(find("expression"), "expr");

            Assert.Equal("blank", _grammar.IgnoredTokens.Single().ReferenceName);
            Assert.Equal("blank", _grammar.TokenIndex[" "]);
            Assert.Equal("blank+", ((SProd)find("spaces")).Alternatives[0].ToString());
            Assert.Equal("identifier eq expr scol", ((SProd)find("assignment")).Alternatives[0].ToString());
            Assert.Equal("com expr", ((SProd)find("prod4")).Alternatives[0].ToString());
            Assert.Null(find("expression"));
            assertNoErrors();
            // Three events are counted: one for IgnoreToken and one for each rename.
            Assert.Equal(3, _listUpdates);
        }

        [Fact]
        public void AddAndRemoveElements()
        {
            var letter = new SHelper(_grammar) { Name = "letter" };
            letter.Elements.Add(new SCharacterRange(_grammar) { StartChar = 'a', EndChar = 'z' });

            _grammar.AddElement(letter);
            // Productions[0] is the sample's only comment, as the assert that no SComment remains
            // shows.
            _grammar.RemoveElement(_grammar.Productions[0]);
            _grammar.RemoveElement(find("block"));

            Assert.Same(letter, _grammar.Helpers.Single());
            Assert.DoesNotContain(_grammar.Productions, x => x is SComment);
            Assert.Null(find("block"));
            Assert.StartsWith("Helpers\r\n\tletter = ['a' .. 'z'];", _grammar.ToString());
            // statement's third alternative referred to block.
            Assert.Equal(ValidationLevel.Error, reference("statement", 2, 0).Validate().Level);
            // Adding once and removing twice raise three events.
            Assert.Equal(3, _listUpdates);
        }
    }
}
