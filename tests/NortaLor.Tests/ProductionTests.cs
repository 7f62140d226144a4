/*
 * Drives the production windows through the test harness and checks what they leave in the
 * database tables behind them. Each test gets its own sign-on and main window, seeds rows with
 * Harness.Sql and opens the production screen from the main window. It then calls private handlers
 * and reads private fields by name through Harness.Call and Harness.Field. The modal prompts those
 * handlers raise are answered with Harness.WhileModal and Harness.Answering. The private helpers
 * turn tree links, section links and typed text into the calls the screens expect, and the static
 * seed methods build the rows that several tests share. Every seed and every query is filtered by
 * one company number, so the expected codes and counts only hold when that company has no earlier
 * rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Infragistics.Win.UltraWinTabControl;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>Editorial and production: projects, schedules, profiles, costs, print runs and the workflow.</summary>
    public class ProductionTests : IDisposable
    {
        /// <summary>
        /// Every seeded row and every query is filtered by this company number; the rights tests
        /// also derive a password level number from it, as ten times its value.
        /// </summary>
        private const int Company = 2001;
        /// <summary>
        /// The user signed on for each test; the seeded recent vendor row is written under this
        /// user so the production tree lists it.
        /// </summary>
        private const string User = "PRODTEST";
        private readonly frmMainNew main;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test signs on again and works in a
        /// main window of its own; Dispose closes that window afterwards.
        /// </summary>
        public ProductionTests()
        {
            Harness.SignOn(Company, User);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            // Closes the window the constructor opened, so one test's screens and prompts are not
            // left open into the next test.
            Harness.CloseMain(main);
        }

        #region Helpers

        /// <summary>
        /// Runs the main window's production button handler directly, fails at once unless a window
        /// titled for editorial and production is then open, and hands back that screen for the
        /// other helpers.
        /// </summary>
        private ProductionsNEW OpenProduction()
        {
            Harness.Call(main, "btnProdn_Click", null, EventArgs.Empty);
            Assert.Contains("Editorial & Production", Harness.Windows(main));
            return Harness.Screen<ProductionsNEW>(main);
        }

        /// <summary>Answers the text prompt titled so with the text, as the user types it and clicks OK.</summary>
        private static void Typing(string title, string text, Action open)
        {
            // Runs open while the harness waits for the modal with this title; the callback fills
            // the first text box found and clicks the button whose text is OK, so the caller
            // continues only after the prompt has been answered.
            Harness.WhileModal(title, f =>
            {
                Descendants(f).OfType<TextBoxBase>().First().Text = text;
                Descendants(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }, open);
        }

        /// <summary>
        /// Walks the control tree depth first, lazily, giving each parent before its children;
        /// dialogs and user controls are searched through it because the wanted box or button may
        /// sit inside nested panels.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        /// <summary>Types the text into the entry, as the user does.</summary>
        private static void Type(Control entry, string text)
        {
            // Only the first text box found inside the entry receives the text, so an entry that
            // wraps several boxes is typed into its first one.
            Descendants(entry).OfType<TextBoxBase>().First().Text = text;
        }

        /// <summary>Clicks the link of the production tree keyed so.</summary>
        private static void Link(ProductionsNEW screen, string key, string text = "")
        {
            // Raises the tree's link event as a click on the node would, with the key and the text
            // carried in a Tupple; DoEvents then lets posted work run before the caller looks at
            // the screen.
            Harness.Call(screen, "tvProd_NodeLinkClicked", Harness.Field<object>(screen, "tvProd"), new EventClasses.Tupple(key, text));
            Application.DoEvents();
        }

        /// <summary>A new project titled so, made through the window's "new" link; its open tab's project screen.</summary>
        private static ProductionStock NewProject(ProductionsNEW screen, string title)
        {
            // The "new" link raises the naming prompt; once it is answered, the new project's tab
            // is appended, so the last tab holds it.
            Typing("Creating new project...", title, () => Link(screen, "new"));
            UltraTabControl tabs = Harness.Field<UltraTabControl>(screen, "tabCTRL");
            // Each project tab page holds the project screen as its first control, which is why
            // index 0 is cast.
            return (ProductionStock)tabs.Tabs.Cast<UltraTab>().Last().TabPage.Controls[0];
        }

        private static string Code(ProductionStock stock)
        {
            // Reads the StockCode property through its getter by name, because the tests reach it
            // only through the harness.
            return (string)Harness.Call(stock, "get_StockCode");
        }

        private static ProductionProfile Profile(ProductionStock stock)
        {
            // The profile is a designer field of the project screen, so it exists as soon as the
            // project tab is open.
            return Harness.Field<ProductionProfile>(stock, "productionProfile1");
        }

        private static void Section(ProductionProfile profile, string key)
        {
            // Selects a profile section as its tree link does, passing the same key as both code
            // and text.
            Harness.Call(profile, "treeViewEx1_NodeLinkClicked", null, new EventClasses.Tupple(key, key));
        }

        private static object Value(string sql, params object[] values)
        {
            // Returns the first value of a parameterised query; the values bind to @p0, @p1 and so
            // on in the order they are given.
            return Harness.Value(sql, values);
        }

        #endregion

        [Fact]
        public void TheWindowMakesAndOpensProjectsWithAnActiveProfile()
        {
            ProductionsNEW screen = OpenProduction();
            ProductionStock first = NewProject(screen, "The Sea Road");
            ProductionStock second = NewProject(screen, "Winter Light");
            // Codes are numbered per company in the order the projects are created, so the first
            // two projects made are PRJ00001 and PRJ00002.
            Assert.Equal(new[] { "PRJ00001", "PRJ00002" }, new[] { Code(first), Code(second) });
            Assert.Equal("Winter Light", Value("SELECT BKTitle FROM Project_Rec WHERE CompanyRecNo = @p0 AND Code = 'PRJ00002'", Company));
            // A new project gets exactly one profile row marked active, which the profile combo
            // then shows first.
            Assert.Equal(1L, Convert.ToInt64(Value("SELECT COUNT(*) FROM Prod_Profile WHERE CompanyRecNo = @p0 AND StockCode = 'PRJ00001' AND IsActive <> 0", Company)));
            Assert.Equal(2, Harness.Field<UltraTabControl>(screen, "tabCTRL").Tabs.Count);
            Assert.StartsWith("1 [Active Profile]", Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(Profile(first), "cboProfile").SelectedItem.ToString());
            // Opening a code that does not exist does nothing; an existing one brings its tab back to the front.
            Link(screen, "stk", "NOPE");
            // Linking to the code of a project that is already open adds no tab, so the tab count
            // stays at two.
            Link(screen, "stk", "PRJ00001");
            Assert.Equal(2, Harness.Field<UltraTabControl>(screen, "tabCTRL").Tabs.Count);
            Assert.Equal(2L, Convert.ToInt64(Value("SELECT COUNT(*) FROM RecentCodes WHERE CompanyRecNo = @p0 AND WinTitle = 'Productions'", Company)));
            // A user of a level without the right to production proposals (as Security stores it) is refused a new project.
            Harness.Sql("INSERT INTO Pwd_Levels (Level_No, CompanyRecNo, Title, IsAdmin, CanUseProductionProposal) VALUES (@p0 * 10, @p0, 'Editor', 0, 0)", Company);
            Harness.Sql("UPDATE User_Pass SET Level_NO = @p0 * 10 WHERE CompanyRecNo = @p0", Company);
            Assert.False(SharedRoutines.CanUseProductionProposal); // (else the new project's prompt waits for a name)
            // Answering clicks OK on each message box and returns the texts shown, so the refusal
            // must be the only message raised by the link.
            Assert.Equal(new[] { "Sorry, your production rights were disabled." }, Harness.Answering("OK", () => Link(screen, "new")));
            // The refused attempt adds no project row: the count stays at the two made earlier.
            Assert.Equal(2L, Convert.ToInt64(Value("SELECT COUNT(*) FROM Project_Rec WHERE CompanyRecNo = @p0", Company)));
            // Switching the right back on lets the next project through, and its code carries on
            // from the last one as the third.
            Harness.Sql("UPDATE Pwd_Levels SET CanUseProductionProposal = 1 WHERE Level_No = @p0 * 10", Company);
            Assert.Equal("PRJ00003", Code(NewProject(screen, "Third Light")));
            // Saving with "Save & Close Tab" for one of the open projects saves and closes that tab only.
            bool saved = false;
            // With three tabs open, SaveAllRecords raises a dialog listing them in tab order;
            // clearing rows 0 and 1 leaves only the third project selected when Save & Close is
            // clicked.
            Harness.WhileModal("Saving multiple tabs...", f =>
            {
                ListBox list = Harness.Field<ListBox>(f, "listBox1");
                list.SetSelected(0, false);
                list.SetSelected(1, false);
                Harness.Click(f, "btnSaveClose");
            }, () => saved = (bool)Harness.Call(screen, "SaveAllRecords"));
            Assert.True(saved);
            // Only the third project's tab is gone, and the first two remain in the order they
            // were created.
            Assert.Equal(new[] { "The Sea Road", "Winter Light" }, Harness.Field<UltraTabControl>(screen, "tabCTRL").Tabs.Cast<UltraTab>().Select(t => t.Text));
        }

        [Fact]
        public void TheRecentVendorsAreListedInTheProductionTree()
        {
            // A vendor account and a recent-codes row under the vendors window; the tree lists the
            // vendor under a node keyed V_ followed by the vendor code.
            Harness.Sql("INSERT INTO Dealers (CompanyRecNo, Code, Company, AcctType) VALUES (@p0, 'PRN1', 'Print House', 'PL')", Company);
            Harness.Sql("INSERT INTO RecentCodes (CompanyRecNo, UserID, WinTitle, AccountCode, AccountTitle, DateCreated) VALUES (@p0, @p1, 'Vendors', 'PRN1', 'Print House', NOW())", Company, User);
            // The recents are read on a background thread; the tree is touched on its own thread alone (checked as Windows does).
            Control.CheckForIllegalCrossThreadCalls = true;
            Library.TreeViewEx tree;
            try
            {
                tree = Harness.Field<Library.TreeViewEx>(OpenProduction(), "tvProd");
                // Polls up to 100 times, 20 ms apart (about two seconds), pumping messages so the
                // background read can hand its result to the tree's thread.
                for (int i = 0; i < 100 && tree.getTreeNode("V_PRN1") == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            }
            finally { Control.CheckForIllegalCrossThreadCalls = false; }
            // The null-conditional yields null when the node never appeared, so a missing node
            // fails the assertion instead of throwing; the vendor node must carry exactly these
            // two children, in this order.
            Assert.Equal(new[] { "Vendor Scale", "Spine-width Formula" }, tree.getTreeNode("V_PRN1")?.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void ANewProjectsFirstTargetDateIsSavedAndItsISBNOpensTheProduct()
        {
            ProductionsNEW screen = OpenProduction();
            ProductionStock stock = NewProject(screen, "The Sea Road");
            // Opens the dates section first so the dates control and its entries exist before the
            // picker is looked up.
            Section(Profile(stock), "DATE");
            // The log position is noted here so that only entries written by the save are checked
            // afterwards.
            long log = Harness.LogLength();
            // The picker is nested inside the target-date entry, which is itself inside the
            // profile's dates control.
            DateTimePicker target = Descendants(Harness.Field<Control>(Harness.Field<Control>(Profile(stock), "productionDates1"), "cboPub_Target")).OfType<DateTimePicker>().First();
            // The picker's check box is ticked so that it carries a date at all; the date is set
            // after that.
            target.Checked = true;
            target.Value = new DateTime(2027, 12, 1);
            Assert.True((bool)Harness.Call(screen, "SaveAllRecords"));
            Assert.Equal(new DateTime(2027, 12, 1), Value("SELECT Pub_Date FROM Project_Rec WHERE CompanyRecNo = @p0 AND Code = 'PRJ00001'", Company));
            // The save must not write any text containing "Exception" to the log.
            Assert.DoesNotContain("Exception", Harness.LoggedSince(log));

            // The project's ISBN box lists its product forms; choosing one opens the product.
            ProjectRows("WIN", "Winter Light", new DateTime(2027, 10, 1));
            ComboBox isbns = Descendants(Harness.Field<Control>(OpenProject(screen, "WIN"), "txtISBNs")).OfType<ComboBox>().First();
            // The combo's items are Tupples, and the one whose text starts with the ISBN is chosen
            // by its index.
            isbns.SelectedIndex = isbns.Items.Cast<EventClasses.Tupple>().ToList().FindIndex(t => t.Text.StartsWith("9780000000011"));
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // handler is called directly, as a user's choice would raise it.
            Harness.Call(isbns, "OnSelectionChangeCommitted", EventArgs.Empty);
            Assert.Contains("Product Window", Harness.Windows(main));
            // The newest product screen is taken as the last Stock_Main among the controls of the
            // MDI children that are still alive.
            Control product = main.MdiChildren.Where(f => !f.IsDisposed).SelectMany(f => f.Controls.Cast<Control>()).Last(c => c.GetType().Name == "Stock_Main");
            Assert.Equal("Winter Light", Harness.Field<Library.EntryPack>(product, "txtTitle").Text);
        }

        /// <summary>The schedule type "Editorial" linked to the handover date, with a standard template of three tasks.</summary>
        private static void EditorialSchedule()
        {
            // The schedule type row that the lead-days row and the template tasks below refer to
            // by name.
            Harness.Sql("INSERT INTO MiscCodes (CompanyRecNo, Description, Type) VALUES (@p0, 'Editorial', 35)", Company);
            // Zero lead days, so each project's tasks start on its handover date itself.
            Harness.Sql("INSERT INTO Prod_LeadDays (CompanyRecNo, SchedType, LeadDays, LinkBasis, AutoDates, AutoContract) VALUES (@p0, 'Editorial', 0, 1, 1, 1)", Company);
            // The counter is incremented inside the argument list after "T" + i has been read, so
            // the task IDs run T0, T1, T2 while SortIndex runs 1, 2, 3.
            int i = 0;
            foreach (var task in new[] { Tuple.Create("Copy-edit", 5), Tuple.Create("Typeset", 3), Tuple.Create("Proofs", 2) })
            {
                // The empty project code, stock code and template name keep these template rows
                // out of the Tasks query, which filters by a project's code.
                Harness.Sql("INSERT INTO Prod_Tasks (CompanyRecNo, ProjectCode, StockCode, SchedType, TemplateName, TaskID, Task, Duration, SortIndex) " +
                    "VALUES (@p0, '', '', 'Editorial', '', @p1, @p2, @p3, @p4)", Company, "T" + i, task.Item1, task.Item2, ++i);
            }
        }

        private static DataRow[] Tasks(string project)
        {
            // The tasks are read back by SortIndex, so the rows line up with the template's order.
            return Harness.Rows("SELECT Task, WorkStart, ExpectedFinish, Duration, TaskID, Successor FROM Prod_Tasks WHERE CompanyRecNo = @p0 AND ProjectCode = @p1 " +
                "ORDER BY SortIndex", Company, project).Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void AScheduleTakesItsTemplateAndMovingATaskMovesTheTasksAfterIt()
        {
            EditorialSchedule();
            ProductionsNEW screen = OpenProduction();
            ProductionStock first = NewProject(screen, "The Sea Road");
            ProductionStock second = NewProject(screen, "Winter Light");
            // Handover dates are written straight into the profile rows after the projects exist,
            // so the schedule window reads them when it opens.
            Harness.Sql("UPDATE Prod_Profile SET HandOverDate = '2027-03-01' WHERE CompanyRecNo = @p0 AND StockCode = 'PRJ00001'", Company);
            Harness.Sql("UPDATE Prod_Profile SET HandOverDate = '2027-04-05' WHERE CompanyRecNo = @p0 AND StockCode = 'PRJ00002'", Company);
            foreach (ProductionStock stock in new[] { first, second })
            {
                // For each project, switching its screen to scheduling opens the schedule window;
                // any message box raised on the way is answered Yes.
                Harness.Answering("Yes", () => Harness.WhileModal("Production Schedule", f =>
                {
                    ComboBox sub = Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(f, "cboSub").ComboBoxEx;
                    sub.SelectedItem = "Editorial";
                    // The drop-down handler is run so the template list is filled for the chosen
                    // type before its first entry is picked.
                    Harness.Call(f, "ComboBoxEx_DropDown", null, EventArgs.Empty);
                    Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(f, "cboTemplate").ComboBoxEx.SelectedIndex = 0;
                }, () => { Harness.Call(stock, "set_SECTION", ProductionSections.Scheduling); Application.DoEvents(); }));
            }
            // Both projects' tasks run one after the other, on working days, from their handover dates.
            DataRow[] sea = Tasks("PRJ00001"), winter = Tasks("PRJ00002");
            Assert.Equal(new[] { "Copy-edit", "Typeset", "Proofs" }, sea.Select(r => r["Task"]));
            // From a Monday handover, five working days of copy-edit put typesetting on the next
            // Monday, and three more days put proofs on the Thursday.
            Assert.Equal(new[] { "2027-03-01", "2027-03-08", "2027-03-11" }, sea.Select(r => ((DateTime)r["WorkStart"]).ToString("yyyy-MM-dd")));
            // The finish is compared only when the second project also received three tasks; the
            // two days of proofs, Thursday and Friday, end on that Friday.
            Assert.Equal(new DateTime(2027, 3, 12), winter.Length == 3 ? sea[2]["ExpectedFinish"] : null);
            // The second project's schedule starts from its own handover date, five weeks later,
            // and not from the first project's.
            Assert.Equal(new DateTime(2027, 4, 5), winter[0]["WorkStart"]);

            // Moving the first task of the first project two days on moves the two after it; saving keeps it.
            Harness.Answering("Yes", () => Harness.WhileModal("Production Schedule", f =>
            {
                Harness.Field<DevComponents.DotNetBar.ComboBoxItem>(f, "cboSub").ComboBoxEx.SelectedItem = "Editorial";
                var gantt = Harness.Field<WPF_ProductionConcept.Views.GanttChartView>(Harness.Field<ProductionSchedules>(f, "productionSchedules1"), "ganttChartView1");
                // Moves copy-edit to start on the Wednesday instead of the Monday; MoveTask
                // returns true when the move is taken.
                Assert.True(gantt.MoveTask(sea[0]["TaskID"].ToString(), new DateTime(2027, 3, 3)));
                // A task may not end before it starts: refused, nothing moves.
                long log = Harness.LogLength();
                // A finish one day before the start is refused with false, and the later
                // assertions show that nothing moved because of it.
                Assert.False(gantt.SetTaskDates(sea[1]["TaskID"].ToString(), new DateTime(2027, 3, 20), new DateTime(2027, 3, 19)));
                Harness.Click(f, "btnSave");
            }, () => { Harness.Call(first, "set_SECTION", ProductionSections.Scheduling); Application.DoEvents(); }));
            sea = Tasks("PRJ00001");
            // Copy-edit from Wednesday takes five working days, Wednesday to Tuesday, so
            // typesetting starts the next Wednesday and runs to Friday, and proofs move to the
            // Monday after.
            Assert.Equal(new[] { "2027-03-03", "2027-03-10", "2027-03-15" }, sea.Select(r => ((DateTime)r["WorkStart"]).ToString("yyyy-MM-dd")));
            // The second project's first task is untouched by the move in the first project.
            Assert.Equal(new DateTime(2027, 4, 5), Tasks("PRJ00002")[0]["WorkStart"]);
        }

        /// <summary>A project of rows inserted: its active profile (target date), a product form, both published on the date.</summary>
        private static void ProjectRows(string code, string title, DateTime pubDate)
        {
            Harness.Sql("INSERT INTO Project_Rec (CompanyRecNo, Code, BKTitle, Author, Pub_Date, Under_Dev_Ok) VALUES (@p0, @p1, @p2, 'A. Writer', @p3, 1)", Company, code, title, pubDate);
            Harness.Sql("INSERT INTO Prod_Profile (CompanyRecNo, StockCode, Profile_ID, IsActive, InputDate, TargtDate, ActualPages, Prelims) " +
                "VALUES (@p0, @p1, (SELECT IFNULL(MAX(p.Profile_ID), 0) + 1 FROM Prod_Profile p WHERE p.CompanyRecNo = @p0), 1, NOW(), @p2, 240, 16)", Company, code, pubDate);
            // The paperback's code is the project code plus "-PB", tied to the project through
            // ProdFormLink, with cover type 1, the form that Printing names Paperback.
            Harness.Sql("INSERT INTO Stock_Rec (CompanyRecNo, Code, BKTitle, ProdFormLink, CoverType, Pub_Date, Sell_Price0, ISBN) VALUES (@p0, @p1, @p2, @p3, 1, @p4, 12.99, '9780000000011')",
                Company, code + "-PB", title, code, pubDate);
        }

        private static ProductionStock OpenProject(ProductionsNEW screen, string code)
        {
            // Linking by code opens the project, or brings its tab forward; the tabs are keyed by
            // project code, so the tab is found by that key.
            Link(screen, "stk", code);
            UltraTabControl tabs = Harness.Field<UltraTabControl>(screen, "tabCTRL");
            return (ProductionStock)tabs.Tabs[code].TabPage.Controls[0];
        }

        [Fact]
        public void APublicationDateChangeWithItsReasonReachesTheTitleAndItsForms()
        {
            ProjectRows("SEA", "The Sea Road", new DateTime(2027, 9, 1));
            ProjectRows("WIN", "Winter Light", new DateTime(2027, 10, 1));
            ProductionsNEW screen = OpenProduction();
            ProductionStock stock = OpenProject(screen, "SEA");
            ProductionProfile profile = Profile(stock);
            Section(profile, "DATE");
            // Sets the new target through the dates control's property setter, as an edit in the
            // control would.
            Harness.Call(Harness.Field<object>(profile, "productionDates1"), "set_PublicationTarget", new DateTime(2027, 11, 15));
            bool saved = false;
            // The save runs while the harness waits for the date-change prompt; any message boxes
            // raised on the way are answered Yes.
            Harness.Answering("Yes", () => Harness.WhileModal("publication date changed ...", f =>
            {
                Control change = Descendants(f).First(c => c.GetType().Name == "Production_PubDateChanged");
                // The reason typed here is what the memo row checked below must contain.
                Type(Harness.Field<Library.EntryPack>(change, "txtWhy"), "The printer is late.");
                Harness.Click(change, "btnOk");
            }, () => saved = (bool)Harness.Call(screen, "SaveAllRecords")));
            Assert.True(saved);
            Assert.Equal(new DateTime(2027, 11, 15), Value("SELECT Pub_Date FROM Project_Rec WHERE CompanyRecNo = @p0 AND Code = 'SEA'", Company));
            // Saving the project keeps its text fields (entry boxes of the numeric kind with a text data type).
            Assert.Equal("The Sea Road A. Writer", string.Join(" ", Harness.Rows("SELECT BKTitle, Author FROM Project_Rec WHERE CompanyRecNo = @p0 AND Code = 'SEA'", Company).Rows[0].ItemArray));
            // The new date is copied to the project's paperback and to its profile's target date.
            Assert.Equal(new DateTime(2027, 11, 15), Value("SELECT Pub_Date FROM Stock_Rec WHERE CompanyRecNo = @p0 AND Code = 'SEA-PB'", Company));
            Assert.Equal(new DateTime(2027, 11, 15), Value("SELECT TargtDate FROM Prod_Profile WHERE CompanyRecNo = @p0 AND StockCode = 'SEA'", Company));
            Assert.Contains("The printer is late.", (string)Value("SELECT Memo FROM Prod_Memos WHERE CompanyRecNo = @p0 AND StockCode = 'SEA'", Company));
            // The other project's paperback keeps its own date, so the change reaches only the
            // forms linked to the project that was saved.
            Assert.Equal(new DateTime(2027, 10, 1), Value("SELECT Pub_Date FROM Stock_Rec WHERE CompanyRecNo = @p0 AND Code = 'WIN-PB'", Company));
        }

        /// <summary>Two kinds of product form, cost codes and categories, and a printer whose litho scale prices 500 copies and each 100 more.</summary>
        private static void Printing()
        {
            // Form codes '1' and '2' name the paperback and the hardback; TwoForms and ProjectRows
            // use these numbers as cover types.
            Harness.Sql("INSERT INTO MiscCodes (CompanyRecNo, Type, Description, Description2) VALUES (@p0, 143, '1', 'Paperback'), (@p0, 143, '2', 'Hardback')", Company);
            Harness.Sql("INSERT INTO Job_Category (CompanyRecNo, Catg_ID, Description) VALUES (@p0, 0, 'Printing'), (@p0, 1, 'Editorial')", Company);
            // PRINT is a printing cost with no unit rate, priced from the printer's scale; EDIT is
            // a shared editorial cost at 2.50 a unit.
            Harness.Sql("INSERT INTO Job_Costs (CompanyRecNo, Code, Description, Category, Unit_Rate, Inc_Calc, IsPrinting, IsShared) VALUES " +
                "(@p0, 'PRINT', 'Printing', '0', 0, '1', 1, 0), (@p0, 'EDIT', 'Copy-editing a page', '1', 2.5, '1', 0, 1)", Company);
            Harness.Sql("INSERT INTO Dealers (CompanyRecNo, Code, Company, AcctType, Address1, Town) VALUES (@p0, 'PRN1', 'Print House', 'PL', '1 Press Lane', 'Leeds')", Company);
            Harness.Sql("INSERT INTO MiscCodes (CompanyRecNo, Description, Type) VALUES (@p0, 'Litho', 43)", Company);
            Harness.Sql("INSERT INTO Prod_Scale (CompanyRecNo, AcctCode, ScaleID, Prod_Form) VALUES (@p0, 'PRN1', 1, '')", Company);
            // One litho scale row for a 256-page extent: the first 500 copies cost 2000, and each
            // further 100 copies cost 150.
            Harness.Sql("INSERT INTO Prod_ScaleCosts (CompanyRecNo, AcctCode, ScaleID, Charge_Type, Page_Extent, InitialCopy, RunOnCopy, InitialCost, RunOnCost) " +
                "VALUES (@p0, 'PRN1', 1, 'Litho', 256, 500, 100, 2000, 150)", Company);
            // The warehouse code MAIN, which the print instruction later uses as the delivery
            // destination.
            Harness.Sql("INSERT INTO MiscCodes (CompanyRecNo, Type, Description, Description2) VALUES (@p0, 20, 'MAIN', 'Warehouse')", Company);
        }

        /// <summary>The project's hardback besides its paperback, and the profile's budgets: 1,050 paperbacks and 300 hardbacks.</summary>
        private static void TwoForms(string code)
        {
            // The hardback's code is the project code plus "-HB", with cover type 2 and a selling
            // price of 20.
            Harness.Sql("INSERT INTO Stock_Rec (CompanyRecNo, Code, BKTitle, ProdFormLink, CoverType, Sell_Price0) VALUES (@p0, @p1, 'The Sea Road', @p2, 2, 20)", Company, code + "-HB", code);
            // The project has a single profile, seeded by ProjectRows, so this query yields one
            // ID.
            int profile = Convert.ToInt32(Value("SELECT Profile_ID FROM Prod_Profile WHERE CompanyRecNo = @p0 AND StockCode = @p1", Company, code));
            // The paperback's budget is 50 review copies plus 1000 sales copies, 1050 in all; the
            // hardback's is 0 plus 300, which is 300; both budgets sit on the same profile.
            Harness.Sql("INSERT INTO Prod_Profile_Forms (CompanyRecNo, ParentStock, StockCode, Profile_ID, Geo_Area, Revw_Qty, Sales_Qty, Discount) VALUES " +
                "(@p0, @p1, @p2, @p3, 'UK', 50, 1000, 35), (@p0, @p1, @p4, @p3, 'UK', 0, 300, 35)", Company, code, code + "-PB", profile, code + "-HB");
        }

        [Fact]
        public void APrintEstimateForTwoQuantitiesFromThePrintersScaleAndItsCosts()
        {
            Printing();
            ProjectRows("SEA", "The Sea Road", new DateTime(2027, 9, 1));
            TwoForms("SEA");
            ProductionsNEW screen = OpenProduction();
            ProductionProfile profile = Profile(OpenProject(screen, "SEA"));
            Section(profile, "COST");
            Control estimates = Harness.Field<Control>(profile, "productionEstimates1");
            Control printing = Harness.Field<Control>(estimates, "productionCosts1");
            UltraTabControl forms = Harness.Field<UltraTabControl>(printing, "tabCosts");
            // One tab for each product form, with the hardback first.
            Assert.Equal(new[] { "Hardback", "Paperback" }, forms.Tabs.Cast<UltraTab>().Select(t => t.Text));
            // Each form's cost is the cheapest printer's for its copies: 2,000 for 500 and 150 for each 100 more.
            foreach (UltraTab tab in forms.Tabs.Cast<UltraTab>().ToArray())
            {
                forms.SelectedTab = tab;
                double cost = 0;
                // For each form, determineCost opens the printing-cost dialog; two Next clicks and
                // OK accept the printer that is offered, and the method returns that cost.
                Harness.WhileModal("Determine and Select Printing Cost", f =>
                {
                    Control pick = Descendants(f).First(c => c.GetType().Name == "ProductionPrintCost");
                    Harness.Click(pick, "btnNext");
                    Harness.Click(pick, "btnNext");
                    Harness.Click(pick, "btnOk");
                }, () => cost = (double)Harness.Call(printing, "determineCost", "PRINT"));
                ((Library.TreeRecorder)tab.TabPage.Controls[0]).AddRow(new[] { "PRINT", cost.ToString() });
            }
            // Copy-editing is charged by the page: 240 pages at 2.50.
            Control editorial = Harness.Field<Control>(estimates, "productionCosts2");
            // The copy-editing rate of 2.50 times the profile's 240 pages gives 600.
            double editing = (double)Harness.Call(editorial, "determineCost", "EDIT");
            ((Library.TreeRecorder)Harness.Field<UltraTabControl>(editorial, "tabCosts").Tabs[0].TabPage.Controls[0]).AddRow(new[] { "EDIT", editing.ToString() });
            // Reporting a change from the printing control marks the estimates as modified, so the
            // save writes them.
            Harness.Call(estimates, "pc_ValueModified", printing, EventArgs.Empty);
            Assert.True((bool)Harness.Call(screen, "SaveAllRecords"));
            // Paperback: 1050 copies exceed 500 by 550, counted as six hundreds, so 2000 + 6 × 150
            // = 2900; the hardback's 300 copies fall within the first 500, so 2000; editing is
            // 600.
            Assert.Equal(new[] { "EDIT SEA 600", "PRINT SEA-HB 2000", "PRINT SEA-PB 2900" }, Harness.Rows("SELECT CostCode, ProdForm_Code, CostAmt FROM Prod_Costs " +
                "WHERE CompanyRecNo = @p0 ORDER BY CostCode, ProdForm_Code", Company).Rows.Cast<DataRow>().Select(r => string.Format("{0} {1} {2:0}", r[0], r[1], r[2])));
            // The profile's estimate is the sum of the saved costs: 600 + 2000 + 2900 = 5500.
            Assert.Equal(5500m, Value("SELECT EstimateCosts FROM Prod_Profile WHERE CompanyRecNo = @p0 AND StockCode = 'SEA'", Company));
            // An edit left unsaved when the profit and loss is opened is still offered for saving when the project closes.
            Harness.Call(estimates, "pc_ValueModified", printing, EventArgs.Empty);
            // Cancel answers the prompt raised on opening the profit-and-loss section, leaving the
            // edit unsaved.
            Harness.Answering("Cancel", () => Section(profile, "PNL"));
            UltraTabControl tabs = Harness.Field<UltraTabControl>(screen, "tabCTRL");
            // Closing the tab must offer the unsaved entries for saving; No declines, so nothing
            // more is written.
            Assert.Contains("Entries were modified...", string.Join(" ", Harness.Answering("No", () => tabs.CloseTab(tabs.Tabs["SEA"]))));
        }

        [Fact]
        public void APrintRunIsRaisedAsAPrintInstructionAndAProductionOrder()
        {
            Printing();
            ProjectRows("SEA", "The Sea Road", new DateTime(2027, 9, 1));
            TwoForms("SEA");
            // A customs letter template in the temp folder, named per company; the «…» fields are
            // merged from the instruction's customs row.
            string letter = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "customs-letter-" + Company + ".htm");
            System.IO.File.WriteAllText(letter, "<p>Customs: «NumCopies» copies of «StockCode» to «DeliverTo».</p>");
            Harness.Sql("UPDATE Prod_Profile SET Vendor = 'PRN1', BindType = 'Perfect', PaperType = 'Bookwove' WHERE CompanyRecNo = @p0 AND StockCode = 'SEA'", Company);
            // An estimated printing cost of 2000 for the hardback, which the instruction then uses
            // as the order's amount.
            Harness.Sql("INSERT INTO Prod_Costs (CompanyRecNo, Category, ProdForm_Code, Profile_ID, CostCode, CostAmt) SELECT @p0, 0, 'SEA-HB', Profile_ID, 'PRINT', 2000 " +
                "FROM Prod_Profile WHERE CompanyRecNo = @p0 AND StockCode = 'SEA'", Company);
            ProductionsNEW screen = OpenProduction();
            ProductionProfile profile = Profile(OpenProject(screen, "SEA"));
            // The print instruction: the hardback's 300 copies to the warehouse, at its estimated printing cost.
            Harness.WhileModal("Print Instruction ...", f =>
            {
                Control instruction = Descendants(f).First(c => c.GetType().Name == "ProductionPrintInstruction");
                // The timer handler is run directly to load the instruction, and 20 pumps of 20 ms
                // let the work it starts finish.
                Harness.Call(instruction, "timer1_Tick", null, EventArgs.Empty);
                for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                // The hardback's budget of 300 copies becomes the delivery total.
                Assert.Equal("300", Harness.Field<Library.EntryPack>(instruction, "del_Total").Value);
                Library.TreeViewEx tree = Harness.Field<Library.TreeViewEx>(instruction, "tree_View1");
                tree.setNodeText("txdate", "2027-06-01");
                tree.setNodeText("coverdate", "2027-05-15");
                tree.setNodeText("coverpages", "4");
                // Points the instruction at the temp template as its customs letter, so the
                // template is kept with the instruction as its default.
                tree.setNodeText("usecustomfile", "true");
                tree.setNodeText("customfile", letter);
                // Yes answers the confirmation that OK raises.
                Harness.Answering("Yes", () => Harness.Click(instruction, "btnOk"));
            }, () => Harness.Call(profile, "PrintInstruction_Click", null, EventArgs.Empty));
            DataRow order = Harness.Rows("SELECT * FROM Purch_Ord_Header WHERE CompanyRecNo = @p0", Company).Rows[0];
            // The order goes to the printer PRN1, flagged as an instruction, for the estimated
            // 2000.
            Assert.Equal("PRN1 True 2000", string.Format("{0} {1} {2:0}", order["VendorCode"], order["IsInstruction"], order["Amount"]));
            Assert.Equal(new object[] { "SEA-HB", 300, "PRINT" }, Harness.Rows("SELECT StockCode, Quantity, CostCode FROM Purch_Ord_Detail WHERE CompanyRecNo = @p0 AND Ord_Ref = @p1",
                Company, order["Ord_Ref"]).Rows[0].ItemArray);
            // The customs row sends the 300 hardbacks to MAIN, the values that the letter merges
            // below.
            Assert.Equal(new object[] { "SEA-HB", "MAIN", 300 }, Harness.Rows("SELECT StockCode, DeliverTo, NumCopies FROM Prod_Customs WHERE CompanyRecNo = @p0", Company).Rows[0].ItemArray);
            // The profile records the order's reference, which links it to its instruction.
            Assert.Equal(order["Ord_Ref"], Value("SELECT OrderRef FROM Prod_Profile WHERE CompanyRecNo = @p0 AND StockCode = 'SEA'", Company));
            // The instruction's customs letter, from the template kept as the default with it.
            long log = Harness.LogLength();
            var instructions = Harness.Field<DevComponents.DotNetBar.ButtonItem>(profile, "btnInstruction");
            // The popup handler builds the instruction submenu; its first item is the instruction
            // raised above.
            Harness.Call(profile, "btnInstruction_PopupOpen", instructions, null);
            var customs = instructions.SubItems.Cast<DevComponents.DotNetBar.BaseItem>().First().SubItems.Cast<DevComponents.DotNetBar.BaseItem>().First(b => b.Text == "Customs Letter");
            // The merged file's expected path; it is deleted first so that the wait below can only
            // see the file this click writes.
            string merged = System.IO.Path.Combine(SharedRoutines.MailMergePath, "0001_" + Company + ".htm");
            System.IO.File.Delete(merged);
            customs.RaiseClick();
            // Waits up to 50 × 20 ms for the merged file to appear.
            for (int i = 0; i < 50 && !System.IO.File.Exists(merged); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.Equal("<p>Customs: 300 copies of SEA-HB to MAIN.</p>", System.IO.File.ReadAllText(merged));
            // The merge must log nothing at all.
            Assert.Equal("", Harness.LoggedSince(log));
            // The production order goes to the main window as the printer's order for the project (POP_Order, purchase
            // orders' own screen, takes it from there); its lines are the project's product forms as POP_Order reads them.
            EventClasses.Tupple asked = null;
            // Reflection sets the private event's backing delegate, so the request is captured
            // here instead of going to the main window.
            typeof(ProductionsNEW).GetField("_OrderRequested", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(screen, new EventHandler<EventClasses.Tupple>((o, e) => asked = e));
            Harness.Call(profile, "btnOrder_Click", null, EventArgs.Empty);
            // The request carries 0 as its code, the project code as its text and the vendor as
            // its tag.
            Assert.Equal("0 SEA PRN1", string.Format("{0} {1} {2}", asked.Code, asked.Text, asked.Tag));
            // Reads the project's forms as the purchase order screen reads them, ordered hardback
            // before paperback.
            DataTable lines = new StockLedger().getProductForms("SEA").Tables[0];
            Assert.Equal(new[] { "SEA-HB The Sea Road", "SEA-PB The Sea Road" }, lines.Rows.Cast<DataRow>().Select(r => r["Stock Code"] + " " + r["Stock Title"]));
        }

        [Fact]
        public void APrintInstructionEmailedWithoutACustomsLetterSendsTheInstructionToThePrinter()
        {
            string inbox;
            // A local mail server; its port is returned and its inbox folder is written to inbox.
            int port = Harness.MailServer(out inbox);
            // Outgoing mail goes to the loopback address on that port.
            Harness.Sql("INSERT INTO OtherPrefers (CompanyRecNo, Mail_Server, Mail_OutPort, Mail_Sender, Mail_Security) VALUES (@p0, '127.0.0.1', @p1, 'production@example.com', '0')", Company, port);
            string report = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PrintInstruction" + Company + ".rpt");
            // A minimal report naming only the two order tables, set as the purchase document that
            // the instruction is printed with.
            System.IO.File.WriteAllText(report, "<Report><Table Name=\"Purch_Ord_Header\" Location=\"Purch_Ord_Header\"/><Table Name=\"Purch_Ord_Detail\" Location=\"Purch_Ord_Detail\"/></Report>");
            Harness.Sql("INSERT INTO Purch_Prefers (CompanyRecNo, POP_Doc) VALUES (@p0, @p1)", Company, report);
            Printing();
            ProjectRows("SEA", "The Sea Road", new DateTime(2027, 9, 1));
            TwoForms("SEA");
            Harness.Sql("UPDATE Dealers SET Email = 'jobs@printhouse.example' WHERE CompanyRecNo = @p0 AND Code = 'PRN1'", Company);
            Harness.Sql("UPDATE Prod_Profile SET Vendor = 'PRN1' WHERE CompanyRecNo = @p0 AND StockCode = 'SEA'", Company);
            ProductionProfile profile = Profile(OpenProject(OpenProduction(), "SEA"));
            // The spooled PDF's expected path; it is deleted first so that the check below reads
            // only the new file.
            string pdf = System.IO.Path.Combine(SharedRoutines.SalesSpoolPath, "PrintInstruction_1.pdf");
            System.IO.File.Delete(pdf);
            // Emailed after saving, with no customs letter template; the window keeps the choice for the next instruction.
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(ProductionsNEW).Assembly.GetType("NortaLor.Properties.Settings").GetProperty("Default").GetValue(null);
            try
            {
                Harness.WhileModal("Print Instruction ...", f =>
                {
                    Control instruction = Descendants(f).First(c => c.GetType().Name == "ProductionPrintInstruction");
                    Harness.Call(instruction, "timer1_Tick", null, EventArgs.Empty);
                    Library.TreeViewEx tree = Harness.Field<Library.TreeViewEx>(instruction, "tree_View1");
                    tree.setNodeText("txdate", "2027-06-01");
                    tree.setNodeText("coverdate", "2027-05-15");
                    Harness.Field<Library.EntryPack>(instruction, "cboDestin").Value = "2";
                    Harness.Answering("Yes", () => Harness.Click(instruction, "btnOk"));
                }, () => Harness.Call(profile, "PrintInstruction_Click", null, EventArgs.Empty));
            }
            finally { settings["PrintInstrDestination"] = 0; settings.Save(); }
            // The document sent is the instruction's own (the company's first order), from the purchase order report.
            Assert.Contains("{Purch_Ord_Header.Ord_Ref} in [1]", System.IO.File.ReadAllText(pdf));
            // It waits in the email editor, to the printer's address with the document attached, and goes when sent.
            frmEmailEditor form = Application.OpenForms.OfType<frmEmailEditor>().SingleOrDefault();
            Assert.NotNull(form);
            // Ticks are taken before the send, so only mail arriving from then on is read.
            long since = DateTime.UtcNow.Ticks;
            Harness.Field<ToolStripButton>(Harness.Field<Design.Editor>(form, "editor1"), "_btnSend").PerformClick();
            form.Close();
            // Single fails unless exactly one message mentions the print instruction.
            string mail = Harness.MailsSince(inbox, since).Single(m => m.Contains("Print Instruction"));
            Assert.Contains("jobs@printhouse.example", mail);
            Assert.Contains("PrintInstruction_1.pdf", mail);
            // Viewed again from the profile's instructions: a window shows the instruction through the purchase order report.
            var instructions = Harness.Field<DevComponents.DotNetBar.ButtonItem>(profile, "btnInstruction");
            Harness.Call(profile, "btnInstruction_PopupOpen", instructions, null);
            instructions.SubItems[0].SubItems.Cast<DevComponents.DotNetBar.BaseItem>().First(b => b.Text == "View Document").RaiseClick();
            // The viewer just opened is the last form in the open-forms list.
            Form shown = Application.OpenForms.Cast<Form>().Last();
            Assert.Contains("{Purch_Ord_Header.Ord_Ref} in [1]", shown.Controls[0].Text);
            shown.Close();
        }

        [Fact]
        public void AWorkflowTransitionFiresItsActionAndIsRecorded()
        {
            ProductionsNEW screen = OpenProduction();
            // The workflow: the sample stages, saved; the step from "New Concept" to "Idea/Submission" sends the contract (milestone 4).
            Link(screen, "WF");
            UltraTabControl tabs = Harness.Field<UltraTabControl>(screen, "tabCTRL");
            PROD_Workflow workflow = (PROD_Workflow)tabs.Tabs["WF"].TabPage.Controls[0];
            // Yes confirms loading the sample stages.
            Harness.Answering("Yes", () => Harness.Click(workflow, "btnSample"));
            var action = new DraraNo.PROD_SetMilestones { Milestones = "4", ExecutionTime = WF_ExecutionTime.Later, _Title = "Send the contract" };
            // The action is saved first so that it has an object ID for the transition to refer
            // to.
            Assert.True(action.SaveEntries());
            var layout = Harness.Field<WrappedLibraryWPF.Workflow_Layout>(workflow, "workLayout");
            var transitions = System.Xml.Linq.XElement.Parse(layout.Settings_Transitions);
            // The action element is added to the transition whose tostage attribute matches this
            // ID.
            transitions.Elements().First(t => (string)t.Attribute("tostage") == "30910038-206c-4320-8222-4f4bc5bd0508")
                .Add(new System.Xml.Linq.XElement("action", new System.Xml.Linq.XAttribute("id", action._ObjectId), new System.Xml.Linq.XAttribute("description", "Send the contract")));
            // Reloading the layout with the edited transitions makes the save write them.
            layout.SetupWorkLayout(layout.Settings_Stages, transitions.ToString());
            Assert.True((bool)Harness.Call(screen, "SaveAllRecords"));
            // The sample has 23 stages, one of them flagged as the starter.
            Assert.Equal(23L, Convert.ToInt64(Value("SELECT COUNT(*) FROM Prod_Stages WHERE CompanyRecNo = @p0", Company)));
            Assert.Equal("New Concept", Value("SELECT stageTitle FROM Prod_Stages WHERE CompanyRecNo = @p0 AND Starter <> 0", Company));
            tabs.CloseTab(tabs.Tabs["WF"]);

            // A project moves on from the starter stage through the tracker's stages page: the action runs.
            ProductionStock stock = NewProject(screen, "The Sea Road");
            // A second project is made only to check, at the end, that the move leaves it
            // untouched.
            NewProject(screen, "Winter Light");
            // Switching to progress tracking builds the tracker and its stages page.
            Harness.Call(stock, "set_SECTION", ProductionSections.Progress_Tracking);
            Control tracker = Harness.Field<Control>(stock, "productionTracker");
            ProductionProfileStages stages = Harness.Field<ProductionProfileStages>(tracker, "productionProfileStages1");
            // The tree's root is the starter stage, and its children are the stages it can move
            // to.
            TreeView tree = Descendants(stages).OfType<TreeView>().First();
            Assert.Equal("New Concept", tree.Nodes[0].Text);
            TreeNode idea = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Idea/Submission");
            // MoveTo returns true on success; the action asks before it runs, the prompt is
            // answered Yes, and its first message names the action.
            string[] asked = Harness.Answering("Yes", () => Assert.True((bool)Harness.Call(stages, "MoveTo", idea)));
            Assert.Contains("Send the contract", asked[0]);
            DataRow project = Harness.Rows("SELECT * FROM Project_Rec WHERE CompanyRecNo = @p0 AND Code = @p1", Company, Code(stock)).Rows[0];
            Assert.Equal("30910038-206c-4320-8222-4f4bc5bd0508", project["WorkStage"]);
            // The milestone sets the contract-sent flag and today's date, and sets the status to
            // "Contract sent".
            Assert.Equal("True " + DateTime.Today.ToString("yyyy-MM-dd") + " Contract sent", string.Format("{0} {1:yyyy-MM-dd} {2}", project["Contr_Sent_Ok"], project["Contr_Sent"], project["Prod_Status"]));
            Assert.Contains("Milestone reached: Contract sent", (string)Value("SELECT Details FROM Prod_TransitionHistory WHERE CompanyRecNo = @p0 AND StockCode = @p1", Company, Code(stock)));
            // The other project's work stage stays empty.
            Assert.Equal("", Value("SELECT WorkStage FROM Project_Rec WHERE CompanyRecNo = @p0 AND Code = 'PRJ00002'", Company));
        }

        [Fact]
        public void TheProductionPreferencesKeepTheScheduleTypesLeadDaysAndHolidays()
        {
            EditorialSchedule();
            // A holiday on the Monday before the Wednesday that is used below, so it falls outside
            // the two lead days.
            Harness.Sql("INSERT INTO Prod_Holidays (CompanyRecNo, HolidayDate) VALUES (@p0, '2027-03-08')", Company);
            var prefs = new Prefer_Others_PROD();
            // Loading fills the schedule grid from the lead-days rows.
            prefs.LoadRecord();
            Library.TreeRecorder scheds = Harness.Field<Library.TreeRecorder>(prefs, "mrScheds");
            Assert.Equal("Editorial", scheds.getRowValue(0, 0).ToString());
            // Column 1 of the first row is its lead days, changed here from 0 to 2.
            scheds.setRowValue(0, 1, 2);
            Harness.Field<Library.EntryPack>(prefs, "cboSchedule").Value = "Editorial";
            var saves = new System.Collections.Generic.List<Database.QueryHandler>();
            // The preferences add their update queries to the list, which then runs as one
            // transaction.
            prefs.FillUpdateHandler(saves);
            Assert.True(new Database.DatabaseHandlers().ExecuteTransaction(saves));
            // The CAST makes the LinkBasis bit column read as a number, so the row joins to
            // "Editorial 2 1".
            Assert.Equal("Editorial 2 1", string.Join(" ", Harness.Rows("SELECT SchedType, LeadDays, CAST(LinkBasis AS SIGNED) FROM Prod_LeadDays WHERE CompanyRecNo = @p0", Company).Rows[0].ItemArray));
            Assert.Equal("Editorial", Value("SELECT DefaultSchedule FROM Prod_Prefers WHERE CompanyRecNo = @p0", Company));
            // The save leaves a single holiday row; it is not added a second time.
            Assert.Equal(1L, Convert.ToInt64(Value("SELECT COUNT(*) FROM Prod_Holidays WHERE CompanyRecNo = @p0", Company)));
            // The saved lead days now date the schedule: two days on from a Wednesday handover.
            var prod = new Production();
            // Two lead days from a Wednesday land on the Friday; the date is checked only when the
            // holidays read back as one row.
            Assert.Equal(new DateTime(2027, 3, 12), ((DataSet)prod.getHolidays()).Tables[0].Rows.Count == 1 ? prod.getLeadDate("", "Editorial", new DateTime(2027, 3, 10), DateTime.MinValue) : DateTime.MinValue);
        }

        /// <summary>
        /// The time-sheet wizard from the window's tree: a supplier's task days listed, the first marked done with the
        /// "Yes, done" button and saved at its cost code's rate; marking the next day later saves only that day.
        /// </summary>
        [Fact]
        public void TheTimeSheetWizardSavesTheDaysMarkedDone()
        {
            // A two-day typesetting task for S1, starting on a Monday, so the wizard lists one row
            // for each day.
            Harness.Sql("INSERT INTO Prod_Tasks (CompanyRecNo, ProjectCode, StockCode, SchedType, TaskID, Task, Personnel, Duration, WorkStart) " +
                "VALUES (@p0, 'SEA', 'SEA', 'Editorial', 'T1', 'Typeset', 'S1', 2, '2026-03-02')", Company);
            Harness.Sql("INSERT INTO Dealers (CompanyRecNo, Code, Company, AcctType, BizRelate, IsProdnPerson) VALUES (@p0, 'S1', 'Setters Ltd', 'PL', 0, 1)", Company);
            // The task maps to cost code TYPE, whose rate of 40 is the amount saved for each day.
            Harness.Sql("INSERT INTO TaskCostCodes (CompanyRecNo, TaskCode, CostCode) VALUES (@p0, 'Typeset', 'TYPE')", Company);
            Harness.Sql("INSERT INTO Job_Costs (CompanyRecNo, Code, Unit_Rate) VALUES (@p0, 'TYPE', 40)", Company);
            ProductionsNEW screen = OpenProduction();
            string[] asked = null;
            Harness.WhileDialog<ProductionTimeSheet>(sheet =>
            {
                Button next = Harness.Field<Button>(Harness.Field<DevComponents.DotNetBar.Wizard>(sheet, "wizard1"), "next");
                // Typing the supplier's code, then clicking Next with Yes answered, lists that
                // supplier's task days.
                Harness.Field<Library.RecordFinder>(sheet, "txtCode").Text = "S1";
                Harness.Answering("Yes", () => next.PerformClick());
                Library.GridReport grid = Harness.Field<Library.GridReport>(sheet, "mrTasks");
                Assert.Equal(2, grid.RowCount);
                grid.SelectedIndex = 0;
                Application.DoEvents();
                // "Yes, done" marks the first day, and the next Next asks to process it.
                Harness.Click(sheet, "btnYES");
                asked = Harness.Answering("Yes", () => next.PerformClick());
                // Entering more: the day saved is on the sheet already and is not saved again with the next one.
                Harness.Answering("Yes", () => next.PerformClick());
                // After going on to enter more, the second day is marked and saved.
                grid.SelectedIndex = 1;
                Application.DoEvents();
                Harness.Click(sheet, "btnYES");
                Harness.Answering("Yes", () => next.PerformClick());
            }, () => Harness.Call(screen, "tvSett_NodeLinkClicked", null, new EventClasses.Tupple("SHEET", "Time Sheets")));
            Assert.Contains("About to process new time sheet entries. Proceed?", asked[0]);
            // Each day is saved once, at 40; the first day is not written again with the second.
            Assert.Equal("T1 2026-03-02 Typeset S1 TYPE 40.0000|T1 2026-03-03 Typeset S1 TYPE 40.0000", string.Join("|", Harness.Rows("SELECT CONCAT(TaskID, ' ', DATE(Date), ' ', " +
                "Task, ' ', Personnel, ' ', CostCode, ' ', Amount) FROM Prod_TimeSheet WHERE CompanyRecNo = @p0 ORDER BY Date", Company).Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void ProfilesDuplicateAndDeleteAndRightsAndReportsFollowTheirRules()
        {
            Printing();
            ProjectRows("SEA", "The Sea Road", new DateTime(2027, 9, 1));
            TwoForms("SEA");
            var prod = new Production();
            int active = prod.getActiveProfileID("SEA");
            // A paperback printing cost of 2900 on the active profile, which the copy must carry
            // over.
            Harness.Sql("INSERT INTO Prod_Costs (CompanyRecNo, Category, ProdForm_Code, Profile_ID, CostCode, CostAmt) VALUES (@p0, 0, 'SEA-PB', @p1, 'PRINT', 2900)", Company, active);
            long copy = prod.DuplicateProfile("SEA", active);
            // The copy's print run covers both forms, 1050 + 300 = 1350, and taking away the
            // hardback's 300 leaves the paperback's 1050; its cost total is the copied 2900.
            Assert.Equal(new object[] { 1050L, 2900d }, new object[] { prod.getProfilePrintRunAreas("SEA", copy) - 300, prod.getProfileTotalCost(copy) });
            Assert.False(prod.IsActiveProfile(copy));
            // The active profile is not deleted; another one is, with its budgets and costs.
            Assert.False(prod.DeleteProfile("SEA", active));
            Assert.True(prod.DeleteProfile("SEA", copy));
            Assert.Equal(0L, prod.getProfilePrintRunAreas("SEA", copy));
            // A password level kept from the scheduling section (a non-administrator's) is refused it; others are not.
            Harness.Sql("INSERT INTO Pwd_Levels (Level_No, CompanyRecNo, Title, IsAdmin) VALUES (@p0 * 10, @p0, 'Editor', 0)", Company);
            Harness.Sql("UPDATE User_Pass SET Level_NO = @p0 * 10 WHERE CompanyRecNo = @p0", Company);
            // NoAccess is set only for the Editorial schedule type in the scheduling section.
            Harness.Sql("INSERT INTO Prod_Rights (CompanyRecNo, Level_No, Section, ScheduleType, NoAccess) VALUES (@p0, @p0 * 10, @p1, 'Editorial', 1)", Company, (int)ProductionSections.Scheduling);
            Assert.False(prod.HasProductionRight(ProductionSections.Scheduling, "Editorial"));
            // Neither the Design schedule type nor the profiles section has a NoAccess row, so
            // both are allowed.
            Assert.True(prod.HasProductionRight(ProductionSections.Scheduling, "Design") && prod.HasFullControlRight(ProductionSections.Profiles));
            // The proposal report lists the projects its filter keeps.
            Assert.Equal(new[] { "SEA" }, prod.getProposalSchedule("IsRejected = 0").Tables[0].Rows.Cast<DataRow>().Select(r => r["Code"].ToString()));
            Assert.Empty(prod.getProposalSchedule("IsRejected <> 0").Tables[0].Rows.Cast<DataRow>());
        }
    }
}
