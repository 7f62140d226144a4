/*
 * Runs the ReportExport program in a separate process through ProgramRunner and checks what it
 * writes. Each test writes an XML report definition to sales.rpt in its own folder and builds a
 * PDF export request that points at that file and carries a fixed connection. The request is
 * serialized and passed to ReportExport.ReportExporter. On success the program prints the export
 * path; on failure it prints nothing. The tests then read the exported file as text and look for
 * the lines it records for report, format, tables, selection formula and parameters.
 */
using System;
using System.IO;
using CrystalDecisions.Shared;
using Focus.FAP.Interfaces.Models;
using Xunit;

namespace NortaLor.Tests
{
    public class ReportExportTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets a fresh
        /// folder, and the fixed names sales.rpt and sales.pdf never clash between tests.
        /// </summary>
        private readonly string folder = ProgramRunner.NewFolder();

        private string Export(ReportDocumentArgs request)
        {
            // Returns what the program printed: the tests take the export path as success and
            // empty output as failure.
            return ProgramRunner.Run("ReportExport", "ReportExport.ReportExporter", request.Serialize());
        }

        private ReportDocumentArgs Request(string report)
        {
            // Every request uses the same two file names inside the folder, and callers add a
            // formula or parameters after this returns.
            string source = Path.Combine(folder, "sales.rpt");
            File.WriteAllText(source, report);
            ReportDocumentArgs request = new ReportDocumentArgs();
            request.ReportSource = source;
            request.ExportFilePath = Path.Combine(folder, "sales.pdf");
            request.ExportFormat = ReportExportFormat.PortableDocFormat;
            // The server, database and user set here appear in every table line of the export,
            // subreports included.
            request.ConnectionInfo = new ConnectionInfo { ServerName = "127.0.0.1", DatabaseName = "Sales", UserID = "nortalor" };
            return request;
        }

        [Fact]
        public void ExportsTheNamedReportWithConnectionFormulaAndParameters()
        {
            ReportDocumentArgs request = Request(
                "<Report><Table Name='Orders' Location='x.dbo.Orders'/><Parameter Name='Account' Kind='StringParameter'/>"
                + "<Parameter Name='Period' Kind='DateParameter' Range='true'/>"
                + "<Subreport Name='Lines'><Table Name='Lines' Location='dbo.OrderLines'/></Subreport></Report>");
            request.Formula = "{Orders.Account} = 'A100'";
            // Account is a plain string parameter with no Range, so its ToValue is dropped: the
            // check with NewLine below shows that nothing follows A100 on its line.
            request.Parameters.Add(new ReportParameter { Name = "Account", FromValue = "A100", ToValue = "ignored" });
            // Period is declared with Range='true', so both ends are kept and printed as a
            // bracketed range, each date parsed and shown at midnight.
            request.Parameters.Add(new ReportParameter { Name = "Period", FromValue = "2026-01-01", ToValue = "2026-03-31" });

            Assert.Equal(request.ExportFilePath, Export(request));
            string exported = File.ReadAllText(request.ExportFilePath);
            Assert.Contains("Report: sales", exported);
            Assert.Contains("Format: PortableDocFormat", exported);
            // The hidden separator text is empty here, so the database name runs straight into the table's name.
            Assert.Contains("Table Orders: SalesOrders (server 127.0.0.1, database Sales, user nortalor)", exported);
            // The subreport's table is reported under the subreport's name and gets the same
            // connection as the main report's table.
            Assert.Contains("Subreport Lines Table Lines: SalesOrderLines (server 127.0.0.1, database Sales, user nortalor)", exported);
            Assert.Contains("Selection: {Orders.Account} = 'A100'", exported);
            Assert.Contains("Parameter Account: A100" + Environment.NewLine, exported);
            Assert.Contains("Parameter Period: [2026-01-01 00:00:00 .. 2026-03-31 00:00:00]", exported);
        }

        [Fact]
        public void ParametersAreTypedByTheirKindAndSystemDateReplacesDates()
        {
            ReportDocumentArgs request = Request(
                "<Report><Parameter Name='Copies' Kind='NumberParameter'/><Parameter Name='Price' Kind='CurrencyParameter'/>"
                + "<Parameter Name='Paid' Kind='BooleanParameter'/><Parameter Name='Due' Kind='DateTimeParameter'/></Report>");
            // With UseSystemDate on, the Due value given below is replaced by today's date at
            // midnight.
            request.UseSystemDate = true;
            request.Parameters.Add(new ReportParameter { Name = "Copies", FromValue = "12" });
            request.Parameters.Add(new ReportParameter { Name = "Price", FromValue = "3.75" });
            request.Parameters.Add(new ReportParameter { Name = "Paid", FromValue = "true" });
            request.Parameters.Add(new ReportParameter { Name = "Due", FromValue = "2001-02-03" });

            Export(request);
            string exported = File.ReadAllText(request.ExportFilePath);
            Assert.Contains("Parameter Copies: 12" + Environment.NewLine, exported);
            Assert.Contains("Parameter Price: 3.75" + Environment.NewLine, exported);
            // The boolean is printed as True rather than echoed as true, which shows it was parsed
            // by its kind and not passed through as text.
            Assert.Contains("Parameter Paid: True" + Environment.NewLine, exported);
            Assert.Contains("Parameter Due: " + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00", exported);
            // No formula is set in this test, so no Selection line is written.
            Assert.DoesNotContain("Selection:", exported);
        }

        [Fact]
        public void AnUnreadableRequestOrUnknownParameterPrintsNothing()
        {
            // Text that does not deserialize as a request makes the program print nothing.
            Assert.Equal("", ProgramRunner.Run("ReportExport", "ReportExport.ReportExporter", "not a request"));

            ReportDocumentArgs request = Request("<Report/>");
            // A parameter the report does not declare makes the export fail: nothing is printed
            // and no PDF file is created.
            request.Parameters.Add(new ReportParameter { Name = "Missing", FromValue = "1" });
            Assert.Equal("", Export(request));
            Assert.False(File.Exists(request.ExportFilePath));
        }
    }
}
