/*
 * Drives the EDI window end to end against the database, a temporary inbox and outbox, and a
 * folder on a local FTP server. The constructor seeds a company's dealers, titles, EDI defaults
 * and one partner, opens the main window, clicks its EDI button and keeps the eCommerce control
 * that opened. The tests write TRADACOMS order files with OrderFile, seed sales-ledger invoices
 * with Invoice, and trigger the screen's menu items, handlers and controller. They then check the
 * rows, files and uploads these produce, and Dispose closes the main window after each test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Library;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// The EDI window (job 116) behind the licence check: an order file from a partner consumed into a sales order, the
    /// acknowledgements and invoices written to the outbox and sent to the partner's FTP site, the options and their file
    /// definitions, consuming for partner databases, and the launcher's EDI commands run through the same controller.
    /// </summary>
    public class EdiTests : IDisposable
    {
        /// <summary>
        /// Company number that scopes every seeded row; the checks filter on it, so rows of other
        /// companies do not count.
        /// </summary>
        private const int Company = 2201;
        private readonly frmMainNew main;
        private readonly Control screen;
        /// <summary>
        /// inbox is where the EDI defaults point for incoming order files, outbox where outgoing
        /// files are written, and site is the partner's folder under the FTP root, which Send
        /// uploads to.
        /// </summary>
        private readonly string inbox, outbox, site;

        public EdiTests()
        {
            Harness.SignOn(Company, "EDITEST");
            string ftpRoot;
            // FtpServer returns the address stored in the partner row and, through ftpRoot, the
            // local directory it serves, so an upload can be checked with File.Exists.
            string ftp = Harness.FtpServer(out ftpRoot);
            // A fresh folder name for each test keeps uploads from different tests apart; it is
            // saved as the partner's ftp_Folder.
            string folder = "edi-" + Guid.NewGuid().ToString("N");
            site = Path.Combine(ftpRoot, folder);
            Directory.CreateDirectory(site);
            inbox = ProgramRunner.NewFolder();
            outbox = ProgramRunner.NewFolder();
            // The EAN codes are how an order file's sender is matched to an account. Only BOOKS1
            // is made an EDI partner below, so BOOKS2's invoice 503 is never written to a file.
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [EAN_No]) VALUES (@p0, 'BOOKS1', 'Books Direct', 'SL', '5012345000001'), " +
                "(@p0, 'BOOKS2', 'Shop Two', 'SL', '5012345000002')", Company);
            // T2 comes in packs of 5 and T3 is obsolete. With RaiseToPack and OmitObsolete set in
            // the defaults, an order for 4 of T2 becomes 5 and a T3 line is left out.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [ISBN], [Pack_Qty], [Obsolete]) VALUES (@p0, 'T1', 'First Title', '9780000000011', 0, 0), " +
                "(@p0, 'T2', 'Second Title', '9780000000028', 5, 0), (@p0, 'T3', 'Old Title', '9780000000035', 0, 1)", Company);
            // File_Locn is the inbox scanned for files ending ORD, Batch_Folder is the outbox
            // written to, and RecvCode is the EAN that the order files are addressed to.
            Harness.Sql("INSERT INTO [EDI_DEFAULTS] ([CompanyRecNo], [File_Locn], [File_Ext], [Batch_Folder], [RecvCode], [Source], [RaiseToPack], [OmitObsolete]) " +
                "VALUES (@p0, @p1, 'ORD', @p2, '5099999000009', 'EDI', 1, 1)", Company, inbox, outbox);
            // BOOKS1 takes both invoices and acknowledgements; Send uses the FTP URL, folder and
            // login to upload its files.
            Harness.Sql("INSERT INTO [EDI_Partners] ([CompanyRecNo], [Code], [Recv_INV], [Recv_ACK], [ftp_URL], [ftp_Folder], [ftp_USER], [ftp_PWD], [SENDER_REF], [ID_No]) " +
                "VALUES (@p0, 'BOOKS1', 1, 1, @p1, @p2, 'nortalor', 'nortalor', 'TR', 'SUP1')", Company, ftp, folder);
            main = Harness.OpenMain();
            // The click opens the window as an MDI child; DoEvents lets it finish loading before
            // its eCommerce control is looked up by type name.
            Harness.Call(main, "btnEDI_Click", null, EventArgs.Empty);
            Application.DoEvents();
            // First throws if no child holds an eCommerce control, so a window that did not open
            // fails every test here, in the constructor.
            screen = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == "eCommerce");
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        /// <summary>An order file (TRADACOMS ORDHDR) from the sender's EAN with lines of product code and quantity.</summary>
        private static string OrderFile(string folder, string name, string sender, string reference, params string[] lines)
        {
            string file = Path.Combine(folder, name);
            // The sender EAN goes into STX, CDT and CLO, and OTR carries the line count. Each line
            // string is split at its space into product code and quantity, so the first line
            // "9780000000011 3" gives OLD=1+9780000000011++++3'. A line with no space throws.
            string text = "STX=ANA:1+" + sender + ":BOOKS DIRECT+5099999000009:PUBLISHER+240115:093000+000123++ORDHDR'\nMHD=1+ORDHDR:9'\nTYP=0430+NEW-ORDERS'\n" +
                "SDT=5099999000009'\nCDT=" + sender + "'\nFIL=1+1+240115'\nMTR=7'\nMHD=2+ORDERS:9'\nCLO=" + sender + "'\nORD=" + reference + "::240115'\n" +
                string.Concat(lines.Select((l, i) => "OLD=" + (i + 1) + "+" + l.Split(' ')[0] + "++++" + l.Split(' ')[1] + "'\n")) + "OTR=" + lines.Length + "'\nMTR=9'\nEND=2'\n";
            File.WriteAllText(file, text);
            return file;
        }

        private void Menu(string menu, string section)
        {
            // Picks the sub-item of the named menu button by its text and raises its click, as a
            // user would; First throws if the section is not on that menu.
            Harness.Field<ButtonItem>(screen, menu).SubItems.Cast<BaseItem>().First(i => i.Text == section).RaiseClick();
            Application.DoEvents();
        }

        private IeController Controller
        {
            // Reads the screen's private dataController field on every access, so the value is
            // whatever controller the screen holds at that moment.
            get { return Harness.Field<IeController>(screen, "dataController"); }
        }

        private static void Invoice(int number, string account, string code, int qty, decimal price)
        {
            // The Type 1 row holds the invoice totals and the Type 2 row holds its one stock line.
            // Amounts are qty × price, e.g. 3 × 7.99 = 23.97, with no tax.
            Harness.Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Type], [DocType], [DOC_Ref], [Account], [Date], [FX_Amount], [FX_TaxAmt], [FX_Total]) VALUES (@p0, 1, 1, @p1, @p2, '2024-01-20', @p3, 0, @p3)",
                Company, number.ToString(), account, qty * price);
            Harness.Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Type], [DocType], [DOC_Ref], [Account], [Date], [Stock_Code], [Stock_Qty], [Unit_Price], [FX_Amount], [TaxCode]) " +
                "VALUES (@p0, 2, 1, @p1, @p2, '2024-01-20', @p3, @p4, @p5, @p6, 'Z')", Company, number.ToString(), account, code, qty, price, qty * price);
        }

        [Fact]
        public void AnOrderFileBecomesASalesOrderAndInvoicesAreWrittenAndSentToThePartner()
        {
            // The section tree lists the five EDI sections in this order.
            AdvTree tree = Harness.Field<AdvTree>(Harness.Field<eCommerce_Items>(screen, "eItems"), "eTree");
            Assert.Equal(new[] { "EDI Orders", "EDI Acknowledgements", "EDI Invoices", "EDI Credit Notes", "EDI Delivery Notes" }, tree.Nodes.Cast<Node>().Select(n => n.Text).ToArray());

            // T2 comes in packs of five; T3 is obsolete and left out.
            OrderFile(inbox, "order1.ORD", "5012345000001", "PO-1001", "9780000000011 3", "9780000000028 4", "9780000000035 1");
            // Consuming order1.ORD matches BOOKS1 by its EAN. T1 is taken as 3, T2's 4 is raised
            // to its pack of 5, and T3 is left out and reported in the message's result.
            Menu("btnInSects", "EDI Orders");

            DataTable head = Harness.Rows("SELECT [Ord_Ref], [Cust_Code], [Source] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0", Company);
            Assert.Equal(1, head.Rows.Count);
            Assert.Equal("BOOKS1", head.Rows[0]["Cust_Code"]);
            Assert.Equal("EDI", head.Rows[0]["Source"]);
            DataTable lines = Harness.Rows("SELECT [Stock_Code], [Quantity], [Cust_Ref] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo]", Company);
            Assert.Equal(new[] { "T1 3 PO-1001", "T2 5 PO-1001" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).ToArray());
            Assert.Contains("left out: 9780000000035 (obsolete)", Convert.ToString(Harness.Value("SELECT [Result] FROM [eCommerce_Messages] WHERE [CompanyRecNo] = @p0", Company)));
            // The consumed file no longer counts in the inbox.
            Assert.Equal(0, Convert.ToInt32(Controller.getMailBoxCounts().Tables[0].Rows[0]["Inbox"]));

            Invoice(501, "BOOKS1", "T1", 3, 7.99m);
            Invoice(502, "BOOKS1", "T2", 5, 10m);
            Invoice(503, "BOOKS2", "T1", 1, 7.99m);
            // The invoice section is run twice, yet the checks below find one file, file number 1
            // and two history rows: the second run writes nothing more.
            Menu("btnOutSects", "EDI Invoices");
            Menu("btnOutSects", "EDI Invoices");
            string[] made = Directory.GetFiles(outbox);
            // The file name carries the partner code and a four-digit file number taken from
            // INV_FILNo. Invoice 503 of BOOKS2, which has no partner row, is absent.
            Assert.Equal(new[] { "BOOKS1_INV0001.INV" }, made.Select(Path.GetFileName).ToArray());
            string invoices = File.ReadAllText(made[0]);
            Assert.StartsWith("STX=ANA:1+5099999000009:", invoices);
            Assert.Contains("IRF=501+240120'", invoices);
            // Prices and amounts are written in hundredths: 7.99 as 799 and 3 × 7.99 = 23.97 as
            // 2397, followed by the tax code and the title.
            Assert.Contains("ILD=501+1+9780000000011:T1+++3+799+2397+Z+First Title'", invoices);
            Assert.Contains("IRF=502+240120'", invoices);
            Assert.DoesNotContain("IRF=503", invoices);
            // There is one outgoing history row per invoice written, two here for 501 and 502.
            Assert.Equal(2, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [EDI_History] WHERE [CompanyRecNo] = @p0 AND [DocKind] = 0 AND [Direction] = 'Out'", Company)));
            Assert.Equal("1", Convert.ToString(Harness.Value("SELECT [INV_FILNo] FROM [EDI_Partners] WHERE [CompanyRecNo] = @p0 AND [Code] = 'BOOKS1'", Company)));

            Menu("btnOutSects", "EDI Acknowledgements");
            string ack = File.ReadAllText(Path.Combine(outbox, "BOOKS1_ACK0001.ACK"));
            // The acknowledgement names the sales order reference created by consuming the file,
            // and lists T2 at its raised quantity of 5.
            Assert.Contains("ORD=" + head.Rows[0]["Ord_Ref"] + "::", ack);
            Assert.Contains("ALD=2+9780000000028:T2+++5+5+Second Title'", ack);

            // Send uploads only the named section's files: the invoice reaches the partner's FTP
            // folder and the acknowledgement does not.
            Assert.True(Controller.Send("EDI Invoices"));
            Assert.True(File.Exists(Path.Combine(site, "BOOKS1_INV0001.INV")));
            Assert.False(File.Exists(Path.Combine(site, "BOOKS1_ACK0001.ACK")));
            eCommerce_Unit unit = Harness.Field<eCommerce_Unit>(screen, "eUnit");
            // Raising the folder change by hand shows the invoice section's Sent Items; its count
            // is read through the unit's non-public MessageCount property.
            Harness.Call(screen, "eItems_FolderChanged", null, new eItemEvent(Controller.Sections[2], e_Folders.SentItems));
            Assert.Equal(1, unit.GetType().GetProperty("MessageCount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(unit));
            // The unsent acknowledgement still counts in its section's outbox.
            Assert.Equal(1, Convert.ToInt32(Controller.getMessageCount("EDI Acknowledgements", e_Folders.Outbox)));
        }

        /// <summary>Opens the options (Tools, Options...) at the File Spec. tab and acts on the file spec; the window is closed after.</summary>
        private void FileSpec(Action<EDI_FileSpec, TreeViewEx> act)
        {
            // WhileDialog runs the action while the dialog opened by the second delegate is up.
            // The spec's parent is its tab page, which is selected on the surrounding tab control
            // first.
            Harness.WhileDialog<EDI_FileSpec>(spec =>
            {
                ((System.Windows.Forms.TabControl)spec.Parent.Parent).SelectedTab = (TabPage)spec.Parent;
                Application.DoEvents();
                act(spec, Harness.Field<TreeViewEx>(spec, "tvSpec"));
            }, () => Harness.Call(screen, "buttonItem29_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void FileDefinitionsAreAddedWithTheOptionsSavedAndDeleted()
        {
            string added = null;
            FileSpec((spec, tree) =>
            {
                // Saving with no name only shows this prompt; the list of messages returned is
                // compared whole.
                Assert.Equal("EDI Orders File Spec.", Harness.Field<ExpandablePanel>(spec, "expandablePanel1").TitleText);
                Assert.Equal(new[] { "Please enter the name of the file definition." }, Harness.Answering("OK", () => Harness.Call(spec, "btnSet_Click", null, EventArgs.Empty)));
                Harness.Field<TextBoxItem>(spec, "txtName").Text = "Orders, no trailer count";
                Harness.Call(spec, "btnSet_Click", null, EventArgs.Empty);
                // The new definition is the first child of the EDI node. Its child 1 is the ORDERS
                // message, and that node's child 3 is the OTR segment, switched here from True to
                // False.
                added = tree.getChildNodeKey("EDI", 0);
                string orders = tree.getChildNodeKey(added, 1);
                Assert.Equal("ORDERS OTR True", tree.getNodeLabel(orders) + " " + tree.getNodeLabel(tree.getChildNodeKey(orders, 3)) + " " + tree.getNodeText(tree.getChildNodeKey(orders, 3)));
                tree.setNodeText(tree.getChildNodeKey(orders, 3), "False");
                // The prefix typed here is stored in EDI_DOC_Setting when the options' OK button
                // closes the dialog.
                Harness.Field<Library.EntryPack>(spec, "entryPack3").Value = "NTL";
                Harness.Click(spec.Parent.Parent.Parent as Control, "btnOk");
            });
            // The saved row holds section index 0 for orders, the title, and the settings XML, in
            // which only OTR is False.
            Assert.Equal("0|Orders, no trailer count|<EDI_SETTING><ORDHDR value='True'><TYP value='True'></TYP><SDT value='True'></SDT><CDT value='True'></CDT><FIL value='True'></FIL></ORDHDR>" +
                "<ORDERS value='True'><CLO value='True'></CLO><ORD value='True'></ORD><OLD value='True'></OLD><OTR value='False'></OTR></ORDERS><ORDTLR value='True'><TOT value='True'></TOT></ORDTLR></EDI_SETTING>",
                string.Join("|", Harness.Rows("SELECT [SectionIndex], [DefinitionTitle], [SettingsValue] FROM [EDI_FileDefinition] WHERE [CompanyRecNo] = @p0 AND [DefinitionID] = @p1", Company, added).Rows[0].ItemArray));
            Assert.Equal("NTL", Harness.Value("SELECT [Pro_FilePrefix] FROM [EDI_DOC_Setting] WHERE [CompanyRecNo] = @p0", Company));
            // An invoice definition starts from the invoice file's messages (the reconciliation message of the files sent included).
            Assert.Equal("INVFIL INVOIC RSGRSG INVTLR", string.Join(" ", new EDI_Controller().getDefaultDefinition(EDISectionTypes.Invoice).ChildNodes.Cast<XmlNode>().Select(n => n.Name)));

            // Opened again, the definition is read back; deleted (after yes), its row goes.
            FileSpec((spec, tree) =>
            {
                // Reopening reads the title and the False OTR value back from the saved row.
                Assert.Equal("Orders, no trailer count False", tree.getNodeLabel(added) + " " + tree.getNodeText(tree.getChildNodeKey(tree.getChildNodeKey(added, 1), 3)));
                tree.ActivateNodeByKey(added);
                // Deleting asks first; once answered Yes, the node leaves the tree and its row
                // leaves the table.
                Assert.Equal(new[] { "About to permanently delete the selected definition...\r\n\r\nProceed?" }, Harness.Answering("Yes", () => Harness.Call(spec, "btnDel_Click", null, EventArgs.Empty)));
                Assert.Equal(0, tree.getChildNodeCount("EDI"));
            });
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [EDI_FileDefinition] WHERE [CompanyRecNo] = @p0", Company)));

            // A partner opened on the options' Partners tab shows the invoice definition it keeps in its EDI Definition drop-down.
            Harness.Sql("INSERT INTO [EDI_FileDefinition] ([CompanyRecNo], [DefinitionID], [DefinitionTitle], [SectionIndex], [SettingsValue]) VALUES (@p0, 'INV1', 'Invoices', @p1, '')",
                Company, (int)EDISectionTypes.Invoice);
            // The invoice definition INV1 is assigned to BOOKS1 as its INV_Layout, so it should
            // show in the partner's message grid at row 1, column 2.
            Harness.Sql("UPDATE [EDI_Partners] SET [INV_Layout] = 'INV1' WHERE [CompanyRecNo] = @p0 AND [Code] = 'BOOKS1'", Company);
            Harness.WhileDialog<EDI_Partners>(partners =>
            {
                // Clicking the partner's link opens it on a tab; the tab's attached control holds
                // the message-to-send grid.
                Harness.Call(partners, "tvPartners_NodeLinkClicked", null, new EventClasses.Tupple("BOOKS1", "BOOKS1"));
                Control partner = Harness.Field<DevComponents.DotNetBar.TabControl>(partners, "tabSubscr").SelectedTab.AttachedControl;
                Assert.Equal("INV1", Harness.Field<TreeRecorder>(Harness.Field<EDI_MessageToSend>(partner, "edI_MessageToSend1"), "mrSegment").getRowValue(1, 2));
            }, () => Harness.Call(screen, "buttonItem29_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void ConsumingForSeveralDatabasesIsRefusedBehindItsLicenceAndConsumesEachPartnerDatabasesFiles()
        {
            // The window asks for a multi-database licence, which is never given: nothing is consumed.
            OrderFile(inbox, "here.ORD", "5012345000001", "PO-21", "9780000000011 1");
            // The licence prompt is answered OK and nothing is consumed, though here.ORD stays in
            // the inbox; ConsumeMulti takes it later.
            Assert.Contains("No valid license for multi-database processing.", Harness.Answering("OK", () => Harness.Call(screen, "btnConsumeM_Click", null, EventArgs.Empty)));
            Assert.Equal(0, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0", Company)));

            // A partner database (a copy of this one, its inbox elsewhere), and one that can not be reached.
            string partner = "nortalor_partner" + Company, there = ProgramRunner.NewFolder();
            // Builds a connection string for a database name on the same server, port and login as
            // the current connection, with a timeout of 30.
            Func<string, string> connection = name => Database.DatabaseHandlers.BuildConnectionString(Database.DatabaseHandlers.ServerName, Database.DatabaseHandlers.ServerIPAddress,
                Database.DatabaseHandlers.ServerPort, name, Database.DatabaseHandlers.DatabaseUserID, Database.DatabaseHandlers.DatabasePassword, 30);
            // Dropped before creation in case a stale copy exists, and dropped again in finally
            // whatever the outcome.
            Harness.Sql("DROP DATABASE IF EXISTS [" + partner + "]");
            Harness.Sql("CREATE DATABASE [" + partner + "]");
            try
            {
                // Every table of the current database is copied with its rows, so the partner
                // database holds the same company, partner and defaults.
                foreach (DataRow table in Harness.Rows("SELECT [TABLE_NAME] FROM information_schema.TABLES WHERE [TABLE_SCHEMA] = DATABASE()").Rows)
                {
                    Harness.Sql("CREATE TABLE [" + partner + "].[" + table[0] + "] LIKE [" + table[0] + "]");
                    Harness.Sql("INSERT INTO [" + partner + "].[" + table[0] + "] SELECT * FROM [" + table[0] + "]");
                }
                // Only the copy's inbox is moved, so each database consumes its own file.
                Harness.Sql("UPDATE [" + partner + "].[EDI_DEFAULTS] SET [File_Locn] = @p1 WHERE [CompanyRecNo] = @p0", Company, there);
                OrderFile(there, "there.ORD", "5012345000001", "PO-22", "9780000000028 5");
                // There are two partner rows: the copy, and a database name that is never created
                // and so cannot be reached.
                Harness.Sql("INSERT INTO [PartnerDatabases] ([CompanyRecNo], [Type], [ConnectionString]) VALUES (@p0, 0, @p1), (@p0, 0, @p2)", Company, connection(partner), connection(partner + "_gone"));
                string own = Database.DatabaseHandlers.DirectConnectionString;
                long log = Harness.LogLength();

                // ConsumeMulti reports failure because of the unreachable database. The current
                // connection string is still restored, and both reachable databases have consumed
                // their files.
                Assert.False(Controller.ConsumeMulti());
                Assert.Equal(own, Database.DatabaseHandlers.DirectConnectionString);
                Func<string, string> lines = db => string.Join("|", Harness.Rows("SELECT [Stock_Code], [Quantity], [Cust_Ref] FROM [" + db + "].[Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0", Company)
                    .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
                Assert.Equal("T1 1 PO-21", lines(Convert.ToString(Harness.Value("SELECT DATABASE()"))));
                Assert.Equal("T2 5 PO-22", lines(partner));
                // The log names the partner database whose input files were processed.
                Assert.Contains("The input files of partner database", Harness.LoggedSince(log));
            }
            finally
            {
                Harness.Sql("DROP DATABASE IF EXISTS [" + partner + "]");
            }
        }

        [Fact]
        public void TheLaunchersEdiCommandsConsumeAFileProcessTheInboxAndWriteTheOutbox()
        {
            // The runner is built through its non-public constructor, and run calls its non-public
            // instance methods by name.
            object runner = System.Activator.CreateInstance(Assembly.Load("Launcher").GetType("Launcher.CommandRunner"), true);
            Func<string, object[], object> run = (name, args) => runner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(runner, args);

            string elsewhere = OrderFile(ProgramRunner.NewFolder(), "single.txt", "5012345000001", "PO-7", "9780000000011 2");
            // ConsumeEdiFile takes a file outside the inbox with a .txt name and still creates the
            // order.
            run("ConsumeEdiFile", new object[] { elsewhere });
            Assert.Equal(new[] { "T1 2 PO-7" }, Harness.Rows("SELECT [Stock_Code], [Quantity], [Cust_Ref] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0", Company)
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).ToArray());

            // A file from an EAN no partner has goes to the junk, and the command prints why; an order of no known line too.
            OrderFile(inbox, "unknown.ORD", "5000000000000", "PO-8", "9780000000011 1");
            OrderFile(inbox, "nothing.ORD", "5012345000001", "PO-9", "9780000000035 1");
            // ProcessInbox returns the error text it reports. Both files go to the order section's
            // junk items, and neither creates an order head.
            string errors = (string)run("ProcessInbox", new object[0]);
            Assert.Contains("unknown.ORD: No EDI partner has the EAN code 5000000000000.", errors);
            Assert.Contains("nothing.ORD: Order PO-9 has no line that can be taken (9780000000035 (obsolete)).", errors);
            Assert.Equal(2, Convert.ToInt32(Controller.getMessageCount("EDI Orders", e_Folders.JunkItems)));
            Assert.Equal(1, Convert.ToInt32(Harness.Value("SELECT COUNT(*) FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0", Company)));

            Invoice(601, "BOOKS1", "T1", 2, 5m);
            // CreateOutbox writes the outgoing sections: the invoice file and an acknowledgement
            // file, each numbered 0001 in this test's fresh data.
            run("CreateOutbox", new object[0]);
            Assert.Contains("IRF=601+", File.ReadAllText(Path.Combine(outbox, "BOOKS1_INV0001.INV")));
            Assert.True(File.Exists(Path.Combine(outbox, "BOOKS1_ACK0001.ACK")));
        }
    }
}
