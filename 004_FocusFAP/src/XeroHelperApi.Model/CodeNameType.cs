namespace XeroHelperApi.Model
{
    /// <summary>A code with its Xero type and the program's own (FAP) type.</summary>
    public class CodeNameType : CodeName
    {
        public string CodeType { get; set; }

        public string FAPType { get; set; }
    }
}
