namespace InputPrompt
{
    /// <summary>The field kinds, in the order of the hundreds blocks of <see cref="EntryType"/>.</summary>
    public enum EntryKind
    {
        Text = 0, MultiLine = 1, Numeric = 2, Decimal = 3, Date = 4, DropDown = 5, CheckBox = 6, Label = 7, Link = 8, File = 9, Folder = 10, Finder = 11, List = 12, Tree = 13
    }

    /// <summary>Maps an <see cref="EntryType"/> to the kind of editor it shows.</summary>
    public static class EntryTypeKinds
    {
        public static EntryKind KindOf(EntryType type)
        {
            int block = (int)type / 100;
            return block >= 0 && block <= (int)EntryKind.Tree ? (EntryKind)block : EntryKind.Text;
        }
    }
}
