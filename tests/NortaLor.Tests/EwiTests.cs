/*
 * Drives the EWI window of the main form against the test database and a local FTP server. The
 * constructor seeds its own company with two accounts and two titles. An OtherPrefers row supplies
 * the inbox and outbox folders, the order and customer file prefixes and extensions, and the FTP
 * site. The order files are plain XML: an ACCOUNT, a REFERENCE and LINE elements of STOCK and QTY.
 * The tests place them on the site or in the inbox, receive or consume them through the controller
 * and the window's menus, and check sales orders, messages and the customers' feed.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// The EWI window (job 115): the web shop's order file fetched from its FTP site and consumed into a sales order, and
    /// the customers' feed written to the outbox and sent to the site; consuming for partner databases.
    /// </summary>
    public class EwiTests : IDisposable
    {
        /// <summary>
        /// Every row seeded or queried by these tests is filtered by this CompanyRecNo.
        /// </summary>
        private const int Company = 2203;
        private readonly frmMainNew main;
        private readonly Control screen;
        /// <summary>
        /// site is the local path of the FTP folder, used to place orders for Receive and to see
        /// what Send uploaded.
        /// </summary>
        private readonly string inbox, outbox, site;

        public EwiTests()
        {
            Harness.SignOn(Company, "EWITEST");
            string ftpRoot;
            string ftp = Harness.FtpServer(out ftpRoot);
            string folder = "ewi-" + Guid.NewGuid().ToString("N");
            site = Path.Combine(ftpRoot, folder);
            Directory.CreateDirectory(site);
            inbox = ProgramRunner.NewFolder();
            outbox = ProgramRunner.NewFolder();
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType]) VALUES (@p0, 'WEB1', 'Web Buyer', 'SL'), (@p0, 'WEB2', 'Second Buyer', 'SL')", Company);
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN], [Pack_Qty], [Obsolete]) VALUES (@p0, 'T1', 'First Title', '9780306406157', 0, 0), " +
                "(@p0, 'T2', 'Second Title', '9781861972712', 0, 0)", Company);
            // E_Imp_Ord_Prefix ORD with extension xml matches the ORD000n.xml names used below;
            // the CUST and xml pair is set for the customers' feed.
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [E_Folder], [E_Exp_Folder], [E_Imp_Ord_Prefix], [E_Imp_Ord_Ext], [E_Exp_Cust_Prefix], [E_Exp_Cust_Ext], " +
                "[E_ftp_URL], [E_ftp_Folder], [E_ftp_USER], [E_ftp_PWD]) VALUES (@p0, @p1, @p2, 'ORD', 'xml', 'CUST', 'xml', @p3, @p4, 'nortalor', 'nortalor')", Company, inbox, outbox, ftp, folder);
            main = Harness.OpenMain();
            Harness.Call(main, "btnEWI_Click", null, EventArgs.Empty);
            Application.DoEvents();
            // First throws when the window did not open, failing the test at construction.
            screen = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == "eCommerce");
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        private void Menu(string menu, string section)
        {
            // Raises the click of the named section's menu item, the way the window runs a
            // section; First throws for an unknown section.
            Harness.Field<ButtonItem>(screen, menu).SubItems.Cast<BaseItem>().First(i => i.Text == section).RaiseClick();
            Application.DoEvents();
        }

        [Fact]
        public void AWebOrderIsReceivedAndConsumedAndTheCustomersFeedIsCreatedAndSent()
        {
            IeController controller = Harness.Field<IeController>(screen, "dataController");
            // Two orders on the site: one for the known account WEB1, and one for NOBODY, which
            // has no Dealers row.
            File.WriteAllText(Path.Combine(site, "ORD0001.xml"), "<ORDERS><ORDER><ACCOUNT>WEB1</ACCOUNT><REFERENCE>W-77</REFERENCE><LINE><STOCK>T1</STOCK><QTY>2</QTY></LINE>" +
                "<LINE><STOCK>T2</STOCK><QTY>1</QTY></LINE></ORDER></ORDERS>");
            File.WriteAllText(Path.Combine(site, "ORD0002.xml"), "<ORDERS><ORDER><ACCOUNT>NOBODY</ACCOUNT><REFERENCE>W-78</REFERENCE><LINE><STOCK>T1</STOCK><QTY>1</QTY></LINE></ORDER></ORDERS>");
            // Receive with null fetches every file from the site and removes it there, so the site
            // is left empty.
            Assert.True(controller.Receive(null));
            Assert.Empty(Directory.GetFiles(site));
            // Consuming turns the WEB1 order into a head and two lines; the query joins them on
            // Ord_Ref within the company.
            Menu("btnInSects", "Web Orders");
            DataTable lines = Harness.Rows("SELECT d.[Stock_Code], d.[Quantity], h.[Cust_Code] FROM [Sales_Ord_Detail] d JOIN [Sales_Ord_Head] h ON h.[Ord_Ref] = d.[Ord_Ref] " +
                "AND h.[CompanyRecNo] = d.[CompanyRecNo] WHERE d.[CompanyRecNo] = @p0 ORDER BY d.[RecNo]", Company);
            Assert.Equal(new[] { "T1 2 WEB1", "T2 1 WEB1" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).ToArray());
            // The order of an account the company does not have goes to the junk with the reason.
            Assert.Equal(1, Convert.ToInt32(controller.getMessageCount("Web Orders", e_Folders.JunkItems)));
            Assert.Contains("There is no account NOBODY for order W-78.", Convert.ToString(Harness.Value("SELECT [Result] FROM [eCommerce_Messages] WHERE [CompanyRecNo] = @p0 " +
                "AND [FileName] LIKE '%ORD0002.xml'", Company)));

            // Creating the customers' feed writes one XML file that lists every account code in
            // order.
            Menu("btnOutSects", "Web Customers");
            string made = Directory.GetFiles(outbox).Single();
            XmlDocument doc = new XmlDocument();
            doc.Load(made);
            Assert.Equal(new[] { "WEB1", "WEB2" }, doc.SelectNodes("/CUSTOMERS/CUSTOMER/CODE").Cast<XmlNode>().Select(n => n.InnerText).ToArray());
            // Send uploads the feed under the same file name and files it under Sent Items.
            Assert.True(controller.Send("Web Customers"));
            Assert.True(File.Exists(Path.Combine(site, Path.GetFileName(made))));
            Assert.Equal(1, Convert.ToInt32(controller.getMessageCount("Web Customers", e_Folders.SentItems)));
        }

        [Fact]
        public void TheOptionsCheckTheRetailersSignInWithTheRetailDataService()
        {
            // CreateTestAccount gives the password of a test account made for this address.
            string password = RetailData.RetailService.CreateTestAccount("shop@example.org");
            Func<Control, string, string, string> test = (options, email, pwd) =>
            {
                Harness.Field<Library.EntryPack>(options, "txtBARemail").Value = email;
                Harness.Field<Library.EntryPack>(options, "txtBARpwd").Value = pwd;
                // The options' "test" link asks the service and tells the answer in a message box.
                string shown = null;
                // The message box is caught by its title, and its private msgbox_text field is
                // read by reflection.
                Harness.WhileModal("Focus Fusion", box => shown = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box), () =>
                {
                    Harness.Call(options, "LnkTestCloud_LinkClicked", null, EventArgs.Empty);
                    // The answer comes back asynchronously, so messages are pumped in 25 ms steps
                    // for at most 200 rounds, about five seconds, until text is caught.
                    for (int i = 0; i < 200 && shown == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
                });
                return shown;
            };
            Harness.WhileModal("Options... (EWI)", form =>
            {
                // EWI_Options is searched among the form's controls and their direct children
                // only, one level deep.
                Control options = form.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).First(c => c.GetType().Name == "EWI_Options");
                Assert.Equal("Connection Successful", test(options, "shop@example.org", password));
                // A wrong password gives the authentication failure text instead of success.
                Assert.Equal("Credentials could not be authenticated", test(options, "shop@example.org", "wrong"));
            }, () => Harness.Call(screen, "buttonItem29_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void ConsumingForSeveralDatabasesIsRefusedBehindItsLicenceAndAPartnerDatabaseNotReachedIsLogged()
        {
            IeController controller = Harness.Field<IeController>(screen, "dataController");
            // The file is written straight into the inbox, so no Receive is needed.
            File.WriteAllText(Path.Combine(inbox, "ORD0003.xml"), "<ORDERS><ORDER><ACCOUNT>WEB2</ACCOUNT><REFERENCE>W-90</REFERENCE><LINE><STOCK>T2</STOCK><QTY>4</QTY></LINE></ORDER></ORDERS>");
            // The multi-database command only refuses, so the inbox file stays unconsumed.
            Assert.Contains("No valid license for multi-database processing.", Harness.Answering("OK", () => Harness.Call(screen, "btnConsumeM_Click", null, EventArgs.Empty)));
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0", Company)));

            // The only partner listed is a database that does not exist.
            Harness.Sql("INSERT INTO [PartnerDatabases] ([CompanyRecNo], [Type], [ConnectionString]) VALUES (@p0, 0, @p1)", Company,
                Database.DatabaseHandlers.BuildConnectionString(Database.DatabaseHandlers.ServerName, Database.DatabaseHandlers.ServerIPAddress, Database.DatabaseHandlers.ServerPort,
                "nortalor_gone", Database.DatabaseHandlers.DatabaseUserID, Database.DatabaseHandlers.DatabasePassword, 30));
            long log = Harness.LogLength();
            // ConsumeMulti still consumes the own inbox (WEB2's 4 of T2). It returns false and
            // logs the partner it could not reach.
            Assert.False(controller.ConsumeMulti());
            Assert.Equal("WEB2 T2 4", string.Join("|", Harness.Rows("SELECT h.[Cust_Code], d.[Stock_Code], d.[Quantity] FROM [Sales_Ord_Detail] d JOIN [Sales_Ord_Head] h ON h.[Ord_Ref] = d.[Ord_Ref] " +
                "AND h.[CompanyRecNo] = d.[CompanyRecNo] WHERE d.[CompanyRecNo] = @p0", Company).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2])));
            Assert.Contains("The input files of partner database", Harness.LoggedSince(log));
        }
    }
}
