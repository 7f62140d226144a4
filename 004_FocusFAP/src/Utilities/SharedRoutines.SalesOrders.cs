using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Utilities
{
    /// <summary>
    /// What the sales order screens ask of the program as a whole: the lists of order
    /// statuses and types, line discounts, tax rates and titles, postage by area, sessions in critical processes and
    /// the report files of sale types (SaleTypes.INV_Doc and DEL_Doc) for invoices and delivery notes.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region Lists

        /// <summary>The statuses orders are listed by (code, title), All first.</summary>
        public static DataSet getOrderStatusTypes()
        {
            return KeyTextList("All", "All", "Active", "Active", "Suspend", "Suspended", "Abort", "Aborted", "Done", "Done");
        }

        /// <summary>The kinds of orders listed (code, title): 0 all, 1 proformas, 2 picked invoice orders, 3 two-tier invoice orders, 4 invoice orders, 5 credit notes.</summary>
        public static DataSet getOrderTypes()
        {
            return KeyTextList("0", "All orders", "1", "Proforma orders", "2", "Picked invoice orders", "3", "Two-tier invoice orders", "4", "Invoice orders", "5", "Credit note orders");
        }

        #endregion

        #region Amounts and tax

        /// <summary>The discount of a line: quantity times price times the discount percent, to the penny.</summary>
        public static decimal CalculateDiscAmount(object quantity, object unitPrice, object discountRate)
        {
            return System.Math.Round(ToDecimal(quantity) * ToDecimal(unitPrice) * ToDecimal(discountRate) / 100, 2, System.MidpointRounding.AwayFromZero);
        }

        /// <summary>The rate of the tax code.</summary>
        public static object getTaxRate(object i)
        {
            return ToDouble(MainValue("SELECT [Rate] FROM [Taxes] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, Text(i)));
        }

        /// <summary>The title of the tax code.</summary>
        public static object getTaxTitle(object i)
        {
            return Text(MainValue("SELECT [Title] FROM [Taxes] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, Text(i)));
        }

        /// <summary>Whether orders take their postage from couriers by area (the company has some).</summary>
        public static bool UsePostageByArea
        {
            get { return MainValue("SELECT 1 FROM [Courier_CodesByArea] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company) != null; }
        }

        #endregion

        #region Sessions

        /// <summary>Whether a signed-on user of the company is running a critical process.</summary>
        public static bool IsAnyCritical()
        {
            return MainValue("SELECT 1 FROM [SecurityLog] WHERE [CompanyRecNo] = @p0 AND [LoggedOn] <> 0 AND [Critical] <> 0 LIMIT 1", Company) != null;
        }

        #endregion

        #region Documents by sale type

        /// <summary>Whether invoices and delivery notes take the report file of their sale type (a sale type of the company has one).</summary>
        public static bool UseSaleTypeInvoices
        {
            get { return MainValue("SELECT 1 FROM [SaleTypes] WHERE [CompanyRecNo] = @p0 AND (IFNULL([INV_Doc], '') <> '' OR IFNULL([DEL_Doc], '') <> '') LIMIT 1", Company) != null; }
        }

        /// <summary>The sale type of the invoice (its Invoice_Head row).</summary>
        public static string getDocSaleType(object ordNo)
        {
            return Text(MainValue("SELECT [SaleType] FROM [Invoice_Head] WHERE [CompanyRecNo] = @p0 AND [Inv_No] = @p1 AND [DocType] = 1 LIMIT 1", Company, ToLong(ordNo)));
        }

        /// <summary>The report file of the invoice's sale type: for the invoice itself, else for its delivery note ("" when it has none).</summary>
        public static string getSaleTypeReportFile(object docNos, bool invoice)
        {
            return Text(MainValue("SELECT [" + (invoice ? "INV_Doc" : "DEL_Doc") + "] FROM [SaleTypes] WHERE [CompanyRecNo] = @p0 AND [Description] = @p1 LIMIT 1", Company, getDocSaleType(docNos)));
        }

        #endregion

        #region Drawing

        /// <summary>The outline of a rectangle whose corners are quarter circles of the given diameter (cut to the rectangle's size).</summary>
        private static GraphicsPath RoundedRectangle(double x, double y, int width, int height, double diameter)
        {
            float d = (float)System.Math.Max(1, System.Math.Min(diameter, System.Math.Min(width, height)));
            float left = (float)x, top = (float)y, right = left + width, bottom = top + height;
            GraphicsPath path = new GraphicsPath();
            path.AddArc(left, top, d, d, 180, 90);
            path.AddArc(right - d, top, d, d, 270, 90);
            path.AddArc(right - d, bottom - d, d, d, 0, 90);
            path.AddArc(left, bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>Draws the outline of a rounded rectangle with the pen.</summary>
        public static void DrawRoundedRectangle(Graphics graphics, Pen pen, double x, double y, int width, int height, double diameter)
        {
            using (GraphicsPath path = RoundedRectangle(x, y, width, height, diameter))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.DrawPath(pen, path);
            }
        }

        /// <summary>Fills a rounded rectangle with the brush.</summary>
        public static void FillRoundedRectangle(Graphics graphics, Brush brush, double x, double y, int width, int height, double diameter)
        {
            using (GraphicsPath path = RoundedRectangle(x, y, width, height, diameter))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.FillPath(brush, path);
            }
        }

        #endregion
    }
}
