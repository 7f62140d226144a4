namespace FocusFAPInterfaces
{
    /// <summary>The SQL data type of a table column, as DatabaseHandlers.getFieldTypeSql reads it.</summary>
    public enum FieldTypeSql
    {
        VARCHAR = 0,
        INT = 1,
        DECIMAL = 2,
        DATETIME = 3,
        BIT = 4
    }
}
