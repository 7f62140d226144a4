/*
 * Exercises the ONIX 2.1 and 3.0 windows end to end by reaching their handlers, fields and
 * non-public members through reflection, with company 2202's database rows as the shared state.
 * The constructor signs on, gives each test its own empty folder on the local FTP server, seeds
 * one account and three titles, and opens the main window; Dispose closes it. Window tests call
 * Open, then Register, then Build in that order: Open yields the shell, Register saves SHOP1
 * pointing at the test's folder, and Build reads back the one file the build sends there. Other
 * tests create a release object directly and drive its record editors.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// The ONIX windows (jobs 103 and 104) behind the module check: a sales account registered as a recipient, the titles'
    /// feed built in release 2.1 or 3.0 and sent to the recipient's FTP site, a title with no ISBN reported and left out,
    /// the validity report and the logs.
    /// </summary>
    public class OnixTests : IDisposable
    {
        private const int Company = 2202;
        private readonly frmMainNew main;
        /// <summary>
        /// The FTP address and folder name go into the recipient's login. site is the same folder
        /// as a local path, where Build reads the file back.
        /// </summary>
        private readonly string site, folder, ftp;

        public OnixTests()
        {
            Harness.SignOn(Company, "ONIXTEST");
            string ftpRoot;
            ftp = Harness.FtpServer(out ftpRoot);
            // The "N" format gives 32 hex digits with no hyphens. Each test instance gets a fresh,
            // empty folder, so Build's Single() sees only this test's file.
            folder = "onix-" + Guid.NewGuid().ToString("N");
            site = Path.Combine(ftpRoot, folder);
            Directory.CreateDirectory(site);
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType]) VALUES (@p0, 'SHOP1', 'Book Shop One', 'SL')", Company);
            // T3 has an empty ISBN and author. It is the title the feed leaves out and the
            // validity report names. The tests expect T1 and T2 to pass.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN], [Author], [Sell_Price0], [Pub_Date], [Obsolete]) VALUES " +
                "(@p0, 'T1', 'First Title', '9780306406157', 'A. Writer', 12.99, '2023-05-01', 0), (@p0, 'T2', 'Second Title', '9781861972712', 'B. Writer', 7.50, '2023-06-01', 0), " +
                "(@p0, 'T3', 'Untitled Draft', '', '', 5.00, '2023-07-01', 0)", Company);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        /// <summary>The handler (stopped by the module check), then the window as the handler creates it after the check.</summary>
        private Control Open(string handler, string release, string title)
        {
            // The log length is taken first so LoggedSince returns only what the handler writes.
            long log = Harness.LogLength();
            Harness.Call(main, handler, null, EventArgs.Empty);
            // The handler is expected to stop at the module check and log this. The test then
            // builds the shell the handler would have created.
            Assert.Contains("not been purchased", Harness.LoggedSince(log));
            // Instance and NonPublic binding flags let a non-public constructor be used. The one
            // argument is the release object, which decides whether the shell is 2.1 or 3.0.
            Control shell = (Control)System.Activator.CreateInstance(typeof(frmMainNew).Assembly.GetType("NortaLor.ONIX_Shell"), 
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new object[] { New(release) }, null);
            Harness.Call(main, "ShowWindow", shell, title, false);
            // Pending window messages are processed so the shell's child controls exist before
            // callers search them.
            Application.DoEvents();
            return shell;
        }

        private static object New(string type)
        {
            // The true argument lets a non-public parameterless constructor be used. An unknown
            // name makes GetType return null, and CreateInstance then throws.
            return System.Activator.CreateInstance(typeof(frmMainNew).Assembly.GetType("NortaLor." + type), true);
        }

        /// <summary>Registers SHOP1 as a recipient from the recipients' finder, then in its section sets it live with its FTP site at the local server and saves.</summary>
        private void Register(Control shell)
        {
            // The confirmation prompt is answered Yes so the recipient is registered rather than
            // cancelled.
            Harness.Answering("Yes", () => Harness.Call(shell, "tvRes_NodeValueChanged", null, new EventClasses.Tupple("RP", "SHOP1")));
            Application.DoEvents();
            // The section only exists once the registration above has run. First throws if it is
            // absent.
            Control section = Descendants(shell).First(c => c.GetType().Name == "Onix_21_Section");
            // The login points at the local server and this test's folder, so the built file lands
            // in site.
            Library.FTPLogin login = Harness.Field<Library.FTPLogin>(section, "ftpLogin1");
            login.ftpAddress = ftp;
            login.ftpFolder = folder;
            login.ftpUserName = "nortalor";
            login.ftpPassword = "nortalor";
            Harness.Field<DevComponents.DotNetBar.ButtonItem>(section, "btnLive").Checked = true;
            Harness.Answering("Yes", () => Harness.Click(section, "btnSave"));
            // Single() fails unless exactly one recipient row was saved for SHOP1. The address
            // must be the one typed into the login.
            DataTable saved = Harness.Rows("SELECT [ftpAddress], [Onix_Live] FROM [ONIX_Recipients] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = 'SHOP1'", Company);
            Assert.Equal(ftp, saved.Rows.Cast<DataRow>().Single()["ftpAddress"]);
            Assert.True(Convert.ToBoolean(saved.Rows[0]["Onix_Live"]));
        }

        /// <summary>
        /// Walks the control tree depth-first, with each parent yielded before its children.
        /// First() therefore finds the outermost match. It is lazy, so searching stops at the first
        /// hit.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        /// <summary>
        /// Builds SHOP1's file as the user does: "Build Onix Files" in the window's tree, the recipient ticked in the build
        /// dialog (all titles, not only validated ones), "Build now" answered OK; waits for the build's thread, and reads what reached the FTP site.
        /// </summary>
        private XmlDocument Build(Control shell, out string logged)
        {
            long log = Harness.LogLength();
            // The last lambda opens the build dialog. The middle one runs against that modal form
            // while it is showing.
            Harness.WhileModal("Execute Onix Build ...", form =>
            {
                // The build control is found inside the modal form, not the shell.
                Control build = Descendants(form).First(c => c.GetType().Name == "ONIX_21_Build");
                Harness.Call(build, "SelectRecipient", "SHOP1");
                // All titles, not only those already validated.
                Harness.Field<CheckBox>(Harness.Field<Control>(build, "oniX_Specifier1"), "chkValidated").Checked = false;
                // OK answers the prompt that follows Build now, which starts the build's thread.
                Harness.Answering("OK", () => Harness.Click(build, "btnBuild"));
            }, () => Harness.Call(shell, "ONIX_NodeLinkClicked", null, new EventClasses.Tupple("BD", "Build Onix Files")));
            // The build runs on its own thread, read from the shell's private field after the
            // dialog closes.
            System.Threading.Thread thread = Harness.Field<System.Threading.Thread>(shell, "_threadBuild");
            // Polling with DoEvents, rather than Join, keeps messages pumping. Any work the thread
            // sends to the UI thread can then run instead of blocking both.
            while (thread.IsAlive) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // One more pass drains messages posted just before the thread ended.
            Application.DoEvents();
            logged = Harness.LoggedSince(log);
            // Single() fails unless exactly one file reached the folder. The unique folder per
            // test makes this hold.
            string file = Directory.GetFiles(site).Single();
            // xmllint must be on the PATH. --noout prints nothing on success, and --nonet forbids
            // network fetches. Exit code 0 means the file parsed as well-formed XML.
            Process lint = Process.Start(new ProcessStartInfo("xmllint", "--noout --nonet \"" + file + "\"") { UseShellExecute = false });
            lint.WaitForExit();
            Assert.Equal(0, lint.ExitCode);
            // A null resolver stops Load from fetching any external DTD or entity the file names.
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(file);
            return doc;
        }

        [Fact]
        public void TheRelease21FeedOfTwoTitlesIsSentToTheRecipientAndATitleWithNoIsbnIsLeftOut()
        {
            Control shell = Open("btnONIX21_Click", "Onix_Release_21", "ONIX 2.1 System");
            Register(shell);
            string logged;
            XmlDocument doc = Build(shell, out logged);
            Assert.Equal("ONIXMessage", doc.DocumentElement.Name);
            // The 2.1 message has no namespace, so plain XPath paths work.
            XmlNodeList products = doc.SelectNodes("/ONIXMessage/Product");
            // Only T1 and T2 appear, in that order. T3, with its empty ISBN, is left out.
            Assert.Equal(new[] { "9780306406157", "9781861972712" }, products.Cast<XmlNode>().Select(p => p.SelectSingleNode("ProductIdentifier/IDValue").InnerText).ToArray());
            Assert.Equal(new[] { "First Title", "Second Title" }, products.Cast<XmlNode>().Select(p => p.SelectSingleNode("Title/TitleText").InnerText).ToArray());
            // Prices are written with two decimals, so 7.5 goes out as "7.50".
            Assert.Equal(new[] { "12.99", "7.50" }, products.Cast<XmlNode>().Select(p => p.SelectSingleNode("SupplyDetail/Price/PriceAmount").InnerText).ToArray());
            // The left-out title is named in the log written during the build.
            Assert.Contains("Untitled Draft", logged);
            DataTable sent = Harness.Rows("SELECT [Code], [Result] FROM [ONIX_FTPLog] WHERE [CompanyRecNo] = @p0", Company);
            // Exactly one FTP log row must exist for the company, and it must read "Sent".
            Assert.Equal("Sent", sent.Rows.Cast<DataRow>().Single()["Result"]);
            // The window from yesterday to tomorrow takes in the build just made, whatever the
            // time of day.
            DataSet files = new ONIX2_1().getFileLog(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            // The file's title count is 2, not 3, because T3 was not written.
            Assert.Equal(2L, Convert.ToInt64(files.Tables["Files"].Rows[0]["Titles"]));
            Assert.Equal(new[] { "T1", "T2" }, files.Tables["Titles"].Rows.Cast<DataRow>().Select(r => (string)r["Code"]).ToArray());
        }

        [Fact]
        public void TheRelease30FeedIsSentAndTheValidityReportNamesTheTitleWithNoIsbn()
        {
            Control shell = Open("btnONIX30_Click", "Onix_Release_30", "ONIX 3.0 System");
            Register(shell);
            string logged;
            XmlDocument doc = Build(shell, out logged);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            // 3.0 elements live in the reference namespace, so every XPath step needs the prefix.
            ns.AddNamespace("o", "http://ns.editeur.org/onix/3.0/reference");
            XmlNodeList products = doc.SelectNodes("/o:ONIXMessage/o:Product", ns);
            Assert.Equal(new[] { "9780306406157", "9781861972712" }, products.Cast<XmlNode>().Select(p => p.SelectSingleNode("o:ProductIdentifier/o:IDValue", ns).InnerText).ToArray());
            // In 3.0 the title sits under DescriptiveDetail/TitleDetail/TitleElement, not directly
            // under Product as in 2.1.
            Assert.Equal("Second Title", products[1].SelectSingleNode("o:DescriptiveDetail/o:TitleDetail/o:TitleElement/o:TitleText", ns).InnerText);
            Assert.Equal("7.50", products[1].SelectSingleNode("o:ProductSupply/o:SupplyDetail/o:Price/o:PriceAmount", ns).InnerText);

            // The validity report (its link in the window's tree): the title with no ISBN, and a wrong check digit; the valid titles are marked validated.
            Harness.Sql("UPDATE [Stock_Rec] SET [ISBN] = '9781861972719' WHERE [CompanyRecNo] = @p0 AND [Code] = 'T2'", Company);
            Harness.Call(shell, "ONIX_NodeLinkClicked", null, new EventClasses.Tupple("Validity", "Onix-Validity report"));
            object grid = Harness.Field<object>(shell, "gridValidity");
            // The grid's DataSource is read by reflection and cast to a DataSet. Its first table
            // holds one row per title with a problem.
            DataTable report = ((DataSet)grid.GetType().GetProperty("DataSource").GetValue(grid)).Tables[0];
            // T1 is absent because it is valid. T2, with its bad check digit, comes before T3,
            // which has no ISBN.
            Assert.Equal(new[] { "T2", "T3" }, report.Rows.Cast<DataRow>().Select(r => (string)r["Code"]).ToArray());
            Assert.Contains("no ISBN", (string)report.Rows[1]["Problems"]);
            Assert.Contains("not valid", (string)report.Rows[0]["Problems"]);
            // The valid title is flagged as validated in ONIX_PR1.
            Assert.True(Convert.ToBoolean(Harness.Value("SELECT [OnixValidated] FROM [ONIX_PR1] WHERE [CompanyRecNo] = @p0 AND [StockCode] = 'T1'", Company)));
        }

        [Fact]
        public void ATitlesPriceAndStockRecordsShowInTheProductScreensGrids()
        {
            // T1 gets two price blocks (0 in GBP, 1 in EUR) and T2 gets one. Seeding T2 checks
            // that the block editor filters by title.
            Harness.Sql("INSERT INTO [ONIX_PR24_Price] ([CompanyRecNo], [StockCode], [Par_Seq_No], [Top_Seq_No], [BlockIndex], [TypeCode], [PriceAmount], [CurrencyCode]) VALUES " +
                "(@p0, 'T1', 0, 0, 0, '02', 12.99, 'GBP'), (@p0, 'T1', 0, 0, 1, '02', 15.00, 'EUR'), (@p0, 'T2', 0, 0, 0, '02', 7.50, 'GBP')", Company);
            Harness.Sql("INSERT INTO [ONIX_P26] ([CompanyRecNo], [StockCode], [BlockIndex], [Availability], [PackQty]) VALUES (@p0, 'T1', 1, '21', 10)", Company);
            object release = New("Onix_Release_30");
            // StockCode is set before any editor is built, so each query below is for T1.
            release.GetType().GetProperty("StockCode").SetValue(release, "T1");
            // T1's price blocks 0 and 1 show, and T2's block does not.
            Control blocks = (Control)Harness.Call(release, "get_P24_Block_Entry");
            DataTable shown = (DataTable)blocks.GetType().GetProperty("DataSource").GetValue(blocks);
            Assert.Equal(new[] { 0, 1 }, shown.Rows.Cast<DataRow>().Select(r => (int)r["BlockIndex"]).ToArray());
            // get_Price_Entry is non-public and declared on the base type, so it is found through
            // BaseType. These arguments return the single EUR row of block 1, worth 15.00.
            Control prices = (Control)release.GetType().BaseType.GetMethod("get_Price_Entry", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(release, new object[] { "ONIX_PR24_Price", 0, 0, 1 });
            DataTable block = (DataTable)prices.GetType().GetProperty("DataSource").GetValue(prices);
            Assert.Equal(15.00m, Convert.ToDecimal(block.Rows.Cast<DataRow>().Single()["PriceAmount"]));
            // The supply editor for block 1 shows the row seeded above, with availability "21".
            Control supply = (Control)Harness.Call(release, "get_P26_Entry", 1);
            Assert.Equal("21", ((DataTable)supply.GetType().GetProperty("DataSource").GetValue(supply)).Rows[0]["Availability"]);
        }

        [Fact]
        public void AQuantityUnderAReissuePricesConditionIsKeptUnderItsSupplyDetail()
        {
            // An e-book (product form 41): supply detail 1, its reissue 2, the reissue's price 3 and the price's condition 4.
            Harness.Sql("UPDATE [Stock_Rec] SET [CoverType] = 41 WHERE [CompanyRecNo] = @p0 AND [Code] = 'T1'", Company);
            // These code rows supply the values "01" and "07" typed into the quantity line below.
            Harness.Sql("INSERT INTO [ONIX_CODES] ([CompanyRecNo], [ListNo], [Code], [Title]) VALUES (@p0, 'List168', '01', 'Maximum'), (@p0, 'List169', '07', 'Copies')", Company);
            // Each child's Par_Seq_No is its parent's Rec_Seq_No. The chain is supply 1, then
            // reissue 2 (parent 1), price 3 (parent 2, top 1), then condition 4 (parent 3, top 2,
            // most 1).
            Harness.Sql("INSERT INTO [ONIX_P26] ([CompanyRecNo], [StockCode], [BlockIndex], [Rec_Seq_No], [Availability]) VALUES (@p0, 'T1', 1, 1, '21')", Company);
            Harness.Sql("INSERT INTO [ONIX_PR24_ReIssue] ([CompanyRecNo], [StockCode], [BlockIndex], [Par_Seq_No], [Rec_Seq_No], [Date]) VALUES (@p0, 'T1', 1, 1, 2, '20240101')", Company);
            Harness.Sql("INSERT INTO [ONIX_PR24_ReIssue_Price] ([CompanyRecNo], [StockCode], [BlockIndex], [Par_Seq_No], [Top_Seq_No], [Rec_Seq_No], [TypeCode], [PriceAmount]) " +
                "VALUES (@p0, 'T1', 1, 2, 1, 3, '02', 9.99)", Company);
            Harness.Sql("INSERT INTO [ONIX_PR24_ReIssue_Price_Condition] ([CompanyRecNo], [StockCode], [BlockIndex], [Par_Seq_No], [Top_Seq_No], [Most_Seq_No], [Rec_Seq_No], [Condition]) " +
                "VALUES (@p0, 'T1', 1, 3, 2, 1, 4, '01')", Company);
            object release = New("Onix_Release_30");
            release.GetType().GetProperty("StockCode").SetValue(release, "T1");
            // Walks supply, reissue, price and condition down to their quantity editor. It is
            // rebuilt on each call, so the second call reads from the database instead of reusing
            // the first editor.
            Func<EventClasses.MultipleRecorder> quantities = () =>
            {
                EventClasses.MultipleRecorder supply = (EventClasses.MultipleRecorder)Harness.Call(release, "get_P26_Entry", 1);
                EventClasses.MultipleRecorder reissues = supply.getRowEditor(0).getRowEditor(supply.getRowEditor(0).getRowIndex("7"));
                EventClasses.MultipleRecorder prices = reissues.getRowEditor(0).getRowEditor(reissues.getRowEditor(0).getRowIndex("0"));
                EventClasses.MultipleRecorder conditions = prices.getRowEditor(0).getRowEditor(prices.getRowEditor(0).getRowIndex("8"));
                return conditions.getRowEditor(0).getRowEditor(0);
            };
            EventClasses.MultipleRecorder lines = quantities();
            // The row starts empty. Its three columns are filled next.
            int line = lines.AddRow(new string[0], null);
            lines.setRowValue(line, 0, "01");
            lines.setRowValue(line, 1, "5");
            lines.setRowValue(line, 2, "07");
            // ValidateAll is what saves the row, as the query below shows.
            Assert.True(lines.ValidateAll());
            // The new quantity row records every ancestor: parent 4 (the condition), top 3 (the
            // price), most 2 (the reissue) and top-most 1 (the supply). A second row would add a
            // "|" and fail the check.
            Assert.Equal("4 3 2 1", string.Join("|", Harness.Rows("SELECT [Par_Seq_No], [Top_Seq_No], [Most_Seq_No], [TopMost_Seq_No] FROM [ONIX_PR24_ReIssue_Price_Condition_Qty] WHERE [CompanyRecNo] = @p0", Company)
                .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray))));
            // A freshly built chain shows exactly one quantity line, so the saved row loads back
            // under its own supply detail.
            Assert.Equal(1, quantities().RowCount);
        }

        [Fact]
        public void TheSenderAndLanguageTypedOnTheMessageHeaderPageAreSavedAndGoInTheFeedsHeader()
        {
            // List74 codes make "fre" a value the language column accepts.
            Harness.Sql("INSERT INTO [ONIX_CODES] ([CompanyRecNo], [ListNo], [Code], [Title]) VALUES (@p0, 'List74', 'eng', 'English'), (@p0, 'List74', 'fre', 'French')", Company);
            Control shell = Open("btnONIX21_Click", "Onix_Release_21", "ONIX 2.1 System");
            Register(shell);
            Harness.Call(shell, "ONIX_NodeLinkClicked", null, new EventClasses.Tupple("MH", "Message Header (Auto-Save)"));
            Control page = Descendants(shell).First(c => c.GetType().Name == "ONIX_21_Header");
            // Single() fails unless the header page holds exactly one record editor.
            EventClasses.MultipleRecorder header = Descendants(page).OfType<EventClasses.MultipleRecorder>().Single();
            // The page holds the company's one row; without a sender name it is refused and not saved.
            header.setRowValue(0, 1, "fre");
            Assert.False(header.ValidateAll());
            // Nothing reaches ONIX_Header while validation fails.
            Assert.Equal(0L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [ONIX_Header] WHERE [CompanyRecNo] = @p0", Company)));
            header.setRowValue(0, 0, "Northern Books Ltd");
            Assert.True(header.ValidateAll());
            // Both typed values are saved in the company's single header row.
            Assert.Equal("Northern Books Ltd:fre", string.Join(":", Harness.Rows("SELECT [SenderName], [DefaultLanguage] FROM [ONIX_Header] WHERE [CompanyRecNo] = @p0", Company)
                .Rows.Cast<DataRow>().Single().ItemArray));
            string logged;
            XmlDocument doc = Build(shell, out logged);
            // The 2.1 header carries the saved sender and language as FromCompany and
            // DefaultLanguageOfText.
            Assert.Equal("Northern Books Ltd", doc.SelectSingleNode("/ONIXMessage/Header/FromCompany").InnerText);
            Assert.Equal("fre", doc.SelectSingleNode("/ONIXMessage/Header/DefaultLanguageOfText").InnerText);
        }

        [Fact]
        public void AContributorAndASubjectEditedInATitlesOnixRecordAreSavedAndGoInTheFeed()
        {
            // List17 supplies the contributor roles, and List27 supplies scheme "10" for the
            // subject.
            Harness.Sql("INSERT INTO [ONIX_CODES] ([CompanyRecNo], [ListNo], [Code], [Title]) VALUES (@p0, 'List17', 'A01', 'By (author)'), (@p0, 'List17', 'B01', 'Edited by'), " +
                "(@p0, 'List27', '10', 'BISAC Subject Heading')", Company);
            Control shell = Open("btnONIX30_Click", "Onix_Release_30", "ONIX 3.0 System");
            Register(shell);
            // The title picked in the window's finder opens its product record; Product Description (B1) holds Authorship (P7) and Subject (P12).
            Harness.Call(shell, "tvRes_NodeValueChanged", null, new EventClasses.Tupple("PR", "T1"));
            Library.TreeRecorder record = Descendants(shell).OfType<Library.TreeRecorder>().Single(r => r.Title.Contains("ONIX 3.0 Product Record"));
            // Rows are found by their key through getRowIndex, not by position.
            EventClasses.MultipleRecorder description = (EventClasses.MultipleRecorder)record.getRowEditor(record.getRowIndex("B1"));
            EventClasses.MultipleRecorder authors = (EventClasses.MultipleRecorder)description.getRowEditor(description.getRowIndex("P7"));
            EventClasses.MultipleRecorder subjects = (EventClasses.MultipleRecorder)description.getRowEditor(description.getRowIndex("P12"));
            // Jane Roe is entered first with sequence 2, and John Doe second with sequence 1. The
            // feed must follow the sequence, not the entry order.
            foreach (string[] line in new[] { new[] { "B01", "Jane Roe", "2" }, new[] { "A01", "John Doe", "1" } })
            {
                int row = authors.AddRow(new string[0], null);
                for (int c = 0; c < line.Length; c++) { authors.setRowValue(row, c, line[c]); }
                // Each contributor is validated, and so saved, before the next is added.
                Assert.True(authors.ValidateAll());
            }
            // A subject with no scheme is refused and not saved; given its scheme, it is.
            int subject = subjects.AddRow(new string[0], null);
            subjects.setRowValue(subject, 1, "FIC000000");
            subjects.setRowValue(subject, 2, "Fiction / General");
            Assert.False(subjects.ValidateAll());
            // The refused subject leaves ONIX_PR13 empty.
            Assert.Equal(0L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [ONIX_PR13] WHERE [CompanyRecNo] = @p0", Company)));
            subjects.setRowValue(subject, 0, "10");
            Assert.True(subjects.ValidateAll());
            // Editing the first row and validating again changes the saved row in place. The query
            // below still finds two rows, not three.
            authors.setRowValue(0, 1, "Jane Q. Roe");
            Assert.True(authors.ValidateAll());

            // Ordering by RecNo gives entry order: Jane first, then John.
            DataTable saved = Harness.Rows("SELECT [StockCode], [ContributorRole], [PersonName] FROM [ONIX_PR8] WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo]", Company);
            Assert.Equal(new[] { "T1:B01:Jane Q. Roe", "T1:A01:John Doe" }, saved.Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray)).ToArray());
            // The product window's Onix Records section shows the title's record (release 2.1) with the rows saved.
            Harness.Call(main, "mnuSTK_Click", main, EventArgs.Empty);
            // Last() picks the newest Stock_Main among MDI children that are still open.
            Control stock = main.MdiChildren.Where(f => !f.IsDisposed).SelectMany(f => f.Controls.Cast<Control>()).Last(c => c.GetType().Name == "Stock_Main");
            stock.GetType().GetProperty("AccountCode").SetValue(stock, "T1");
            Harness.Call(stock, "tvMenus_NodeLinkClicked", null, new EventClasses.Tupple("ONX", "ONX"));
            Library.TreeRecorder stockRecord = Descendants(stock).OfType<Library.TreeRecorder>().Single(r => r.Title.Contains("ONIX 2.1 Product Record"));
            // The 2.1 record in the stock window reads the same two contributor rows saved from
            // the 3.0 window.
            Assert.Equal(2, ((Library.TreeRecorder)stockRecord.getRowEditor(stockRecord.getRowIndex("PR8"))).RowCount);
            Assert.Equal("FIC000000", ((Library.TreeRecorder)stockRecord.getRowEditor(stockRecord.getRowIndex("PR13"))).getRowValue(0, 1));

            // The feed carries the record's authors (in their sequence) and subject; the other title keeps its stock record's author.
            string logged;
            XmlDocument doc = Build(shell, out logged);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("o", "http://ns.editeur.org/onix/3.0/reference");
            XmlNodeList products = doc.SelectNodes("/o:ONIXMessage/o:Product/o:DescriptiveDetail", ns);
            // John Doe comes first because his sequence is 1, although he was entered second.
            Assert.Equal(new[] { "John Doe", "Jane Q. Roe" }, products[0].SelectNodes("o:Contributor/o:PersonName", ns).Cast<XmlNode>().Select(n => n.InnerText).ToArray());
            Assert.Equal("FIC000000", products[0].SelectSingleNode("o:Subject[o:SubjectSchemeIdentifier='10']/o:SubjectCode", ns).InnerText);
            // T2 has no contributor rows, so its feed entry takes the author from Stock_Rec.
            Assert.Equal("B. Writer", products[1].SelectSingleNode("o:Contributor/o:PersonName", ns).InnerText);
        }
    }
}
