/*
 * Gathers lines in one buffer, fed by process output events or direct calls, and returns
 * everything gathered so far as one string.
 */
using System.Text;
using System.Diagnostics;

namespace SableCCAdapter
{
    internal class OutputCollector
    {
        private StringBuilder stringBuilder = new StringBuilder();

        public void OutputReceivedHandler(object sender, DataReceivedEventArgs e)
        {
            // When the stream closes, e.Data is null, so only a line break is appended.
            stringBuilder.AppendLine(e.Data);
        }

        public void AppendLine(string line)
        {
            stringBuilder.AppendLine(line);
        }

        public string GetText()
        {
            return stringBuilder.ToString();
        }
    }
}
