namespace NortaLor
{
    /// <summary>
    /// A window that opens other windows on request, subscribed through MainRecordLoader.
    /// </summary>
    public interface IWindowLoader
    {
        bool CanOpenWindowType(LoaderWindowType winType);

        void OpenWindowAndLoad(LoaderWindowType winType, params object[] args);
    }

    /// <summary>
    /// The kinds of window MainRecordLoader can ask a loader to open.
    /// </summary>
    public enum LoaderWindowType
    {
        Stock = 0
    }
}
