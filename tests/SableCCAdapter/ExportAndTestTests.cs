/*
 * Reproduces the export-and-test path against a real SableCC install. configure points the shared
 * adapter settings at a throwaway folder, and loadEbnf maps and cleans a grammar. exportAndTest
 * writes the grammar, runs SableRunner until it finishes, attaches scraped errors to named
 * elements and validates. Settings must be configured before a runner is made, since an
 * unconfigured runner throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using SableCCAdapter;
using SableEbnfConverter.SableModel;
using Xunit;

namespace SableEbnfConverter.Tests.SableCCAdapter
{
    /// <summary>
    /// Export and Test as MainWindow runs it: the grammar text goes to SableCC through SableRunner
    /// and the scraped conflicts become external errors of the elements they name.
    /// </summary>
    public class ExportAndTestTests
    {
        /// <summary>
        /// xUnit creates a fresh instance for every test, so each test gets its own random
        /// temporary folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        private static void run(string command, string arguments)
        {
            using (var p = Process.Start(new ProcessStartInfo(command, arguments) { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
        }

        /// <summary>
        /// Configures Java and SableCC as a user would. SableRunner joins paths with '\': Mono checks
        /// them with '\' read as '/' but runs them as written, so both forms are laid out.
        /// </summary>
        private void configure()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "bin"));
            // The single quotes keep the backslash, giving a folder whose name ends in one.
            run("mkdir", "'" + _dir + "/sablecc\\'");
            run("ln", "-s /usr/bin/java " + _dir + "/bin/java");
            // A second link named bin\java, for the path the runner actually runs.
            run("ln", "-s /usr/bin/java '" + _dir + "/bin\\java'");
            // Reloading with null starts from an empty configuration before these settings are
            // written.
            var config = TestConfig.Reload(null);
            config.JavaBinPath = _dir + "/bin";
            config.JavaExeName = "java";
            config.SableBinPath = _dir + "/sablecc";
            config.SableCommandLine = "-cp " + SableCC.JAR + " org.sablecc.sablecc.SableCC -d %o %g";
        }

        private SGrammar loadEbnf(string text)
        {
            string path = Path.Combine(_dir, "grammar.ebnf");
            File.WriteAllText(path, text);
            SGrammar g = new EbnfSableMapper().MapGrammar(path);
            GrammarProcessor.CleanGrammar(g);
            return g;
        }

        /// <summary>
        /// What testGrammar and handleGrammarTestFinished do, with the runner waited for.
        /// </summary>
        private void exportAndTest(SGrammar grammar)
        {
            string testpath = Path.Combine(_dir, "Test.sablecc");
            File.WriteAllText(testpath, grammar.ToString());
            // Errors from an earlier run are cleared first, so only this run's conflicts remain
            // after validation.
            grammar.ClearExternalErrors();
            var runner = new SableRunner(testpath, Path.Combine(_dir, "TestOutput"));
            // Polls every 100 ms for up to 1200 rounds, about two minutes.
            for (int i = 0; i < 1200 && !runner.HasFinished; i++) Thread.Sleep(100);
            Assert.True(runner.HasFinished, "SableCC did not finish");

            foreach (SableGrammarError err in SableOutputErrorScraper.ScrapeOutput(runner.StandardOutput, runner.StandardError))
            {
                SNamedGrammarElement affected = null;
                // Productions and tokens are searched in their own scope with any reference mode;
                // helpers are searched from the helper side in the default scope.
                switch (err.AffectedElementType)
                {
                    case SableGrammarError.SableELementType.Production:
                        affected = grammar.FindNamedElement(err.AffectedElementName, EReferenceMode.Any, EReferenceScope.ProductionsOnly);
                        break;
                    case SableGrammarError.SableELementType.Token:
                        affected = grammar.FindNamedElement(err.AffectedElementName, EReferenceMode.Any, EReferenceScope.TokensOnly);
                        break;
                    case SableGrammarError.SableELementType.Helper:
                        affected = grammar.FindNamedElement(err.AffectedElementName, EReferenceMode.FromHelper, EReferenceScope.Default);
                        break;
                }
                // A scraped error naming no element of the grammar is dropped.
                if (affected != null)
                {
                    affected.SetExternalError(err.FullText);
                }
            }
            // Validation runs last so the external errors now set on elements reach the grammar's
            // result.
            grammar.Validate();
        }

        [Fact]
        public void AmbiguousGrammarGetsTheConflictOnTheTokenSableCCNames()
        {
            configure();
            SGrammar g = loadEbnf("exp = exp , \"+\" , exp | \"1\" ;\n");

            exportAndTest(g);

            var plus = g.Tokens.Single(x => x.Name == "plus");
            Assert.Equal(ValidationLevel.ExternalError, plus.LastValidationResult.Level);
            Assert.StartsWith("shift/reduce conflict in state [stack: PExp TPlus PExp *] on TPlus in {", plus.LastValidationResult.Message);
            Assert.Contains(plus.LastValidationResult, g.LastValidationResult.ChildResults);
            // The grammar itself reports an error on a subordinate rather than one of its own.
            Assert.Equal(ValidationLevel.ErrorOnSubordinate, g.LastValidationResult.Level);
        }

        [Fact]
        public void RunnerReportsMissingSettingsToTheCallerAndAJavaThatCannotStartInItsOutput()
        {
            TestConfig.Reload(null);
            // With no settings, the constructor throws instead of starting a process.
            Assert.Throws<InvalidOperationException>(() => new SableRunner(Path.Combine(_dir, "Test.sablecc"), Path.Combine(_dir, "TestOutput")));

            configure();
            // An executable name that cannot start: the runner still finishes, within 10 seconds
            // here, and the failure appears as text on its standard error.
            SableAdapterConfig.GetInstance().JavaExeName = "no-such-java";
            var runner = new SableRunner(Path.Combine(_dir, "Test.sablecc"), Path.Combine(_dir, "TestOutput"));
            for (int i = 0; i < 100 && !runner.HasFinished; i++) Thread.Sleep(100);
            Assert.True(runner.HasFinished, "the runner did not finish");
            Assert.NotEmpty(runner.StandardError.Trim());
        }

        [Fact]
        public void ConflictFreeGrammarComesBackWithoutErrorsAndGeneratedFiles()
        {
            configure();
            SGrammar g = loadEbnf("list = item , { \",\" , item } ;\nitem = \"a\" ;\n");
            // A stale external error that exportAndTest must clear.
            g.Tokens[0].SetExternalError("left from an earlier run");

            exportAndTest(g);

            Assert.Equal(ValidationLevel.Valid, g.LastValidationResult.Level);
            // A conflict-free run leaves a generated Parser.java somewhere under the output
            // folder.
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(_dir, "TestOutput"), "Parser.java", SearchOption.AllDirectories));
        }
    }
}
