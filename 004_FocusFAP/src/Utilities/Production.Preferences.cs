using System.Data;

namespace Utilities
{
    /// <summary>
    /// What the production preferences keep for the signed-in company: budgets by area (Prod_Areas, of the parent form
    /// when formID is empty, else of that product form), holidays, lead days of each schedule type, words per paper size and
    /// the addresses told of publication dates.
    /// </summary>
    public partial class Production
    {
        private StockLedger stock;

        /// <summary>The stock routines production uses.</summary>
        public StockLedger STOCK
        {
            get { return stock ?? (stock = new StockLedger()); }
        }

        /// <summary>Review and sales quantities and discount of each area, for a product form ("" for the parent form).</summary>
        public object getAreaBudgets(string @value)
        {
            return SharedRoutines.CompanyRows("SELECT [Geo_Area], [Revw_Qty], [Sales_Qty], [Discount] FROM [Prod_Areas] WHERE [CompanyRecNo] = @p0 AND IFNULL([formID], '') = @p1 ORDER BY [Geo_Area]",
                @value ?? "");
        }

        /// <summary>The product forms that have budgets of their own.</summary>
        public DataSet getAreaBudgetFormIDs()
        {
            return SharedRoutines.CompanyRows("SELECT DISTINCT [formID] FROM [Prod_Areas] WHERE [CompanyRecNo] = @p0 AND IFNULL([formID], '') <> '' ORDER BY [formID]");
        }

        /// <summary>The holidays schedules avoid.</summary>
        public object getHolidays()
        {
            return SharedRoutines.CompanyRows("SELECT [HolidayDate] FROM [Prod_Holidays] WHERE [CompanyRecNo] = @p0 ORDER BY [HolidayDate]");
        }

        /// <summary>The holidays abroad that schedules need not avoid.</summary>
        public object getHolidaysForeign()
        {
            return SharedRoutines.CompanyRows("SELECT [HolidayDate] FROM [Prod_HolidaysForeign] WHERE [CompanyRecNo] = @p0 ORDER BY [HolidayDate]");
        }

        /// <summary>Each schedule type's lead days and how its dates are set.</summary>
        public object getLeadDays()
        {
            return SharedRoutines.CompanyRows("SELECT [SchedType], [LeadDays], [LinkBasis], [AutoDates], [AutoContract] FROM [Prod_LeadDays] WHERE [CompanyRecNo] = @p0 ORDER BY [SchedType]");
        }

        /// <summary>The number of words a page of each paper size holds.</summary>
        public object getPaperWords()
        {
            return SharedRoutines.CompanyRows("SELECT [PaperSize], [TotWords] FROM [Prod_Words] WHERE [CompanyRecNo] = @p0 ORDER BY [PaperSize]");
        }

        /// <summary>The addresses told when a publication date is set.</summary>
        public object getpublicationEmails()
        {
            return SharedRoutines.CompanyRows("SELECT [Email] FROM [Prod_EmailAddr] WHERE [CompanyRecNo] = @p0 ORDER BY [Email]");
        }
    }
}
