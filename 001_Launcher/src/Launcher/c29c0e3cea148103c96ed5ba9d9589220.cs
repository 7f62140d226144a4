namespace Launcher
{
    /// <summary>
    /// The launcher's hidden text table. The hidden text is not available here, so every index gives an empty string.
    /// </summary>
    internal static class c29c0e3cea148103c96ed5ba9d9589220
    {
        internal static string c84d7fafab18a3ce5ed99c873db05859d(int index)
        {
            return string.Empty;
        }
    }
}
