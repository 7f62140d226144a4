/*
 * Drives the marketing screens of company 2102 end to end through the running main window, signed
 * on as its administrator. The constructor seeds three customers, two titles and four sales, then
 * opens the main window; Dispose closes every form again. Private handlers are reached by name
 * through Harness.Call, and each private control is reached through Harness.Field. Most screens
 * raise message boxes, so each step that may prompt runs inside Harness.Answering, which gives the
 * reply and returns what was said. The tests cover querying and mail merge, charts, campaigns,
 * questionnaires, review copies and e-mail. Results are checked against the screens' data sources
 * and against the database read back with SQL.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Database;
using EventClasses;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>Marketing, book review and mail merge behind the licence check: company 2102, signed on as its administrator.</summary>
    public class MarketingTests : IDisposable
    {
        /// <summary>
        /// Every seeded row and every checking query is scoped to this company number, so rows left
        /// by other companies do not disturb the counts.
        /// </summary>
        private const int Company = 2102;
        private readonly frmMainNew main;

        public MarketingTests()
        {
            Harness.SignOn(Company, "MKTADMIN");
            // A1 and B2 are flagged as review people, wanting 2 copies and 1 copy; C3 is not
            // flagged and is in another town and country, which lets the queries and merges tell
            // the customers apart.
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [Email], [Town], [Country], [AcctType], [IsJnRvwPerson], [Revw_Qty]) VALUES " +
                "(@p0, 'A1', 'Alpha Books', 'alpha@example.com', 'Leeds', 'GB', 'SL', 1, 2), (@p0, 'B2', 'Beta Shop', 'beta@example.com', 'York', 'GB', 'SL', 1, 1), " +
                "(@p0, 'C3', 'Gamma Store', 'gamma@example.com', 'Paris', 'FR', 'SL', 0, 0)", Company);
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [Subject]) VALUES (@p0, 'T1', 'Poetry Now', 'POE'), (@p0, 'T2', 'History Then', 'HIS')", Company);
            Harness.Sql("INSERT INTO [Fin_Period] ([CompanyRecNo], [Sales_Year]) VALUES (@p0, 2025)", Company);
            // A1 bought T1 for 20, B2 bought T1 for 10 and T2 for 75, and C3 bought T2 for 45 in a
            // later period; the tests below derive their expected totals from these amounts.
            Harness.Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Account], [Stock_Code], [Stock_Qty], [FX_Amount], [Year], [Period], [Date]) VALUES " +
                "(@p0, 'A1', 'T1', 2, 20, 2025, 1, '2025-04-10'), (@p0, 'B2', 'T1', 1, 10, 2025, 2, '2025-05-10'), (@p0, 'B2', 'T2', 5, 75, 2025, 2, '2025-05-12'), " +
                "(@p0, 'C3', 'T2', 3, 45, 2025, 3, '2025-06-01')", Company);
            main = Harness.OpenMain();
        }

        /// <summary>
        /// Closes every visible form left open besides the main window, then the main window, then
        /// clears the signed-on user id, so the next test starts without windows or a session.
        /// </summary>
        public void Dispose()
        {
            // ToArray takes a snapshot first, because closing a form changes Application.OpenForms
            // while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToArray()) f.Close();
            Harness.CloseMain(main);
            DatabaseHandlers.USERID = "";
        }

        /// <summary>
        /// Opens the marketing screen from the main window's button and returns its control, found
        /// by type name because the class is not public.
        /// </summary>
        private Control OpenMarketing()
        {
            Harness.Call(main, "btnMarket_Click", null, EventArgs.Empty);
            Assert.Contains("Marketing", Harness.Windows(main));
            // The screen is hosted inside an MDI child, so the search runs through the children's
            // top-level controls.
            return main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).First(c => c.GetType().Name == "Marketing");
        }

        private static void Tab(Control marketing, int index)
        {
            // Application.DoEvents lets the tab's selection handlers run before the caller reads
            // the tab's controls.
            Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(marketing, "tabMarket").Tabs[index].Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// The folder in this path does not exist, so any attempt to create a letter here has to
        /// fail.
        /// </summary>
        private static readonly string NoFolderLetter = Path.Combine(Path.GetTempPath(), "no-such-folder", "letter.htm");

        /// <summary>Names the file in Mono's save dialog and clicks Save.</summary>
        private static void SaveAs(Form dialog, string file)
        {
            // In this save dialog the file name box is the second ComboBox, and the first one
            // found is not it.
            Harness.Descendants(dialog).OfType<ComboBox>().ElementAt(1).Text = file;
            Harness.Descendants(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
        }

        /// <summary>
        /// Queries the customers who bought a title matching "Poetry", merges a letter to them over
        /// a local SMTP server, and ranks customers by sales in the chart.
        /// </summary>
        [Fact]
        public void AQueryFindsTheCustomersWhoBoughtATitleTheyAreMailMergedAndTheChartsRankThem()
        {
            // Marks where the log ends, so the later checks read only the entries this test adds.
            long log = Harness.LogLength();
            Control marketing = OpenMarketing();
            Tab(marketing, 1);
            Marketing_Search search = Harness.Field<Marketing_Search>(marketing, "marketing_Search1");
            Marketing_SimpleQuery titles = Harness.Field<Marketing_SimpleQuery>(search, "qryTitles");
            // The query units are filled in asynchronously, so this waits up to 50 times 50 ms,
            // about 2.5 s, pumping messages until the panel has controls.
            for (int i = 0; i < 50 && Harness.Field<Panel>(titles, "pnlUnits").Controls.Count == 0; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            // Only T1 is called "Poetry Now", so the query returns A1 and B2, who bought it, and
            // leaves out C3, who bought only T2.
            Harness.Field<Panel>(titles, "pnlUnits").Controls.OfType<Marketing_SimpleQUnit>().Single(u => u.FieldName == "BKTitle").Value = "Poetry";
            Harness.Answering("OK", () => Harness.Call(marketing, "btnRUN_Click", null, EventArgs.Empty));
            GridReport results = Harness.Field<GridReport>(search, "gridResults");
            Assert.Equal(new[] { "A1", "B2" }, results.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Code"]));

            // The two customers selected go to the mail merge, which lists them.
            results.GRID.Selected.Rows.Clear();
            foreach (var row in results.GRID.Rows) results.GRID.Selected.Rows.Add(row);
            // The selection criteria become a SQL filter over the selected grid rows, scoped to
            // this company.
            Assert.Equal("CompanyRecNo = 2102 AND Code IN ('A1', 'B2')", Harness.Call(search, "get_SelectionCriteria"));
            string maildir;
            // Starts a local mail server that writes each received mail into maildir, and returns
            // the port it listens on.
            int port = Harness.MailServer(out maildir);
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [Mail_Server], [Mail_OutPort], [Mail_Sender], [Mail_Security]) VALUES (@p0, '127.0.0.1', @p1, 'news@example.com', '0')", Company, port);
            Harness.Sql("INSERT INTO [Campaign] ([CompanyRecNo], [Title]) VALUES (@p0, 'SPRING')", Company);
            string letter = Path.Combine(Path.GetTempPath(), "spring-letter.htm");
            // The template uses both the «Field» and the <<Field>> forms, and the assertions below
            // expect both to be replaced (Company and Town).
            File.WriteAllText(letter, "<p>Dear «Company» of <<Town>>, our spring list is out.</p>");
            // Mails are read back by time, so only the ones written after this tick count.
            long since = DateTime.UtcNow.Ticks;
            Harness.WhileDialog<MailMergerWord>(merger =>
            {
                // A new letter named in a folder that does not exist is not made (its error logged), and is not taken as the template.
                Assert.DoesNotContain("Exception", Harness.LoggedSince(log));
                // The failed create must leave the template box empty rather than pointing at the
                // file that was never made.
                Harness.WhileModal("Create new mail-merge file...", d => SaveAs(d, NoFolderLetter), () => Harness.Call(merger, "lnkCreate_LinkClicked", null, null));
                Assert.Equal("", Harness.Field<EntryPack>(merger, "txtTemplate").Value);
                // The log is marked again here, so the failed file creation, which is expected to
                // be logged, does not fail the final check.
                log = Harness.LogLength();
                Harness.Field<EntryPack>(merger, "txtTemplate").Value = letter;
                Harness.Field<EntryPack>(merger, "txtSubject").Value = "Spring news for «Company»";
                Harness.Field<EntryPack>(merger, "cboCampaign").Value = "SPRING";
                Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(merger, "tabMerger").Tabs[1].Selected = true;
                var accounts = Harness.Field<Infragistics.Win.UltraWinListView.UltraListView>(merger, "grdAccts");
                // The accounts tab shows the two selected customers already checked; they are
                // sorted because the list's order is not asserted.
                Assert.Equal(new[] { "A1", "B2" }, accounts.CheckedItems.Select(i => i.Text).OrderBy(c => c));
                // The next page saves the session and has the scheduler run it (its MAILMERGER job); here the session is run as that job does.
                Market market = Harness.Field<Market>(merger, "_market");
                Assert.True(market.SaveNewMailMergeSession("S1", letter, "Spring news for «Company»", "", "SPRING", "", new[] { "A1", "B2" }));
                // The result message counts sent over total, so 2/2 means both addresses accepted
                // their mail.
                Assert.Equal("2/2 e-mails of the mail-merge session S1 were sent.", market.RunMailMergeSession("S1"));
            }, () => Harness.Call(marketing, "btnMerge_Click", null, EventArgs.Empty));
            string[] mails = Harness.MailsSince(maildir, since);
            Assert.Contains(mails, m => m.Contains("alpha@example.com") && m.Contains("Spring news for Alpha Books") && m.Contains("Dear Alpha Books of Leeds"));
            Assert.Contains(mails, m => m.Contains("beta@example.com") && m.Contains("Dear Beta Shop of York"));
            // Each sent mail leaves an activity row with both its sent and finish times set.
            Assert.Equal(2L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [MailMergeActivities] WHERE [CompanyRecNo] = @p0 AND [SentDate] IS NOT NULL AND [FinishDate] IS NOT NULL", Company)));
            // The merge records one marketing row per account under the campaign.
            Assert.Equal(new[] { "A1", "B2" }, Harness.Rows("SELECT [Account] FROM [Marketing] WHERE [CompanyRecNo] = @p0 AND [Campaign] = 'SPRING' ORDER BY [Account]", Company).Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // Each merged letter is kept under the mail-merge path as session_account.htm.
            Assert.Contains("Dear Beta Shop of York", File.ReadAllText(Path.Combine(SharedRoutines.MailMergePath, "S1_B2.htm")));

            // The best customers of the account year, by the amount they bought.
            Tab(marketing, 2);
            // Index 2 of the top-N list sets how many customers the chart ranks, and Tag "8"
            // chooses the sales analysis.
            Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(marketing, "cboTopNo").SelectedIndex = 2;
            Harness.Call(marketing, "Analysis_Click", new DevComponents.DotNetBar.ButtonItem { Tag = "8" }, EventArgs.Empty);
            DataTable chart = Harness.Field<Graphs>(marketing, "graphs1").DataSource.Tables[0];
            // Totals are summed per customer and ranked largest first: B2 with 10 + 75 = 85, then
            // C3 with 45, then A1 with 20.
            Assert.Equal(new[] { "B2 85", "C3 45", "A1 20" }, chart.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0")));
            // Profitability is only for users allowed to see it; an administrator is.
            Harness.Call(marketing, "Analysis_Click", new DevComponents.DotNetBar.ButtonItem { Tag = "1" }, EventArgs.Empty);
            Assert.Equal(2, Harness.Field<Graphs>(marketing, "graphs1").DataSource.Tables[0].Rows.Count);
            Assert.DoesNotContain("Exception", Harness.LoggedSince(log));
        }

        /// <summary>
        /// Saves a campaign of the subject POE's titles plus T2, checks that a duplicate title is
        /// refused, summarises its sales, and saves an unsaved campaign when the user switches
        /// away.
        /// </summary>
        [Fact]
        public void ACampaignOfTheTitlesOfASubjectAndOneMoreIsSavedAndItsSalesAreItsResults()
        {
            Control marketing = OpenMarketing();
            Tab(marketing, 0);
            MarketCampaign campaign = Harness.Field<MarketCampaign>(marketing, "marketCampaign1");
            // Saving with no title shows the prompt that the assertion reads, and nothing is
            // saved.
            Assert.Contains("Please enter the campaign title.", Harness.Answering("OK", () => Harness.Call(marketing, "SaveRecord")));
            Harness.Field<EntryPack>(campaign, "txtTitle").Value = "AUTUMN";
            Harness.Field<EntryPack>(campaign, "cboStartDate").DateValue = new DateTime(2025, 4, 1);
            Harness.Field<EntryPack>(campaign, "cboEndDate").DateValue = new DateTime(2025, 5, 31);
            // The titles of the subject POE, then one more by its code: the two lists are joined.
            DevComponents.DotNetBar.ComboBoxItem types = Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(campaign, "cboTypes");
            // Index 3 of the types list picks by subject and index 0 picks by code; each pick is
            // attached after a Yes to the screen's question.
            foreach (var pick in new[] { Tuple.Create(3, "POE"), Tuple.Create(0, "T2") })
            {
                types.SelectedIndex = pick.Item1;
                Harness.Field<EntryPack>(campaign, "cboCodes").Value = pick.Item2;
                Harness.Answering("Yes", () => Harness.Call(campaign, "AttachSelection"));
            }
            // The subject POE brings T1 and the code adds T2, so the joined list holds both titles
            // with their names.
            Assert.Equal(new[] { "T1 Poetry Now", "T2 History Then" }, Harness.Field<TreeRecorder>(campaign, "mrStockList").DataEntries.Tables[0].Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            Harness.Call(marketing, "SaveRecord");
            Assert.Equal(new[] { "T1", "T2" }, Harness.Rows("SELECT [Stock] FROM [Camp_Stock] WHERE [CompanyRecNo] = @p0 AND [Campaign] = 'AUTUMN' ORDER BY [Stock]", Company).Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // Saving a second campaign under an existing title is refused with the prompt checked
            // here.
            Assert.Contains("Sorry, this campaign title already exists.", Harness.Answering("OK", () => { Harness.Field<EntryPack>(campaign, "txtTitle").Value = "AUTUMN"; Harness.Call(marketing, "SaveRecord"); }));

            // Its results: the sales of its titles within its dates (not C3's of June).
            campaign.CampaignTitle = "AUTUMN";
            campaign.CampaignResult = CAMPAIGN_RESULTS.SALES_SUMMARY;
            // Only sales inside the campaign's two months count: A1 has 2 units worth 20, and B2
            // has 1 + 5 = 6 units worth 10 + 75 = 85. C3's sale in period 3 falls after the end
            // date and is left out.
            Assert.Equal(new[] { "A1 2 20", "B2 6 85" }, Harness.Field<GridReport>(campaign, "gridReport1").DataSource.Tables[0].Rows.Cast<DataRow>()
                .Select(r => r["Account"] + " " + r["Quantity"] + " " + Convert.ToDecimal(r["Value"]).ToString("0")));

            // A new campaign left unsaved is saved when the user accepts the prompt on picking AUTUMN, and AUTUMN then loads.
            campaign.CampaignTitle = "";
            Harness.Field<EntryPack>(campaign, "txtTitle").Value = "WINTER";
            // Setting the title property while a new, unsaved campaign is entered raises a prompt;
            // OK saves WINTER before AUTUMN is loaded.
            Harness.Answering("OK", () => campaign.CampaignTitle = "AUTUMN");
            Assert.Equal(1L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [Campaign] WHERE [CompanyRecNo] = @p0 AND [Title] = 'WINTER'", Company)));
            Assert.Equal("AUTUMN", Harness.Field<EntryPack>(campaign, "txtTitle").Value);
            // AUTUMN reloads with its two attached titles.
            Assert.Equal(2, Harness.Field<TreeRecorder>(campaign, "mrStockList").RowCount);
        }

        /// <summary>
        /// For the active and the expired lists in turn, picking a campaign switches to the
        /// campaign tab and loads that title.
        /// </summary>
        [Fact]
        public void ACampaignPickedFromItsListOnTheSearchTabShownAtLoadOpensOnTheCampaignTab()
        {
            // RUNNING ends far in the future and ENDED long ago, so each list holds exactly one of
            // them.
            Harness.Sql("INSERT INTO [Campaign] ([CompanyRecNo], [Title], [End_Date]) VALUES (@p0, 'RUNNING', '2099-12-31'), (@p0, 'ENDED', '2001-12-31')", Company);
            foreach (string list in new[] { "cboActive", "cboExpired" })
            {
                Control marketing = OpenMarketing();
                // Index 0 of each list is a blank entry, so index 1 is the only campaign in it.
                Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(marketing, list).SelectedIndex = 1;
                Assert.Equal(0, Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(marketing, "tabMarket").SelectedTab.Index);
                Assert.Equal(Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(marketing, list).SelectedItem.ToString(),
                    Harness.Field<EntryPack>(Harness.Field<MarketCampaign>(marketing, "marketCampaign1"), "txtTitle").Value);
                // The screen is closed so that the next pass opens a new one with its lists
                // unselected.
                marketing.FindForm().Close();
            }
        }

        [Fact]
        public void ADeletedCampaignLeavesItsList()
        {
            Harness.Sql("INSERT INTO [Campaign] ([CompanyRecNo], [Title], [End_Date]) VALUES (@p0, 'RUNNING', '2099-12-31'), (@p0, 'OTHER', '2099-12-31')", Company);
            Control marketing = OpenMarketing();
            DevComponents.DotNetBar.ComboBoxItem active = Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(marketing, "cboActive");
            // Index 2 of the active list is RUNNING, as the delete prompt below confirms; index 0
            // is the blank entry.
            active.SelectedIndex = 2;
            Assert.Contains("About to delete 'RUNNING' campaign... Proceed?", Harness.Answering("Yes", () => Harness.Call(marketing, "btnDel_Click", null, EventArgs.Empty)));
            Assert.Equal(0L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [Campaign] WHERE [CompanyRecNo] = @p0 AND [Title] = 'RUNNING'", Company)));
            // After the delete the list is rebuilt without RUNNING, keeping its blank first entry.
            Assert.Equal(new[] { "", "OTHER" }, active.Items.Cast<object>().Select(i => i.ToString()));
        }

        /// <summary>
        /// Records a questionnaire against an inspection copy sale and checks that it takes the
        /// account's names and the chosen institution's address.
        /// </summary>
        [Fact]
        public void AQuestionnaireOnAnInspectionCopyTakesTheAccountsNamesAndItsInstitutionsAddress()
        {
            Harness.Sql("UPDATE [Dealers] SET [OtherNames] = 'Ann', [SurName] = 'Smith' WHERE [CompanyRecNo] = @p0 AND [Code] = 'A1'", Company);
            // Marking T1 as inspectable lets the Type 2 sale below appear on the profile's
            // questionnaire tab.
            Harness.Sql("UPDATE [Stock_Rec] SET [Inspectable] = 1 WHERE [CompanyRecNo] = @p0 AND [Code] = 'T1'", Company);
            Harness.Sql("INSERT INTO [Sales_Trans] ([CompanyRecNo], [Account], [Stock_Code], [Stock_Qty], [Type], [DocType], [DOC_Ref], [Date]) VALUES (@p0, 'A1', 'T1', 1, 2, 1, '501', '2025-09-01')", Company);
            Harness.Sql("INSERT INTO [University] ([CompanyRecNo], [Name], [Address]) VALUES (@p0, 'Leeds University', 'Woodhouse Lane, Leeds')", Company);
            long log = Harness.LogLength();
            Harness.Call(main, "btnSL_Profile_Click", null, EventArgs.Empty);
            Control profile = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).Single(c => c.GetType().Name == "DealerProfile");
            profile.GetType().GetProperty("AccountCode").SetValue(profile, "A1");
            // Tab 11 of the profile holds the inspection copy sales and their questionnaires.
            Harness.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(profile, "tabProfile").Tabs[11].Selected = true;
            DataGridView sales = Harness.Field<DataGridView>(profile, "grdQues");
            Assert.Equal(1, sales.Rows.Count);
            sales.Rows[0].Selected = true;
            Questionnaire questionnaire = Harness.Field<Questionnaire>(profile, "questionnaire1");
            Harness.Call(questionnaire, "btnNew_Click", null, EventArgs.Empty);
            int id = questionnaire.QuestionnaireID;
            // A new questionnaire takes an id, and the selected sale's first cell shows that id.
            Assert.Equal(id, Convert.ToInt32(sales.Rows[0].Cells[0].Value));
            questionnaire.LoadQuestionnaire(id);
            EntryPack institution = Harness.Field<EntryPack>(questionnaire, "txtInstitution");
            // Index 0 of the institutions is blank, so index 1 is Leeds University, and its
            // address is copied into the questionnaire.
            institution.SelectedIndex = 1;
            Harness.Field<EntryPack>(questionnaire, "txtCourse").Text = "Poetry 101";
            Harness.Call(questionnaire, "btnSave_Click", null, EventArgs.Empty);
            DataRow saved = Harness.Rows("SELECT * FROM [Questionnaire] WHERE [CompanyRecNo] = @p0", Company).Rows.Cast<DataRow>().Single();
            // The saved row joins the sale (A1, T1), the account's names, the institution's
            // address and the typed course.
            Assert.Equal("A1 T1 Ann Smith Woodhouse Lane, Leeds Poetry 101", string.Join(" ", new[] { "AcctCode", "Stock_Code", "FirstName", "SurName", "Address", "Course" }.Select(c => saved[c])));
            // The sale is linked back to the questionnaire through Quest_Ref.
            Assert.Equal(id, Convert.ToInt32(Harness.Value("SELECT [Quest_Ref] FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [DOC_Ref] = '501'", Company)));
            // The blank institution the list starts on looks nothing up (no fault, no offer to shut the program).
            Assert.DoesNotContain("shut", Harness.LoggedSince(log));
        }

        /// <summary>
        /// Builds review documents for T1 for the flagged reviewers, with a letter each, and shows
        /// them in the history.
        /// </summary>
        [Fact]
        public void ReviewCopiesOfATitleGoToItsTwoReviewersWithTheirLetters()
        {
            // The one location code becomes the warehouse the tree offers, and the built documents
            // carry it.
            Harness.Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description]) VALUES (@p0, @p1, 'WAREHOUSE')", Company, (int)MiscCodeTypes.Locations);
            string letter = Path.Combine(Path.GetTempPath(), "review-letter.txt");
            // The letter's fields are the account name, its copy count and the list of titles.
            File.WriteAllText(letter, "Dear «Company», please find «Copies» copies of:\n«Titles»");
            Harness.Call(main, "btnJNReview_Click", null, EventArgs.Empty);
            Control review = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).Single(c => c.GetType().Name == "JournalReview");
            TreeViewEx tree = Harness.Field<TreeViewEx>(review, "treeViewEx1");
            Assert.Equal("WAREHOUSE", tree.getNodeLabel("LOC"));
            // STK filters the titles to T1, MMG turns the mail merge on and FIL names the letter
            // template.
            tree.setNodeText("STK", "Code = 'T1'");
            tree.setNodeText("MMG", "True");
            tree.setNodeLabel("FIL", letter);
            // A new letter named in a folder that does not exist is not made, and the letter chosen stays.
            Harness.WhileModal("Create new mail-merge file...", d => SaveAs(d, NoFolderLetter), () => Harness.Call(review, "treeViewEx1_NodeLinkClicked", tree, new Tupple("NEW", "")));
            Assert.Equal(letter, tree.getNodeLabel("FIL"));

            // Without the reviews account of Other Preferences nothing is built.
            string[] said = Harness.Answering("OK", () => Harness.Call(review, "treeViewEx1_NodeLinkClicked", tree, new Tupple("BUILD", "")));
            // Without Revw_Acct in the other preferences, the build stops with this message and
            // writes no review header.
            Assert.Contains(said, m => m.Contains("Invalid Reviews Account"));
            Assert.Equal(0L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [Review_Head] WHERE [CompanyRecNo] = @p0", Company)));

            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [Revw_Acct]) VALUES (@p0, 'C3')", Company);
            Harness.Answering("OK", () => Harness.Call(review, "treeViewEx1_NodeLinkClicked", tree, new Tupple("BUILD", "")));
            DataTable docs = Harness.Rows("SELECT [JournCode], [StockCode], [Qty], [Location], [ResponseFile] FROM [Review_Head] WHERE [CompanyRecNo] = @p0 ORDER BY [JournCode]", Company);
            // Only the flagged customers get documents, each with the copies set on its account:
            // A1 2 and B2 1; C3 wants none.
            Assert.Equal(new[] { "A1 T1 2 WAREHOUSE", "B2 T1 1 WAREHOUSE" }, docs.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + " " + r[3]));
            // The second document, ordered by account, is B2's, so its letter shows 1 copy and the
            // title line "T1 Poetry Now".
            Assert.Equal("Dear Beta Shop, please find 1 copies of:\nT1 Poetry Now", File.ReadAllText((string)docs.Rows[1]["ResponseFile"]));

            // The history lists the two documents.
            Harness.Call(review, "treeViewEx1_NodeLinkClicked", tree, new Tupple("HISTORY", ""));
            Assert.Equal(2, Harness.Field<GridReport>(review, "gridReport1").DataSource.Tables[0].Rows.Count);
        }

        /// <summary>
        /// Sends an e-mail with an attachment through a local server, checks that a malformed
        /// address is refused, and replies from the sent log.
        /// </summary>
        [Fact]
        public void AnEmailWithAnAttachmentIsSentAndShownInTheSentLogAndAnInvalidAddressIsRefused()
        {
            string maildir;
            int port = Harness.MailServer(out maildir);
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [Mail_Server], [Mail_OutPort], [Mail_Sender], [Mail_Security]) VALUES (@p0, '127.0.0.1', @p1, 'news@example.com', '0')", Company, port);
            string catalogue = Path.Combine(Path.GetTempPath(), "autumn-catalogue.txt");
            File.WriteAllText(catalogue, "Poetry Now, History Then");
            Harness.Call(main, "btnEmail_Click", null, EventArgs.Empty);
            NortaLor.frmEmailEditor form = Application.OpenForms.OfType<NortaLor.frmEmailEditor>().Single();
            Design.Editor editor = Harness.Field<Design.Editor>(form, "editor1");
            // The editor takes its sender from Mail_Sender in the other preferences.
            Assert.Equal("news@example.com", editor.EmailFrom);
            ToolStripButton send = Harness.Field<ToolStripButton>(editor, "_btnSend");

            // A malformed address is refused: nothing is sent or logged.
            long since = DateTime.UtcNow.Ticks;
            editor.EmailTo = "alpha.example.com";
            editor.EmailSubject = "Autumn catalogue";
            // An address without @ makes the send throw before anything is sent, and no message
            // row is stored.
            Assert.Throws<Exception>(() => send.PerformClick());
            Assert.Equal(0L, Convert.ToInt64(Harness.Value("SELECT COUNT(*) FROM [EmailMessages] WHERE [CompanyRecNo] = @p0", Company)));

            // Two recipients separated by a semicolon reach the same mail, so both appear in its
            // text.
            editor.EmailTo = "alpha@example.com; beta@example.com";
            editor.AttachedFiles = new[] { catalogue };
            send.PerformClick();
            string mail = Harness.MailsSince(maildir, since).Single(m => m.Contains("Autumn catalogue"));
            Assert.Contains("beta@example.com", mail);
            // The attached file's name shows in the raw mail.
            Assert.Contains("autumn-catalogue.txt", mail);
            form.Close();

            // The sent log lists it under the sender, with its attachment; a reply goes back to its sender.
            Harness.Call(main, "btnEmailLog_Click", null, EventArgs.Empty);
            Control log = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).Single(c => c.GetType().Name == "FAP_Outlook");
            DataGridView grid = Harness.Field<DataGridView>(Harness.Field<EmailInbox>(log, "emailInbox1"), "_grid");
            Assert.Equal(new[] { "Autumn catalogue" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Subject"].Value));
            // The @ column marks a message that has attachments.
            Assert.Equal("@", grid.Rows[0].Cells["@"].Value);
            grid.Rows[0].Selected = true;
            Harness.Call(log, "btnReply_Click", null, EventArgs.Empty);
            NortaLor.frmEmailEditor reply = Application.OpenForms.OfType<NortaLor.frmEmailEditor>().Single();
            // A reply to a sent message goes to its From address, and its subject gets the "RE: "
            // prefix.
            Assert.Equal("news@example.com", Harness.Field<Design.Editor>(reply, "editor1").EmailTo);
            Assert.Equal("RE: Autumn catalogue", Harness.Field<Design.Editor>(reply, "editor1").EmailSubject);
            reply.Close();
        }
    }
}
