namespace EventClasses
{
    /// <summary>A Tupple that the handler may cancel.</summary>
    public class TuppleCancel : Tupple
    {
        public TuppleCancel()
        {
        }

        public TuppleCancel(object key, string text)
            : base(key, text)
        {
        }

        public bool Cancel { get; set; }
    }
}
