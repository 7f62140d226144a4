using System;
using System.Data;

namespace Utilities
{
    /// <summary>What the shared dialogs read of a product: whether it is published, and the other forms of its title.</summary>
    public partial class StockLedger
    {
        /// <summary>Whether the product has been declared published (Stock_Rec.Published).</summary>
        public bool IsPublished(string stockCode)
        {
            return SharedRoutines.ToBoolean(SharedRoutines.CompanyField("Stock_Rec", "Code", stockCode, "Published"));
        }

        /// <summary>
        /// The title a product form belongs to: its parent (Stock_Rec.ProdFormLink), or else the title it is mapped to in
        /// Stock_Forms; "" for none.
        /// </summary>
        public string getRelatedForms_Parent(string stockCode)
        {
            string parent = StkText(getProductForm_Parent(stockCode));
            if (parent.Length == 0)
            {
                parent = StkText(SharedRoutines.MainValue("SELECT [MainStock] FROM [Stock_Forms] WHERE [CompanyRecNo] = @p0 AND [RelateStock] = @p1 LIMIT 1", StkCompany, StkText(stockCode)));
            }
            return parent;
        }

        /// <summary>
        /// The forms of the title a product form belongs to (getRelatedForms_Parent), in the columns of getProductForms:
        /// form code, cover type, title.
        /// </summary>
        public DataSet getRelatedForms(string stockCode)
        {
            string parent = getRelatedForms_Parent(stockCode);
            // A product that belongs to no title has no related forms (an empty list, not the list of all forms).
            return parent.Length == 0 ? null : getProductForms(parent);
        }
    }
}
