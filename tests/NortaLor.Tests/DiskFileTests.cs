/*
 * These tests drive the Create Disk Files dialog of the main form against seeded data for one
 * company, and check the picking file, the CSV invoice file and the per-invoice PDF files written
 * to the sales spool folder. The constructor signs on, seeds the data and opens the main form, and
 * Dispose closes it again. Each test calls Create, which runs the dialog while it is modal, then
 * returns the written file's text and the messages shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>Create Disk Files (job 130): the picking file, the CSV invoice file and the PDF invoice files of a range of invoice numbers.</summary>
    public class DiskFileTests : IDisposable
    {
        private const int Company = 2204;
        private readonly frmMainNew main;

        public DiskFileTests()
        {
            Harness.SignOn(Company, "DISKTEST");
            // The second title holds a comma, so the CSV test can check that such a field is
            // quoted.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN]) VALUES (@p0, 'T1', 'First Title', '9780306406157'), (@p0, 'T2', 'Second, Title', '9781861972712')", Company);
            // Invoice 905 gets no detail lines and falls outside every range the tests use, so it
            // adds no rows.
            Harness.Sql("INSERT INTO [Invoice_Head] ([CompanyRecNo], [DocType], [Inv_No], [Inv_Date], [Acct_Code], [Goods], [VAT], [Total]) VALUES " +
                "(@p0, 1, 901, '2024-02-01', 'SHOP1', 30, 0, 30), (@p0, 1, 902, '2024-02-02', 'SHOP2', 7.5, 0, 7.5), (@p0, 1, 905, '2024-02-03', 'SHOP3', 1, 0, 1)", Company);
            Harness.Sql("INSERT INTO [Invoice_Details] ([CompanyRecNo], [DocType], [Inv_No], [Line_No], [Stock_Code], [Title], [Qty], [Price], [Net], [Location]) VALUES " +
                "(@p0, 1, 901, 1, 'T1', 'First Title', 2, 10, 20, 'A1'), (@p0, 1, 901, 2, 'T2', 'Second, Title', 1, 10, 10, 'B2'), (@p0, 1, 902, 1, 'T2', 'Second, Title', 1, 7.5, 7.5, 'B2')", Company);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        /// <summary>Opens Create Disk Files, picks the file type, types the range and answers yes to "Proceed?"; the file written, and the messages shown.</summary>
        private string Create(string type, string from, string to, string name, out string[] shown)
        {
            string file = Path.Combine(SharedRoutines.SalesSpoolPath, name);
            // Deleting an earlier file first means a null result can only mean this run wrote
            // nothing.
            if (File.Exists(file)) { File.Delete(file); }
            string[] said = null;
            Harness.WhileModal("Create Disk Files...", form =>
            {
                // The search covers the form's controls and their direct children only, and First
                // throws if no control has the type name CreateXML.
                Control dialog = form.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).First(c => c.GetType().Name == "CreateXML");
                // Each file-type button is checked only when its name matches type, so exactly one
                // is set, or none for an unknown name.
                foreach (string b in new[] { "btn2Tier", "btnCSV_INV", "btnCSV_CON", "btnPDF_INV", "btnPDF_CON" }) { Harness.Field<ButtonItem>(dialog, b).Checked = b == type; }
                SOP_Criteria_Unit range = Harness.Field<SOP_Criteria_Unit>(dialog, "soP_Criteria_Unit1");
                range.FromValue = from;
                range.ToValue = to;
                // The messages collected while the OK click runs become the shown array, with the
                // Proceed prompt first.
                said = Harness.Answering("Yes", () => Harness.Click(dialog, "btnOk"));
            }, () => Harness.Call(main, "btnCreateXML_Click", null, EventArgs.Empty));
            shown = said;
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }

        [Fact]
        public void ThePickingAndCsvInvoiceFilesOfTwoInvoicesAreWritten()
        {
            string[] shown;
            string csv = Create("btnCSV_INV", "901", "904", "INV_901-904.csv", out shown);
            Assert.Equal("You are about to create disk files. Proceed?", shown[0]);
            string[] lines = csv.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("Document,Date,Account,", lines[0]);
            // This counts the rows after the header: two for invoice 901 and one for 902, giving
            // 3.
            Assert.Equal(3, lines.Length - 1);
            Assert.StartsWith("901,2024-02-01,SHOP1,", lines[1]);
            // The title with a comma comes out wrapped in double quotes.
            Assert.Contains(",T2,\"Second, Title\",1,", lines[2]);
            Assert.StartsWith("902,2024-02-02,SHOP2,", lines[3]);

            string picking = Create("btn2Tier", "901", "902", "PICK_901-902.csv", out shown);
            // Two fields stay empty between the account and the A1 location, followed by the code,
            // the ISBN, the title and the quantity.
            Assert.Contains("901,SHOP1,,,A1,T1,9780306406157,First Title,2", picking);

            // A range with no invoice writes nothing and says so.
            Assert.Null(Create("btnCSV_INV", "950", "960", "INV_950-960.csv", out shown));
            Assert.Contains("There is no document of those numbers.", shown);
        }

        [Fact]
        public void PdfInvoiceFilesOfTwoInvoicesAreWrittenFromTheInvoiceLayout()
        {
            string[] shown;
            foreach (string old in Directory.GetFiles(SharedRoutines.SalesSpoolPath, "INV_90?.pdf")) { File.Delete(old); }
            // With the preferences row removed, no invoice layout is set, which the first PDF run
            // reports.
            Harness.Sql("DELETE FROM [SOP_Prefers] WHERE [CompanyRecNo] = @p0", Company);
            Assert.Null(Create("btnPDF_INV", "901", "902", "INV_901.pdf", out shown));
            Assert.Contains("No invoice layout is set in the sales order preferences.", shown);

            string report = Path.Combine(Path.GetTempPath(), "Invoice2204.rpt");
            // This minimal layout names only the two invoice tables.
            File.WriteAllText(report, "<Report><Table Name=\"Invoice_Head\" Location=\"Invoice_Head\"/><Table Name=\"Invoice_Details\" Location=\"Invoice_Details\"/></Report>");
            Harness.Sql("INSERT INTO [SOP_Prefers] ([CompanyRecNo], [INV_Doc]) VALUES (@p0, @p1)", Company, report);
            Assert.NotNull(Create("btnPDF_INV", "901", "904", "INV_901.pdf", out shown));
            foreach (string number in new[] { "901", "902" })
            {
                string pdf = File.ReadAllText(Path.Combine(SharedRoutines.SalesSpoolPath, "INV_" + number + ".pdf"));
                Assert.StartsWith("%PDF-", pdf);
                // Each PDF carries a selection limited to its own invoice number.
                Assert.Contains("Selection: {Invoice_Head.DocType} = 1 and {Invoice_Head.Inv_No} = " + number, pdf);
            }
            // Invoice 903 has no heading row, so no file is written for it even though it lies
            // inside the range.
            Assert.False(File.Exists(Path.Combine(SharedRoutines.SalesSpoolPath, "INV_903.pdf")));
        }
    }
}
