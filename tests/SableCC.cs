/*
 * Builds a new folder per call with an out subfolder, writes the grammar as grammar.sablecc, runs
 * java on the SableCC jar there, and returns the exit code with both output streams.
 */
using System.Diagnostics;
using System.IO;

namespace SableEbnfConverter.Tests
{
    /// <summary>
    /// Runs Debian's SableCC 3.7 on a grammar text in a fresh temporary folder.
    /// </summary>
    internal static class SableCC
    {
        public const string JAR = "/usr/share/java/sablecc.jar";

        public static int Run(string grammarText, out string output)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "out"));
            File.WriteAllText(Path.Combine(dir, "grammar.sablecc"), grammarText);
            var startInfo = new ProcessStartInfo("java", "-cp " + JAR + " org.sablecc.sablecc.SableCC -d out grammar.sablecc")
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(startInfo))
            {
                // The error stream is read asynchronously while the output stream is read to its
                // end, so neither pipe can fill and block the process.
                var error = process.StandardError.ReadToEndAsync();
                output = process.StandardOutput.ReadToEnd() + error.Result;
                process.WaitForExit();
                return process.ExitCode;
            }
        }
    }
}
