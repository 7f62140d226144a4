using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the production screens read of the user and the company: the user's own account (User_Pass.AccountCode), the
    /// production rights of their password level (Pwd_Levels' Prod_* flags; administrators have them all), recent records,
    /// reference numbers (RefNumbers), currencies and taxes, code lists, and the printing of purchase order documents.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region The user's production rights

        /// <summary>The user's account code (a Dealers code) that production tasks are given to ("" when none).</summary>
        public static string getUserAccount()
        {
            return Text(MainValue("SELECT [AccountCode] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1", Company, DatabaseHandlers.USERID));
        }

        public static void SaveUserAccount(string s)
        {
            MainExecute("UPDATE [User_Pass] SET [AccountCode] = @p0 WHERE [CompanyRecNo] = @p1 AND [UserID] = @p2", s ?? "", Company, DatabaseHandlers.USERID);
        }

        /// <summary>A production right of the user's password level (always for an administrator's).</summary>
        private static bool ProductionRight(string field, bool adminValue)
        {
            DataTable t = MainRows("SELECT IFNULL([IsAdmin], 0) AS [IsAdmin], [" + field + "] FROM [Pwd_Levels] WHERE [Level_No] = @p0", UserPasswordLevel);
            if (t.Rows.Count == 0) { return false; }
            return ToBoolean(t.Rows[0]["IsAdmin"]) ? adminValue : ToBoolean(t.Rows[0][field]);
        }

        /// <summary>Whether the user may create and open production projects.</summary>
        public static bool CanUseProductionProposal { get { return ProductionRight("Prod_Proposal", true); } }

        public static bool CanUseProductionTemplate { get { return ProductionRight("Prod_Template", true); } }

        public static bool CanUseProductionVendors { get { return ProductionRight("Prod_Vendors", true); } }

        public static bool CanUpdateProdWorkflow { get { return ProductionRight("Prod_Workflow", true); } }

        /// <summary>Whether the user sees only projects in development (not published, dormant or rejected).</summary>
        public static bool IsProductionWIPRestricted { get { return ProductionRight("Prod_WIPOnly", false); } }

        /// <summary>The password levels: number and title.</summary>
        public static DataSet getPasswordLevels()
        {
            return AsDataSet(MainRows("SELECT [Level_No], [Title] FROM [Pwd_Levels] WHERE [CompanyRecNo] = @p0 ORDER BY [Level_No]", Company));
        }

        #endregion

        #region Recent records, codes and reports

        /// <summary>Takes the record off the user's recent list of the window.</summary>
        public static bool DeleteRecentCode(string @value, string dr)
        {
            return MainExecute("DELETE FROM [RecentCodes] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [WinTitle] = @p2 AND [AccountCode] = @p3",
                Company, DatabaseHandlers.USERID, @value ?? "", dr ?? "") > 0;
        }

        /// <summary>The misc codes of a type (a MiscCodeTypes value): code and its second description (or the code).</summary>
        public static DataSet getMiscCodeList(object cRM_Contact_Groups)
        {
            return AsDataSet(MainRows("SELECT [Description], IF(IFNULL([Description2], '') = '', [Description], [Description2]) AS [Text] FROM [MiscCodes] " +
                "WHERE [CompanyRecNo] = @p0 AND [Type] = @p1 ORDER BY [Description]", Company, Convert.ToInt32(cRM_Contact_Groups)));
        }

        /// <summary>The title (second description) of the misc code of the type; the code itself when it has none.</summary>
        public static string getMiscCodeTitle(string companyValue, object contactCmp)
        {
            string title = Text(MainValue("SELECT [Description2] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = @p1 AND [Description] = @p2",
                Company, Convert.ToInt32(contactCmp), companyValue ?? ""));
            return title.Trim() == "" ? companyValue ?? "" : title;
        }

        /// <summary>Whether the user may add misc codes from the code combos (Pwd_Levels.CanAddMiscCodes; administrators may).</summary>
        public static bool CanAddMiscCodes { get { return ProductionRight("CanAddMiscCodes", true); } }

        /// <summary>The report files (*.rpt) of the company's report folder: file name and path.</summary>
        public static DataSet getCrystalReports()
        {
            DataTable t = new DataTable("Reports");
            t.Columns.Add("Name");
            t.Columns.Add("File");
            string folder = Commons.CommonRoutines.LocalDocumentsFolder;
            if (System.IO.Directory.Exists(folder))
            {
                foreach (string f in System.IO.Directory.GetFiles(folder, "*.rpt", System.IO.SearchOption.AllDirectories).OrderBy(f => f))
                {
                    t.Rows.Add(System.IO.Path.GetFileNameWithoutExtension(f), f);
                }
            }
            return AsDataSet(t);
        }

        /// <summary>
        /// Fills a combo with the rows (value: first column, text: second or first): an EntryPack or any control with an
        /// Items list; <paramref name="@value"/> adds a blank entry first.
        /// </summary>
        public static void PopulateCombo(object getDashboardNames, object cboNames, bool @value = default, bool @value2 = default, bool @value3 = default)
        {
            DataSet ds = getDashboardNames as DataSet;
            Library.EntryPack ep = cboNames as Library.EntryPack;
            if (ep != null)
            {
                ep.ClearItems();
                if (@value) { ep.AddItem("", ""); }
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataTable table = ds.Tables[0];
                    foreach (DataRow r in table.Rows) { ep.AddItem(r[0].ToString(), r[table.Columns.Count > 1 ? 1 : 0].ToString()); }
                }
                return;
            }
            System.Reflection.PropertyInfo items = cboNames?.GetType().GetProperty("Items");
            System.Collections.IList list = items?.GetValue(cboNames, null) as System.Collections.IList;
            if (list == null) { return; }
            list.Clear();
            if (@value) { list.Add(""); }
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows) { list.Add(r[0].ToString()); }
            }
        }

        /// <summary>The rows as an HTML table under the title.</summary>
        public static string ConvertToHTML(DataSet ds, string @value)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<html><body><h3>{0}</h3>", HTMLEncode(@value));
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable t = ds.Tables[0];
                sb.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\"><tr>");
                foreach (DataColumn c in t.Columns) { sb.AppendFormat("<th>{0}</th>", HTMLEncode(c.ColumnName)); }
                sb.Append("</tr>");
                foreach (DataRow r in t.Rows)
                {
                    sb.Append("<tr>");
                    foreach (DataColumn c in t.Columns)
                    {
                        object v = r[c];
                        sb.AppendFormat("<td>{0}</td>", HTMLEncode(v is DateTime ? ((DateTime)v).ToString("dd MMM yyyy") : v));
                    }
                    sb.Append("</tr>");
                }
                sb.Append("</table>");
            }
            return sb.Append("</body></html>").ToString();
        }

        #endregion

        #region References, currencies, taxes and locations

        /// <summary>The counter a kind of reference uses: the names of one kind share it.</summary>
        private static string ReferenceKind(ReferenceTypes type)
        {
            switch (type)
            {
                case ReferenceTypes.PO_Order:
                case ReferenceTypes.PURCHASE_ORDERS:
                case ReferenceTypes.PurchaseOrder:
                    return "PurchaseOrder";
                case ReferenceTypes.Inv_No:
                case ReferenceTypes.INVOICES:
                case ReferenceTypes.SalesInvoice:
                case ReferenceTypes.SO_Invoice:
                    return "Invoice";
                case ReferenceTypes.SALES_ORDER_PROCESS:
                case ReferenceTypes.Sales_Orders:
                case ReferenceTypes.SO:
                    return "SalesOrder";
                case ReferenceTypes.Allocation:
                case ReferenceTypes.Allocations:
                case ReferenceTypes.PaymentAllocation:
                    return "Allocation";
                default:
                    return type.ToString();
            }
        }

        /// <summary>The next number of the kind of reference (RefNumbers, per company); with <paramref name="@value"/> it is taken.</summary>
        public static long getNextReference(ReferenceTypes inv_No, bool @value)
        {
            string kind = ReferenceKind(inv_No);
            long next = ToLong(MainValue("SELECT [LastNo] FROM [RefNumbers] WHERE [CompanyRecNo] = @p0 AND [RefType] = @p1", Company, kind)) + 1;
            if (@value)
            {
                if (MainExecute("UPDATE [RefNumbers] SET [LastNo] = @p0 WHERE [CompanyRecNo] = @p1 AND [RefType] = @p2", next, Company, kind) == 0)
                {
                    MainExecute("INSERT INTO [RefNumbers] ([CompanyRecNo], [RefType], [LastNo]) VALUES (@p0, @p1, @p2)", Company, kind, next);
                }
            }
            return next;
        }

        /// <summary>The exchange rate of the currency (foreign units for one of the company's); 1 for none or an unknown one.</summary>
        public static double getForexRate(string fxCode)
        {
            if (string.IsNullOrWhiteSpace(fxCode)) { return 1; }
            double rate = ToDouble(MainValue("SELECT [Rate] FROM [Currencies] WHERE [CompanyRecNo] = @p0 AND [CurrencyCode] = @p1", Company, fxCode));
            return rate > 0 ? rate : 1;
        }

        /// <summary>The amount in the foreign currency at the rate (rates of 0 or less leave it as it is).</summary>
        public static decimal ConvertCurrencyTo_Forex(object poAmount, object vendorAc)
        {
            decimal amount = Convert.ToDecimal(ToDouble(poAmount));
            double rate = ToDouble(vendorAc);
            return rate > 0 ? Math.Round(amount * (decimal)rate, 2) : amount;
        }

        /// <summary>The value of the quantity at the unit price less the discount (%).</summary>
        public static decimal CalculateGross(object numCopies, object taxableAmount, object @value, bool @value2 = default)
        {
            return Math.Round((decimal)(ToDouble(numCopies) * ToDouble(taxableAmount) * (100 - ToDouble(@value)) / 100), 2);
        }

        /// <summary>The tax (the tax code's rate, Taxes.Rate %) on the quantity at the unit price less the discount; tax-inclusive prices with <paramref name="@value3"/>.</summary>
        public static decimal CalculateTax(string _TAX_INDEX, object @value, object columnValue, object @value2, string stockCode, string acctCode, bool @value3 = default)
        {
            decimal rate = (decimal)ToDouble(MainValue("SELECT [Rate] FROM [Taxes] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, _TAX_INDEX ?? ""));
            decimal gross = CalculateGross(@value, columnValue, @value2);
            return Math.Round(@value3 ? gross - gross * 100 / (100 + rate) : gross * rate / 100, 2);
        }

        /// <summary>The first stock location (Locn_Addr), where goods go unless another is named.</summary>
        public static string DefaultLocation
        {
            get { return Text(MainValue("SELECT [Code] FROM [Locn_Addr] WHERE IFNULL([Code], '') <> '' ORDER BY [RecNo] LIMIT 1")); }
        }

        #endregion

        #region Documents

        /// <summary>The text of a purchase order (or print instruction): its header, lines and instructions.</summary>
        private static List<string> PurchaseOrderLines(string reference)
        {
            List<string> lines = new List<string>();
            DataTable h = MainRows("SELECT * FROM [Purch_Ord_Header] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", Company, ToInteger(reference));
            if (h.Rows.Count == 0) { return lines; }
            DataRow r = h.Rows[0];
            lines.Add(string.Format("{0} {1}   {2:dd MMM yyyy}", ToBoolean(r["IsInstruction"]) ? "Print instruction" : "Purchase order", reference, ToDateTime(r["InputDate"])));
            lines.Add("To: " + Text(r["VendorCode"]));
            lines.AddRange(Text(r["Deliv_Address"]).Split('\n').Select(l => l.TrimEnd('\r')));
            foreach (DataRow d in MainRows("SELECT * FROM [Purch_Ord_Detail] WHERE [Ord_Ref] = @p0 AND IFNULL([CompanyRecNo], @p1) = @p1 ORDER BY [RecNo]", ToInteger(reference), Company).Rows)
            {
                lines.Add(string.Format("{0}  {1}  x{2}  @ {3:N2}", d["StockCode"], d["BKTitle"], d["Quantity"], ToDouble(d["UnitPrice"])));
            }
            lines.Add(string.Format("Total: {0:N2}", ToDouble(r["Amount"])));
            lines.AddRange(Text(r["Instructions"]).Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l != ""));
            return lines;
        }

        /// <summary>Prints the documents (purchase orders and print instructions) on the printer of the settings given.</summary>
        public static void PrintDocuments(object purchOrder, object proformaInvoice, object printerSetting)
        {
            IEnumerable<string> refs = purchOrder as IEnumerable<string> ?? new[] { Text(purchOrder) };
            List<string> lines = refs.SelectMany(r => PurchaseOrderLines(r).Concat(new[] { "" })).ToList();
            using (PrintDocument doc = new PrintDocument { DocumentName = Convert.ToString(proformaInvoice) })
            using (Font font = new Font(FontFamily.GenericSansSerif, 10f))
            {
                if (printerSetting is PrinterSettings) { doc.PrinterSettings = (PrinterSettings)printerSetting; }
                int next = 0;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, height = font.GetHeight(e.Graphics);
                    for (; next < lines.Count && y + height <= e.MarginBounds.Bottom; next++, y += height)
                    {
                        e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
                    }
                    e.HasMorePages = next < lines.Count;
                };
                doc.Print();
            }
        }

        #endregion
    }
}
