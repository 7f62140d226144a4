using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// Production vendors (printers): their print scales (Prod_Scale: paper, format, colour, binding, press and product
    /// form; Prod_ScaleCosts: by print charge type and page extent, the initial charge for the initial copies and the
    /// run-on charge for each further run-on copies) and their spine-width formulas (Prod_SpineFormula: "multiply;divide;add"
    /// on the page extent, by product form and paper).
    /// </summary>
    public partial class Production
    {
        /// <summary>The vendor's scales: ScaleID (the key), Paper, Format, Color, Binding, Press_Type, Prod_Form, ExtentIncrement.</summary>
        public object getProductionScales(string acctCode)
        {
            return AsDataSet(Rows("SELECT [ScaleID], [Paper], [Format], [Color], [Binding], [Press_Type], [Prod_Form], IFNULL([ExtentIncrement], 0) AS [ExtentIncrement] " +
                "FROM [Prod_Scale] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 ORDER BY [ScaleID]", Company, acctCode ?? ""));
        }

        /// <summary>The charges of the scale's print charge type, by page extent.</summary>
        public object getProductionScaleCosts(string acctCode, object parentGrandKey, string parentKey)
        {
            return AsDataSet(Rows("SELECT [Page_Extent], [InitialCopy], [RunOnCopy], [InitialCost], [RunOnCost] FROM [Prod_ScaleCosts] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 " +
                "AND [ScaleID] = @p2 AND [Charge_Type] = @p3 ORDER BY [Page_Extent]", Company, acctCode ?? "", SharedRoutines.ToInteger(parentGrandKey), parentKey ?? ""));
        }

        /// <summary>Adds a blank scale to the vendor.</summary>
        public bool InsertProductionScale(string acctCode, long newScaleID)
        {
            return Execute("INSERT INTO [Prod_Scale] ([CompanyRecNo], [AcctCode], [ScaleID]) VALUES (@p0, @p1, @p2)", Company, acctCode ?? "", newScaleID) > 0;
        }

        /// <summary>Deletes the vendor's scale with its charges.</summary>
        public bool DeleteProductionScale(string acctCode, object rowKey)
        {
            int id = SharedRoutines.ToInteger(rowKey);
            Execute("DELETE FROM [Prod_ScaleCosts] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 AND [ScaleID] = @p2", Company, acctCode ?? "", id);
            Execute("DELETE FROM [Prod_Scale] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 AND [ScaleID] = @p2", Company, acctCode ?? "", id);
            return true;
        }

        /// <summary>Sets the page extent step of the vendor's scale.</summary>
        public void UpdateExtentIncrement(string acctCode, object parentKey, object newValue)
        {
            Execute("UPDATE [Prod_Scale] SET [ExtentIncrement] = @p0 WHERE [CompanyRecNo] = @p1 AND [AcctCode] = @p2 AND [ScaleID] = @p3",
                SharedRoutines.ToInteger(newValue), Company, acctCode ?? "", SharedRoutines.ToInteger(parentKey));
        }

        /// <summary>The vendor's spine-width formulas: ProductForm, PaperType, Formula.</summary>
        public DataSet getProductionFormulas(string acctCode)
        {
            return AsDataSet(Rows("SELECT [ProductForm], [PaperType], [Formula] FROM [Prod_SpineFormula] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 ORDER BY [ProductForm], [PaperType]",
                Company, acctCode ?? ""));
        }

        /// <summary>
        /// The spine width of the extent by the vendor's formula for the product form and paper: extent times the
        /// multiplier, divided by the divisor, plus the addition (0 when the vendor has no such formula).
        /// </summary>
        public object getSpineWidth(object txtVendor, object cboCover, object cboPaper, object pageExtent)
        {
            string formula = Text(Value("SELECT [Formula] FROM [Prod_SpineFormula] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 AND [ProductForm] = @p2 AND [PaperType] = @p3",
                Company, Text(txtVendor), Text(cboCover), Text(cboPaper)));
            string[] n = formula.Split(';');
            if (n.Length < 3) { return 0d; }
            double divide = SharedRoutines.ToDouble(n[1]);
            return SharedRoutines.Round(SharedRoutines.ToDouble(pageExtent) * SharedRoutines.ToDouble(n[0]) / (divide == 0 ? 1 : divide) + SharedRoutines.ToDouble(n[2]), 2);
        }

        /// <summary>The vendor's nearest page extent at or above the pages (the pages themselves when the vendor has none above).</summary>
        public string getNearestPageExtent(object txtVendor, object pageExtent)
        {
            int pages = SharedRoutines.ToInteger(pageExtent);
            object extent = Value("SELECT MIN([Page_Extent]) FROM [Prod_ScaleCosts] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 AND [Page_Extent] >= @p2",
                Company, Text(txtVendor), pages);
            return (extent == null ? pages : SharedRoutines.ToInteger(extent)).ToString();
        }

        /// <summary>
        /// What each vendor's matching scale charges to print the product form for the profile: the form's copies in the
        /// profile's area budgets (else the profile's print run) at the profile's page extent, of the print charge type.
        /// Rows: vendor, vendor's name, cost, scale, page extent, copies. The filter (" And Binding = '...'") narrows the scales.
        /// </summary>
        public DataSet ComputePrintCost(string parentCode, string formCode, double profileID, string optPrnChg, string filter)
        {
            DataRow profile = getProfileRecord((long)profileID);
            long copies = getProfileChildPrintRunAreas(formCode, profileID);
            if (copies <= 0 && profile != null) { copies = SharedRoutines.ToLong(profile["PrintRun"]); }
            int extent = profile == null ? 0 : SharedRoutines.ToInteger(profile["ActualPages"]) + SharedRoutines.ToInteger(profile["Prelims"]) + SharedRoutines.ToInteger(profile["ArtWork"]);
            if (extent == 0 && profile != null) { extent = SharedRoutines.ToInteger(profile["PageExtent"]); }
            string form = STOCK.getCoverTypeName(formCode ?? "");
            DataTable result = new DataTable("PrintCosts");
            result.Columns.Add("Vendor");
            result.Columns.Add("Name");
            result.Columns.Add("Cost", typeof(double));
            result.Columns.Add("Scale", typeof(int));
            result.Columns.Add("Page Extent", typeof(int));
            result.Columns.Add("Copies", typeof(long));
            DataTable scales = DATABASE.GetDataTable(string.Format("SELECT [AcctCode], [ScaleID] FROM [Prod_Scale] WHERE [CompanyRecNo] = {0} AND (IFNULL([Prod_Form], '') = '' OR [Prod_Form] = '{1}'){2}",
                Company, form.Replace("'", "''"), filter ?? ""));
            foreach (DataRow s in scales.Rows)
            {
                DataTable c = Rows("SELECT [Page_Extent], [InitialCopy], [RunOnCopy], [InitialCost], [RunOnCost] FROM [Prod_ScaleCosts] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 " +
                    "AND [ScaleID] = @p2 AND [Charge_Type] = @p3 AND [Page_Extent] >= @p4 ORDER BY [Page_Extent] LIMIT 1", Company, s["AcctCode"], s["ScaleID"], optPrnChg ?? "", extent);
                if (c.Rows.Count == 0) { continue; }
                DataRow r = c.Rows[0];
                long runOn = Math.Max(0, copies - SharedRoutines.ToLong(r["InitialCopy"]));
                long step = Math.Max(1, SharedRoutines.ToLong(r["RunOnCopy"]));
                double cost = SharedRoutines.ToDouble(r["InitialCost"]) + SharedRoutines.ToDouble(r["RunOnCost"]) * Math.Ceiling(runOn / (double)step);
                result.Rows.Add(s["AcctCode"], ACCOUNT.getDealerCompanyName(Text(s["AcctCode"])), SharedRoutines.Round(cost, 2), s["ScaleID"], r["Page_Extent"], copies);
            }
            return AsDataSet(result);
        }

    }
}
