namespace EventClasses
{
    /// <summary>
    /// The miscellaneous code types whose codes have sub-entries in the codes' editor: couriers ('Postage by Weight', type
    /// 0) and territories ('Territories', type 51).
    /// </summary>
    public enum RecordTypes
    {
        Courier = 0,
        Territory = 51
    }
}
