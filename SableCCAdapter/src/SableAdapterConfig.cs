using System;
using System.Linq;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Security.Permissions;
using System.Security;

namespace SableCCAdapter
{
    /// <summary>
    /// A class for holding and managing information about the Java and SableCC paths
    /// </summary>
    public class SableAdapterConfig
    {
        #region Member variables
        private const string CONFIG_FILE_NAME = "ConverterConfig.xml";
        private const string NODE_ROOT = "EbnfConverterConfig";
        private const string NODE_JAVA_BIN = "JavaBinPath";
        private const string NODE_JAVA_EXE = "JavaExeName";
        private const string NODE_SABLE_BIN = "SableBinPath";
        private const string NODE_SABLE_COMMAND_LINE = "SableTestCommand";

        private String _configFolder;
        private XmlDocument _configDoc;

        private static SableAdapterConfig _instance = null;
        #endregion

        #region Public static members
        /// <summary>
        /// Event that is raised when the config document cannot be loaded from disk
        /// </summary>
        public static event EventHandler ConfigLoadFailure;
        #endregion

        #region Constructor
        private SableAdapterConfig()
        {
            _configFolder = GetConfigFolder();
            // The path is built by plain concatenation, which works because GetConfigFolder always
            // returns a folder ending in a backslash.
            if (File.Exists(_configFolder + CONFIG_FILE_NAME))
            {
                _configDoc = new XmlDocument();
                try
                {
                    _configDoc.Load(_configFolder + CONFIG_FILE_NAME);
                }
                catch (IOException)
                {
                    // Subscribers are notified before a fresh document replaces the unreadable
                    // one, so any failure leaves a usable in-memory config.
                    if (ConfigLoadFailure != null) { ConfigLoadFailure(null, new EventArgs()); }
                    // The unreadable file is not overwritten here; it is only replaced once a
                    // setter calls saveConfig.
                    newConfigDoc();
                }
                catch (XmlException)
                {
                    if (ConfigLoadFailure != null) { ConfigLoadFailure(null, new EventArgs()); }
                    newConfigDoc();
                }
            }
            else
            {
                newConfigDoc();
            }
        }
        #endregion

        #region Access to config document values
        /// <summary>
        /// Gets and sets the JavaBinPath (ensures last char is path separator character if not empty)
        /// </summary>
        public String JavaBinPath
        {
            get
            {
                // A missing node yields null rather than "\", because appendSeparator passes null
                // through; run relies on that null to detect an unconfigured setup.
                return _configDoc.FirstChild.GetValueSafe(NODE_JAVA_BIN).appendSeparator();
            }
            set
            {
                // Null is ignored so a setter can never write an empty node that would later read
                // back as configured.
                if (value != null)
                {
                    _configDoc.FirstChild.SetNodeValue(NODE_JAVA_BIN, value);
                    // Every successful set writes the whole document to disk at once.
                    saveConfig();
                }
            }
        }

        /// <summary>
        /// Gets and sets the JavaExeName (or returns "Java.exe" if non existing)
        /// </summary>
        public String JavaExeName
        {
            get
            {
                // Only a missing node falls back to "Java.exe"; a present but empty node returns
                // the empty string.
                return _configDoc.FirstChild.GetValueSafe(NODE_JAVA_EXE)
                    ?? "Java.exe";
            }
            set
            {
                if (value != null)
                {
                    _configDoc.FirstChild.SetNodeValue(NODE_JAVA_EXE, value);
                    saveConfig();
                }
            }
        }

        /// <summary>
        /// Gets and sets the SableBinPath (ensures last char is path separator character if not empty)
        /// </summary>
        public String SableBinPath
        {
            get
            {
                return _configDoc.FirstChild.GetValueSafe(NODE_SABLE_BIN).appendSeparator();
            }
            set
            {
                if (value != null)
                {
                    _configDoc.FirstChild.SetNodeValue(NODE_SABLE_BIN, value);
                    saveConfig();
                }
            }
        }

