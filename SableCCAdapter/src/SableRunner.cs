using System;
using System.Linq;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Threading;
using System.Threading;

namespace SableCCAdapter
{
    /// <summary>
    /// A class that runs SableCC from a specified grammar file, and notifies a listener when done
    /// </summary>
    public class SableRunner
    {
        private string grammarFilePath;
        private string outputDirectoryPath;
        private OutputCollector sableOutput = new OutputCollector();
        private OutputCollector sableError = new OutputCollector();

        /// <summary>
        /// Event that is raised when Sable has finished running.
        /// </summary>
        public event EventHandler Finished;

        private Dispatcher originalContextDispatcher;

        private Thread monitorThread;

        private volatile Boolean hasFinished;

        /// <summary>
        /// Gets if the SableRunner instance has finished calling SableCC
        /// </summary>
        public Boolean HasFinished
        {
            get { return hasFinished; }
            private set { hasFinished = value; }
        }

        /// <summary>
        /// Gets the output stream from Java1.5's invocation of Sable
        /// </summary>
        public string StandardOutput
        {
            get
            {
                return sableOutput.GetText();
            }
        }

        /// <summary>
        /// Gets the error stream from Java1.5's invocation of Sable
        /// </summary>
        public string StandardError
        {
            get
            {
                return sableError.GetText();
            }
        }

        /// <summary>
        /// Constructor which runs Sable (executes Java 1.5 interpreter)
        /// </summary>
        /// <param name="grammarFilePath">The path to the source grammar file</param>
        /// <param name="outputDirectoryPath">The directory that the normalized grammar file will be output to (sub
        /// folders contain the various generated java files)</param>
        public SableRunner(string grammarFilePath, string outputDirectoryPath)
            : this(grammarFilePath, outputDirectoryPath, null) { }

        /// <summary>
        /// Constructor which runs Sable (executes Java 1.5 interpreter) with a a callback to be executed after Sable
        /// completes
        /// </summary>
        /// <param name="grammarFilePath">The path to the source grammar file</param>
        /// <param name="outputDirectoryPath">The directory that the normalized grammar file will be output to (sub
        /// folders contain the various generated java files)</param>
        /// <param name="callback">(Optional) The callback to be executed when Sable terminates</param>
        public SableRunner(string grammarFilePath, string outputDirectoryPath, EventHandler callback)
        {
            this.grammarFilePath = grammarFilePath;
            this.outputDirectoryPath = outputDirectoryPath;
            HasFinished = false;
            if (callback != null)
            {
                Finished += callback;
            }
            // This captures the dispatcher of the constructing thread so that Finished is raised
            // there; this assumes that thread pumps a dispatcher.
            originalContextDispatcher = Dispatcher.CurrentDispatcher;

            // Checked here, on the caller's thread, so the caller gets the exception.
            var configInstance = SableAdapterConfig.GetInstance();
            if (configInstance.JavaBinPath == null || configInstance.SableBinPath == null || configInstance.SableCommandLine == null)
            {
                throw new InvalidOperationException("SableCC environment has not been configured. Please ensure paths " +
                    "have been configured before attempting to run SableCC.");
            }

            monitorThread = new Thread(run);
            // Work starts inside the constructor, so a handler subscribed after it returns can
            // miss Finished.
            monitorThread.Start();
        }


        private void run()
        {
            var configInstance = SableAdapterConfig.GetInstance();

            var commandline = configInstance.SableCommandLine;
            // Paths are quoted only when they contain a space; any quotes already inside the path
            // are left unchanged.
            commandline = commandline.Replace("%g", grammarFilePath.Contains(' ') ? ('"' + grammarFilePath + '"') : grammarFilePath);
            commandline = commandline.Replace("%o", outputDirectoryPath.Contains(' ') ? ('"' + outputDirectoryPath + '"') : outputDirectoryPath);

            if (!Directory.Exists(outputDirectoryPath))
            {
                Directory.CreateDirectory(outputDirectoryPath);
            }

            var startInfo = new ProcessStartInfo();
            // This depends on JavaBinPath ending in a backslash, which the getter guarantees.
            startInfo.FileName = configInstance.JavaBinPath + configInstance.JavaExeName;
            startInfo.WorkingDirectory = configInstance.SableBinPath;
            startInfo.Arguments = commandline;
            startInfo.RedirectStandardError = true;
            startInfo.RedirectStandardOutput = true;
            // Redirecting the streams requires UseShellExecute to be false.
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            

            var process = new Process();
            process.StartInfo = startInfo;
            

            process.OutputDataReceived += sableOutput.OutputReceivedHandler;
            process.ErrorDataReceived += sableError.OutputReceivedHandler;
            
            try
            {
                process.Start();
                // Both streams are read asynchronously, so a full pipe buffer cannot block the child
                // while this thread waits.
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // The parameterless WaitForExit also waits for the asynchronous readers to reach end
                // of stream, so the collected output is complete before Finished is raised.
                process.WaitForExit();
            }
            catch (Win32Exception ex)
            {
                // A Java executable that cannot be started is reported in the error output, so the
                // run still finishes instead of ending the process from this thread.
                sableError.AppendLine(ex.Message);
            }
            finally
            {
                process.Dispose();
            }

            // Set before Finished is queued, so its handlers and any thread polling see the run as
            // finished.
            HasFinished = true;
            if (Finished != null) { originalContextDispatcher.BeginInvoke(Finished, new object[] { this, new EventArgs() }); }
        }


    }
}
