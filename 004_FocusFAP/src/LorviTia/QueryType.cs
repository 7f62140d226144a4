namespace LorviTia
{
    /// <summary>The query kinds of this library's data calls, as the FocusFAPInterfaces.QueryType values the query handler takes.</summary>
    public static class QueryType
    {
        public const FocusFAPInterfaces.QueryType UPDATE = FocusFAPInterfaces.QueryType.Update;
    }
}
