namespace Utilities
{
    /// <summary>The kinds of dam devicetypes the screens pick from.</summary>
    public enum DAM_DeviceTypes
    {
        Camera = 0,
        Scanner = 1
    }
}
