namespace Library
{
    /// <summary>One entry of a crumb bar or tree menu: its code, its title and the entries below it.</summary>
    public class CrumbItem
    {
        public CrumbItem() { }

        public CrumbItem(string code, string title)
        {
            Code = code;
            Title = title;
        }

        public string Code { get; set; }
        public string Title { get; set; }
        public CrumbItem[] SubItems { get; set; } = new CrumbItem[0];

        public override string ToString() { return Title ?? Code ?? ""; }
    }
}