        /// <summary>
        /// Gets and sets the SableCommandline
        /// </summary>
        public String SableCommandLine
        {
            get
            {
                // No separator is appended, because this is a command template holding %g and %o
                // placeholders and not a path.
                return _configDoc.FirstChild.GetValueSafe(NODE_SABLE_COMMAND_LINE);
            }
            set
            {
                if (value != null)
                {
                    _configDoc.FirstChild.SetNodeValue(NODE_SABLE_COMMAND_LINE, value);
                    saveConfig();
                }
            }
        } 
        #endregion

        #region Internal access methods and saving
        private void newConfigDoc()
        {
            _configDoc = new XmlDocument();
            // The root element must be the first child, since every accessor reads through
            // FirstChild and would fail if a declaration came first.
            _configDoc.AppendChild(_configDoc.CreateElement(NODE_ROOT));
            // Only the executable name gets a default; the paths and command stay absent so run
            // reports that the setup is missing.
            _configDoc.FirstChild.SetNodeValue(NODE_JAVA_EXE, "Java.exe");
        }

        private void saveConfig()
        {
            _configDoc.Save(_configFolder + CONFIG_FILE_NAME);
        }

        /// <summary>
        /// Gets the folder to contain the config. This tries to first save it in the executable dir, if that's not
        /// possible, the appdata of the user executing the criteria is used
        /// </summary>
        /// <returns>Folder to contain config</returns>
        public static string GetConfigFolder()
        {
            var exeDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).appendSeparator();
            // The file is opened for writing, so the user's filesystem access rights decide.
            if (testWritability(exeDir + CONFIG_FILE_NAME))
            {
                return exeDir;
            }
            // The fallback folder is not created here, so a save can fail if it does not exist.
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).appendSeparator();
        }

        private static bool testWritability(string filepath)
        {
            var exeWriteCheck = new PermissionSet(PermissionState.None);
            exeWriteCheck.AddPermission(new FileIOPermission(FileIOPermissionAccess.Write, filepath));
            try
            {
                // A file made only for this check is deleted again when it is closed.
                using (File.Exists(filepath) ? new FileStream(filepath, FileMode.Open, FileAccess.Write)
                    : new FileStream(filepath, FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose)) { }
            }
            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is IOException)
            {
                return false;
            }
            return exeWriteCheck.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }
        #endregion

        #region Singleton access
        /// <summary>
        /// Returns the instance of this singleton class
        /// </summary>
        /// <returns>Instance of this singleton class</returns>
        public static SableAdapterConfig GetInstance()
        {
            // This is not synchronized, so two threads calling it for the first time at the same
            // moment can each build an instance.
            if (_instance == null) { _instance = new SableAdapterConfig(); }
            return _instance;
        } 
        #endregion
    }

    /// <summary>
    /// Extension methods
    /// </summary>
    internal static class Extensions
    {
        internal static string appendSeparator(this String input)
        {
            // Null is passed through so callers can still tell "not set" apart from a set path.
            if (input == null) { return null; }
            // A value ending in a forward slash still gets a backslash, for example "C:/java/"
            // becomes "C:/java/\".
            if (!input.EndsWith("\\"))
            {
                return input + "\\";
            }
            return input;
        }

        internal static string GetValueSafe(this XmlNode node, string xpath)
        {
            // The name is evaluated as XPath, so nodeName must be a valid XPath expression; the
            // element names used here are plain child names.
            var child = node.SelectSingleNode(xpath);
            if (child != null)
            {
                return child.InnerText;
            }
            return null;
        }

        internal static void SetNodeValue(this XmlNode node, string nodeName, string value)
        {
            var child = node.SelectSingleNode(nodeName);
            // When called on the document itself, new children go under the root element rather
            // than the document.
            var doc = node as XmlDocument;
            if (doc == null)
            {
                doc = node.OwnerDocument;
            }
            else
            {
                node = doc.FirstChild;
            }
            if (child == null)
            {
                child = doc.CreateElement(nodeName);
                node.AppendChild(child);
            }
            // Clearing the node first ensures it ends up with exactly one text child, so InnerText
            // returns just the new value.
            child.RemoveAll();
            child.AppendChild(doc.CreateTextNode(value));
        }
    }
}
