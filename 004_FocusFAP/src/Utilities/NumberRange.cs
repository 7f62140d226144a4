namespace Utilities
{
    /// <summary>A range of numbers (from and to) a list of staged orders is filtered by.</summary>
    public class NumberRange
    {
        public NumberRange(double start, double finish)
        {
            Start = start;
            Finish = finish;
        }

        public double Start { get; }

        public double Finish { get; }

        /// <summary>The range as its caption shows it, e.g. "10 - 250".</summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", Start, Finish);
        }
    }
}
