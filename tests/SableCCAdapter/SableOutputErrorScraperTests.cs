/*
 * Feeds SableCC standard output and error text to SableOutputErrorScraper and checks the errors it
 * returns. Conflict blocks become shift/reduce or reduce/reduce errors naming a token or
 * production in the model's naming, and a parser exception on the error stream becomes a syntax
 * error. Output without conflicts yields none. Both LF and CR LF line breaks are covered.
 */
using System.Linq;
using SableCCAdapter;
using Xunit;

namespace SableEbnfConverter.Tests.SableCCAdapter
{
    public class SableOutputErrorScraperTests
    {
        // Standard output as SableCC 3.7 prints it, collected the way OutputCollector collects it
        // (each line followed by a line break, plus the empty line for the end of the stream).
        private const string SHIFT_REDUCE_OUTPUT =
            " -- Generating parser for Test.sablecc in /tmp/out\n" +
            "Verifying identifiers.\n" +
            "shift/reduce conflict in state [stack: PExp TPlus PExp *] on TPlus in {\n" +
            "\t[ PExp = PExp * TPlus PExp ] (shift),\n" +
            "\t[ PExp = PExp TPlus PExp * ] followed by TPlus (reduce)\n" +
            "}\n" +
            "\n";

        /// <summary>
        /// The same shape with CR LF breaks, naming a production after 'on'.
        /// </summary>
        private const string REDUCE_REDUCE_OUTPUT =
            "reduce/reduce conflict in state [stack: PExprList TComma PItem *] on PExprList in {\r\n" +
            "\t[ PA = PItem * ] followed by EOF (reduce),\r\n" +
            "\t[ PB = PItem * ] followed by EOF (reduce)\r\n" +
            "}\r\n" +
            "\r\n";

        [Fact]
        public void ShiftReduceConflictNamesTheToken()
        {
            var error = SableOutputErrorScraper.ScrapeOutput(SHIFT_REDUCE_OUTPUT, "").Single();

            Assert.Equal(SableGrammarError.ErrorType.ShiftReduce, error.Type);
            Assert.Equal(SableGrammarError.SableELementType.Token, error.AffectedElementType);
            // TPlus loses its T prefix and is lower-cased to the token name plus.
            Assert.Equal("plus", error.AffectedElementName);
            Assert.StartsWith("shift/reduce conflict in state [stack: PExp TPlus PExp *] on TPlus in {", error.FullText);
            Assert.Contains("[ PExp = PExp TPlus PExp * ] followed by TPlus (reduce)", error.FullText);
            // FullText runs from the header line through the closing brace.
            Assert.Equal("}", error.FullText.Trim().Split('\n').Last().Trim());
        }

        [Fact]
        public void ReduceReduceConflictNamesTheProductionInUnderscoreForm()
        {
            // Two conflict blocks in one output give two errors in the order they appear.
            var errors = SableOutputErrorScraper.ScrapeOutput(REDUCE_REDUCE_OUTPUT + SHIFT_REDUCE_OUTPUT, "").ToList();

            Assert.Equal(2, errors.Count);
            Assert.Equal(SableGrammarError.ErrorType.ReduceReduce, errors[0].Type);
            Assert.Equal(SableGrammarError.SableELementType.Production, errors[0].AffectedElementType);
            // PExprList loses its P prefix and its capitalised words are joined with underscores:
            // expr_list.
            Assert.Equal("expr_list", errors[0].AffectedElementName);
            // Header, two items and the closing brace make four non-blank lines.
            Assert.Equal(4, errors[0].FullText.Split('\n').Count(l => l.Trim().Length > 0));
            Assert.Equal("plus", errors[1].AffectedElementName);
        }

        [Fact]
        public void ErrorStreamExceptionWithAMessageIsAGrammarSyntaxError()
        {
            // SableCC 3.7 stops on a syntax error with the exception on the error stream, and on a
            // conflict with an exception whose message (the conflict) follows on the next lines.
            var errors = SableOutputErrorScraper.ScrapeOutput(SHIFT_REDUCE_OUTPUT,
                "org.sablecc.sablecc.parser.ParserException: [3,6] expecting: ';', '/'\r\n" +
                "\tat org.sablecc.sablecc.parser.Parser.parse(Parser.java:181)\r\n" +
                "java.lang.RuntimeException: \r\n\r\n" + SHIFT_REDUCE_OUTPUT).ToList();

            // Conflicts from standard output come first; the parser exception is the only error
            // taken from the error stream, and the conflict repeated there after the
            // RuntimeException adds none.
            Assert.Equal(2, errors.Count);
            Assert.Equal(SableGrammarError.ErrorType.ShiftReduce, errors[0].Type);
            Assert.Equal(SableGrammarError.ErrorType.GrammarSyntax, errors[1].Type);
            // Only the exception line is kept, without the stack trace.
            Assert.Equal("org.sablecc.sablecc.parser.ParserException: [3,6] expecting: ';', '/'", errors[1].FullText);
        }

        [Fact]
        public void OutputWithoutConflictsGivesNoErrors()
        {
            Assert.Empty(SableOutputErrorScraper.ScrapeOutput(" -- Generating parser for x\nVerifying identifiers.\n\n", ""));
        }
    }
}
