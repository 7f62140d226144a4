namespace FocusFAPInterfaces
{
    /// <summary>How the database is reached; stored as an int in the saved connection settings, so the values stay fixed.</summary>
    public enum ConnectionTypes
    {
        Local = 0,
        Network = 1,
        Cloud = 2,
        OLEDB = 3
    }
}
