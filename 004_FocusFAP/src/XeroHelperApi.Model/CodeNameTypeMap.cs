namespace XeroHelperApi.Model
{
    /// <summary>A Xero code with the program code(s) mapped to it (';' separated).</summary>
    public class CodeNameTypeMap : CodeNameType
    {
        public string MapCode { get; set; }
    }
}
