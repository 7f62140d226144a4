namespace DraraNo
{
    /// <summary>The stock status of a sales order line: reserved, back-ordered or rejected.</summary>
    public enum SOP_Line_Status
    {
        RESERVED,
        BACK_ORDERED,
        REJECTED
    }
}
