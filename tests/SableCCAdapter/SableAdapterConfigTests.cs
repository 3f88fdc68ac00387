/*
 * Checks SableAdapterConfig through TestConfig. Setters write the XML config file at once, and
 * reading it back adds a trailing backslash to path values that lack one. Missing values read as
 * null except JavaExeName, which falls back to Java.exe. Malformed XML raises ConfigLoadFailure
 * once and leaves everything unset.
 */
using System.Xml;
using SableCCAdapter;
using Xunit;

namespace SableEbnfConverter.Tests.SableCCAdapter
{
    public class SableAdapterConfigTests
    {
        [Fact]
        public void ValuesSetAreWrittenToTheConfigFileAndReadBack()
        {
            var config = TestConfig.Reload(null);
            config.JavaBinPath = "/usr/lib/jvm/bin";
            config.JavaExeName = "java";
            config.SableBinPath = "/usr/share/java\\";
            config.SableCommandLine = "-cp sablecc.jar org.sablecc.sablecc.SableCC -d %o %g";

            var doc = new XmlDocument();
            // The file already holds the values written above, with no explicit save call.
            doc.Load(TestConfig.ConfigFile);
            Assert.Equal("/usr/lib/jvm/bin", doc.DocumentElement["JavaBinPath"].InnerText);
            Assert.Equal("java", doc.DocumentElement["JavaExeName"].InnerText);

            var reread = TestConfig.Reload(doc.OuterXml);
            // JavaBinPath comes back with a trailing backslash; SableBinPath already ended in one
            // and gains no second.
            Assert.Equal("/usr/lib/jvm/bin\\", reread.JavaBinPath);
            Assert.Equal("java", reread.JavaExeName);
            Assert.Equal("/usr/share/java\\", reread.SableBinPath);
            Assert.Equal("-cp sablecc.jar org.sablecc.sablecc.SableCC -d %o %g", reread.SableCommandLine);
        }

        [Fact]
        public void MissingValuesReadAsUnsetAndJavaExeNameFallsBack()
        {
            var config = TestConfig.Reload("<EbnfConverterConfig><SableBinPath>/opt</SableBinPath></EbnfConverterConfig>");
            Assert.Equal("Java.exe", config.JavaExeName);
            Assert.Null(config.JavaBinPath);
            Assert.Null(config.SableCommandLine);
            Assert.Equal("/opt\\", config.SableBinPath);

            Assert.Equal("Java.exe", TestConfig.Reload(null).JavaExeName);
        }

        [Fact]
        public void UnreadableFileRaisesConfigLoadFailureAndStartsEmpty()
        {
            int failures = 0;
            System.EventHandler handler = (s, e) => failures++;
            // The event is static, so the handler is removed in finally to keep other tests from
            // counting into it.
            SableAdapterConfig.ConfigLoadFailure += handler;
            try
            {
                // The XML stops inside JavaBinPath and cannot be parsed.
                var config = TestConfig.Reload("<EbnfConverterConfig><JavaBinPath>");
                Assert.Equal(1, failures);
                Assert.Null(config.JavaBinPath);
                Assert.Equal("Java.exe", config.JavaExeName);
            }
            finally
            {
                SableAdapterConfig.ConfigLoadFailure -= handler;
            }
        }
    }
}
