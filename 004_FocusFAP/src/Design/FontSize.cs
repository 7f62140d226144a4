namespace Design
{
    /// <summary>The seven HTML font sizes the e-mail editor offers.</summary>
    public enum FontSize
    {
        NA = 0,
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5,
        Six = 6,
        Seven = 7
    }
}
