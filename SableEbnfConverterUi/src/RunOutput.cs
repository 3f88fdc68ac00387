/*
 * A plain holder for one tool run's captured output and its start and finish times.
 */
using System;

namespace SableEbnfConverterUi
{
    public class RunOutput
    {
        public string StandardOutput;
        public string StandardError;
        public DateTime RunStartTime;
        public DateTime RunFinishTime;
    }
}
