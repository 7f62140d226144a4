namespace Library
{
    /// <summary>Where an entry's caption stands: beside its editor (horizontal) or above it (vertical).</summary>
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
        HORIZONTAL = Horizontal, A_normal = Horizontal, Beside = Horizontal, Default = Horizontal, Left = Horizontal,
        LeftCaption = Horizontal, LeftOfEditor = Horizontal, LabelLeft_EditorRight = Horizontal, Right = Horizontal,
        VERTICAL = Vertical, VerticalLeft = Vertical, audVertical = Vertical, Below = Vertical, P_top = Vertical,
        Portrait = Vertical
    }
}
