/*
 * Writes a cleaned grammar, with a few extra helpers and tokens, to an .esab file and reads it
 * back through the mapper registered for that extension. The reread grammar must have the same
 * text and element values and must be accepted by SableCC. A file with states must be refused.
 */
using System;
using System.IO;
using System.Linq;
using SableEbnfConverter.SableModel;
using Xunit;

namespace SableEbnfConverter.Tests.Mappers
{
    public class SableCCSableMapperTests
    {
        /// <summary>
        /// The mapper for ".esab" among those App.Application_Startup finds in the library.
        /// </summary>
        private static IGrammarMapper esabMapper()
        {
            // Instantiates every class implementing IGrammarMapper in the model's assembly and
            // keeps the single one listing .esab; Single throws if none or several do.
            return typeof(IGrammarMapper).Assembly.GetTypes()
                .Where(x => x.IsClass && x.GetInterface("IGrammarMapper", true) != null)
                .Select(x => (IGrammarMapper)Activator.CreateInstance(x))
                .Single(x => x.FileExtensions.Contains(".esab"));
        }

        [Fact]
        public void SavedGrammarOpensAgainAsItWasSaved()
        {
            // Ranges, a "+" union, "-" sets, a token holding a quote, a token with "+", named
            // alternatives and named elements.
            SGrammar g = new ElraLorSableMapper().MapGrammar(EbnfSableMapperTests.DataFile("zoo-sample.bnf"));
            GrammarProcessor.CleanGrammar(g);
            // The apostrophe in the literal checks that quoting survives the round trip.
            var quoted = new SHelper(g) { Name = "quoted" };
            quoted.Elements.Add(new SHelperLiteral(g) { Value = "don't" });
            quoted.Elements.Add(new SHelperReference(g) { ReferenceName = "digits" });
            g.AddElement(quoted);
            // A token made of a single space, then marked as ignored.
            var blank = new SToken(g) { Name = "blank" };
            blank.AddElementInNewAlt(new SEmbeddedLiteral() { Value = " " });
            g.AddElement(blank);
            g.IgnoreToken(blank);
            // The .esab extension is what makes the file match the mapper esabMapper picks.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".esab");
            File.WriteAllText(path, g.ToString());

            SGrammar read = esabMapper().MapGrammar(path);

            Assert.Equal(g.ToString(), read.ToString());
            Assert.Equal("don't", ((SHelperLiteral)read.Helpers.Single(x => x.Name == "quoted").Elements[0]).Value);
            // simple_int's first element keeps its one-to-many multiplicity after reading.
            Assert.Equal(EMultiplicity.OneToMany, read.Tokens.Single(x => x.Name == "simple_int").Alts[0].Elements[0].Multiplicity);
            string output;
            Assert.True(SableCC.Run(read.ToString(), out output) == 0, read + "\n" + output);
        }

        [Fact]
        public void StatesHaveNoPlaceInTheModel()
        {
            var ex = Assert.Throws<MappingException>(() => esabMapper().MapGrammar(EbnfSableMapperTests.DataFile("states.esab")));
            Assert.Equal(EMappingExceptionCategory.NoSensibleTransformation, ex.Category);
            Assert.StartsWith("States", ex.Message);
        }
    }
}
