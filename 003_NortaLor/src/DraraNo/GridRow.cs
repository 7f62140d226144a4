/*
 * Plain data row holding a stock code and title, availability text, order and location quantities,
 * and published and on-stop flags.
 */
namespace DraraNo
{
    public class GridRow
    {
        public GridRow()
        {
        }
        
        public string Availability { get; set; }
        public string Code { get; set; }
        public int OrderQty { get; set; }
        public int LocationQty { get; set; }
        public bool IsPublished { get; set; }
        public bool OnStop { get; set; }
        public string StockTitle { get; set; }
    }
}
