namespace XeroHelperApi.Model
{
    /// <summary>A code and its display name (a Xero account, tax rate or currency, or a map pair).</summary>
    public class CodeName
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? Code : Code + " - " + Name;
        }
    }
}
