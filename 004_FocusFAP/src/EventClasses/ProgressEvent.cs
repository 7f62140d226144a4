using System;

namespace EventClasses
{
    /// <summary>Progress of a long task: Value out of Maximum, with the item just done in Label.</summary>
    public class ProgressEvent : EventArgs
    {
        public ProgressEvent()
        {
        }

        public ProgressEvent(int value, int maximum)
        {
            Value = value;
            Maximum = maximum;
        }

        public ProgressEvent(int value, int maximum, string label)
            : this(value, maximum)
        {
            Label = label;
        }

        public int Value { get; set; }

        public int Maximum { get; set; }

        public string Label { get; set; }

        public bool Cancel { get; set; }
    }
}
