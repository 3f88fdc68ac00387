using System.IO;
using System.Reflection;
using SableCCAdapter;
using Xunit;

// SableAdapterConfig is a process-wide singleton backed by one file, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SableEbnfConverter.Tests
{
    /// <summary>
    /// Gives a test a SableAdapterConfig read afresh from the config file in GetConfigFolder().
    /// </summary>
    internal static class TestConfig
    {
        public static string ConfigFile
        {
            get { return SableAdapterConfig.GetConfigFolder() + "ConverterConfig.xml"; }
        }

        /// <summary>
        /// Writes the given file content (none: deletes the file) and drops the loaded instance.
        /// </summary>
        public static SableAdapterConfig Reload(string fileContent)
        {
            if (fileContent == null) { File.Delete(ConfigFile); }
            else { File.WriteAllText(ConfigFile, fileContent); }
            typeof(SableAdapterConfig).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            return SableAdapterConfig.GetInstance();
        }
    }
}
