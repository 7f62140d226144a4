namespace MelroNexInterfaces
{
    /// <summary>How the database is reached (same values as FocusFAPInterfaces.ConnectionTypes); stored as an int.</summary>
    public enum ConnectionTypes
    {
        Local = 0,
        Network = 1,
        Cloud = 2,
        OLEDB = 3
    }
}
