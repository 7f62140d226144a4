namespace NortaLor.Interfaces
{
    /// <summary>A list box whose items ask it to open them.</summary>
    public interface IListBox
    {
        void OpenItem(string itemKey);
    }
}
