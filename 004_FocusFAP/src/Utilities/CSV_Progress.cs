using System;

namespace Utilities
{
    /// <summary>How far a running import/export process has got: rows done (Value) of rows to do (Maximum), with a label.</summary>
    public class CSV_Progress : EventArgs
    {
        public CSV_Progress()
        {
        }

        public CSV_Progress(string processID, double value, double maximum, string label)
        {
            ProcessID = processID;
            Value = value;
            Maximum = maximum;
            Label = label;
        }

        public string Label { get; private set; }

        public double Maximum { get; private set; }

        public string ProcessID { get; private set; }

        public double Value { get; private set; }
    }
}
