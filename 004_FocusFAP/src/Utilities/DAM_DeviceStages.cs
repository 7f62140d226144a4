namespace Utilities
{
    /// <summary>The kinds of dam devicestages the screens pick from.</summary>
    public enum DAM_DeviceStages
    {
        None = 0
    }
}
