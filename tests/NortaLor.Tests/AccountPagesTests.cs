/*
 * Runs the account and product windows end to end: each test seeds rows for company Co with SQL
 * through Harness, opens a window through a main-menu handler, and drives it by calling its
 * private handlers and fields by name. Each test then checks what the pages show, the rows saved
 * and the messages logged after a recorded log length. xUnit builds a new instance for every test,
 * so the constructor seeds shared lookup codes and opens the main window before each one, and
 * Dispose closes it afterwards. The private helpers find entries, grids and windows by name or
 * type, so their results depend on the order in which Harness.Descendants walks the controls.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using Library;
using NortaLor.Views;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>
    /// The pages and popups of the account and product windows behind the licence check: the account's details and memo
    /// pages, the product's links and letters pages, its built-up (assemblies) popup and the series blurb (company 3101).
    /// </summary>
    public class AccountPagesTests : IDisposable
    {
        /// <summary>
        /// Every seeded row and every query is scoped by this company number, which keeps these
        /// tests' data apart from other companies' rows.
        /// </summary>
        private const int Co = 3101;
        private readonly frmMainNew main;

        public AccountPagesTests()
        {
            Harness.SignOn(Co, "PAGES");
            Harness.Sql("INSERT INTO [OtherPrefers] ([CompanyRecNo], [PriceCurrency1]) VALUES (@p0, 'GBP')", Co);
            // Shared lookups the tests depend on: MAIN (type 20) is the location the built-up test
            // stocks, cover types 1 and 2 (type 143) give the Hardback and Paperback names in the
            // links grid, JNL is the journal type typed on the details page, and SER1 is the
            // series whose blurb is kept.
            Harness.Sql("INSERT INTO [MiscCodes] ([CompanyRecNo], [Type], [Description], [Description2]) VALUES (@p0, 20, 'MAIN', 'Warehouse'), (@p0, 143, '1', 'Hardback'), " +
                "(@p0, 143, '2', 'Paperback'), (@p0, @p1, 'JNL', 'Journal'), (@p0, @p2, 'SER1', 'First Series')", Co, (int)Utilities.MiscCodeTypes.Journal_Types, (int)Utilities.MiscCodeTypes.SeriesTitle);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
        }

        /// <summary>Types (or picks, or ticks) the value into the page's entry over the column, as the user does.</summary>
        private static void Type(Control page, string column, string value)
        {
            // First throws if no entry on the page is bound to the column, so a renamed column
            // fails the test here rather than typing into the wrong box.
            Type(Harness.Descendants(page).OfType<EntryPack>().First(e => e.DataFieldName == column), value);
        }

        private static void Type(EntryPack entry, string value)
        {
            // Uses the first check box, combo or text box inside the entry. A check box is ticked
            // only for exactly "True". A combo selects the item whose Tupple key matches, and
            // FindIndex gives -1 when nothing matches, which clears the selection. Any other
            // editor gets the text.
            Control editor = entry.Controls.Cast<Control>().First(c => c is TextBox || c is ComboBox || c is CheckBox);
            if (editor is CheckBox) { ((CheckBox)editor).Checked = value == "True"; }
            else if (editor is ComboBox) { ((ComboBox)editor).SelectedIndex = ((ComboBox)editor).Items.Cast<Tupple>().ToList().FindIndex(t => t.Key == value); }
            else { editor.Text = value; }
        }

        private static string[] Shown(Control page)
        {
            // The values come in the order Descendants walks the entries, so assertions index into
            // it by position: for example, on the details page [1] is the SAN number and [4] is
            // the VAT number.
            return Harness.Descendants(page).OfType<EntryPack>().Select(e => e.Value).ToArray();
        }

        private static void Pick(Control window, string code)
        {
            RecordFinder finder = Harness.Field<RecordFinder>(window, "txtCode");
            // Sets the code and then runs the finder's FindTyped, which stands in for the user
            // typing a code and confirming it.
            finder.Text = code;
            Harness.Call(finder, "FindTyped");
        }

        [Fact]
        public void CustomerWindowKeepsTheDetailsAndMemoPages()
        {
            Harness.Sql("INSERT INTO [AcctTypes] ([CompanyRecNo], [Code], [Description], [Type_Grp], [For_Subscribe]) VALUES (@p0, 'BKS', 'Bookshop', 0, 0)", Co);
            Harness.Sql("INSERT INTO [Shippers] ([CompanyRecNo], [code], [Name]) VALUES (@p0, 'POST', 'Royal Mail'), (@p0, 'VAN', 'Own van')", Co);
            // C1 starts blank. C2 has a SAN number and a memo split across Memo and Memo2, with a
            // trailing space on "Pays by " so that joining the two halves gives "Pays by cheque".
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company], [AcctType], [BizRelate], [Type_Code], [SAN_No], [Memo], [Memo2]) VALUES " +
                "(@p0, 'C1', 'Alpha Books', 'SL', 0, 'BKS', '', '', ''), (@p0, 'C2', 'Beta Books', 'SL', 0, 'BKS', '0123456', 'Pays by ', 'cheque')", Co);
            Harness.Sql("INSERT INTO [DealerAccts] ([CompanyRecNo], [Code], [Name], [AcctType]) VALUES (@p0, 'C1', 'Alpha Books', 'SL'), (@p0, 'C2', 'Beta Books', 'SL')", Co);
            Harness.Call(main, "mnuCust_Click", null, EventArgs.Empty);
            Control dealers = main.MdiChildren.SelectMany(f => f.Controls.Cast<Control>()).Last(c => c.GetType().Name == "Dealers");
            Pick(dealers, "C2");
            // Both menu nodes are clicked so that the details and memo pages exist before their
            // fields are read.
            Harness.Call(dealers, "tvMenus_NodeLinkClicked", null, new Tupple("GEN", "General"));
            Harness.Call(dealers, "tvMenus_NodeLinkClicked", null, new Tupple("MEM", "Memos and Notes"));
            Control details = Harness.Field<Control>(dealers, "dealers_Details"), memo = Harness.Field<Control>(dealers, "dealers_Memo");
            // The pages show the account's own columns, the memo's two halves joined.
            Assert.Equal("0123456", Shown(details)[1]);
            Assert.Equal("Pays by cheque", Shown(memo)[1]);

            Pick(dealers, "C1");
            Type(details, "SAN_No", "9012345");
            Type(details, "VAT_No", "GB123456789");
            Type(details, "ShipperCode", "VAN");
            Type(details, "JournType", "JNL");
            Type(memo, "ShowMemo", "True");
            Type(memo, "Memo", "Call before delivering.");
            Type(memo, "ScrollNote", "True");
            Type(memo, "Note", "Prefers e-mail.");
            // Typing into the pages alone must flag the window as modified, before SaveRecord is
            // called.
            Assert.True(Harness.Field<bool>(dealers, "_modified"));
            Harness.Call(dealers, "SaveRecord");
            DataRow row = Harness.Rows("SELECT * FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = 'C1'", Co).Rows[0];
            // After the save, the whole memo text is in Memo and Memo2 is empty, and the combos
            // stored their keys (VAN, JNL), not their descriptions.
            Assert.Equal(new object[] { "9012345", "GB123456789", "VAN", "JNL", true, "Call before delivering.", "", "Prefers e-mail." },
                new[] { "SAN_No", "VAT_No", "ShipperCode", "JournType", "ShowMemo", "Memo", "Memo2", "Note" }.Select(c => row[c]));
            // ScrollNote is read through ToBoolean instead of being compared to true as ShowMemo
            // is.
            Assert.True(Utilities.SharedRoutines.ToBoolean(row["ScrollNote"]));
            // The window scrolls the note the memo page keeps.
            Assert.Equal("Prefers e-mail.", Harness.Field<Control>(dealers, "tsNotes").Text);

            // Another account, then this one again: the pages follow, showing what was kept (and the memo is shown).
            long log = Harness.LogLength();
            Pick(dealers, "C2");
            // C2 has no VAT number, so an empty index 4 shows that C1's typed values did not stay
            // on the page when the account changed.
            Assert.Equal("", Shown(details)[4]);
            Pick(dealers, "C1");
            Assert.Equal(new[] { "", "9012345", "", "", "GB123456789", "VAN", "JNL" }, Shown(details));
            Assert.Equal(new[] { "True", "Call before delivering.", "True", "Prefers e-mail." }, Shown(memo));
            Assert.Contains("Memo on C1: Call before delivering.", Harness.LoggedSince(log));
        }

        /// <summary>Opens the product window on the code, as the main window does and its finder picks it.</summary>
        private Control OpenProduct(string code)
        {
            Harness.Call(main, "mnuSTK_Click", main, EventArgs.Empty);
            // Disposed forms are skipped and Last takes the newest Stock_Main, so a window closed
            // earlier or an older product window is not picked.
            Control stock = main.MdiChildren.Where(f => !f.IsDisposed).SelectMany(f => f.Controls.Cast<Control>()).Last(c => c.GetType().Name == "Stock_Main");
            stock.GetType().GetProperty("AccountCode").SetValue(stock, code);
            // Pumps messages 20 times at 30 ms apiece, about 600 ms, so that loading finished
            // through the message loop has run before the window is read.
            for (int i = 0; i < 20; i++) { System.Threading.Thread.Sleep(30); Application.DoEvents(); }
            return stock;
        }

        private static T Section<T>(Control stock, string key, string field)
        {
            // The node key doubles as its text, then one DoEvents lets the page be built before
            // the field is read.
            Harness.Call(stock, "tvMenus_NodeLinkClicked", null, new Tupple(key, key));
            Application.DoEvents();
            return Harness.Field<T>(stock, field);
        }

        private static string[] Column(GridReport grid, int column)
        {
            // Convert.ToString turns a null cell into "", so empty cells compare equal to "".
            return Enumerable.Range(0, grid.RowCount).Select(r => Convert.ToString(grid.GetCellValue(r, column))).ToArray();
        }

        [Fact]
        public void ProductWindowShowsTheEditionsAndLettersAndOpensAnEdition()
        {
            // ED2 and ED3 name ED1 in ProdFormLink; ED4 is tied to ED1 only through Stock_Forms,
            // so the links grid must read both sources.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [CoverType], [ProdFormLink]) VALUES (@p0, 'ED1', 'Atlas', 1, ''), " +
                "(@p0, 'ED2', 'Atlas, paperback', 2, 'ED1'), (@p0, 'ED3', 'Atlas, school', 2, 'ED1'), (@p0, 'ED4', 'Atlas, audio', 1, '')", Co);
            // ED4 is a form of ED1 only by the data tools' form map.
            Harness.Sql("INSERT INTO [Stock_Forms] ([CompanyRecNo], [MainStock], [RelateStock]) VALUES (@p0, 'ED1', 'ED4')", Co);
            // Only ED2's two letters belong on its page; ED1's letter must not appear. The
            // expected order LRB then TLS puts the later review first.
            Harness.Sql("INSERT INTO [Review_Head] ([CompanyRecNo], [StockCode], [JournCode], [CampaignCode], [Revw_Date]) VALUES " +
                "(@p0, 'ED2', 'TLS', 'SPRING', '2026-03-01'), (@p0, 'ED2', 'LRB', 'SPRING', '2026-04-01'), (@p0, 'ED1', 'NYRB', '', '2026-04-02')", Co);
            Control stock = OpenProduct("ED2");
            GridReport links = Harness.Field<GridReport>(Section<Control>(stock, "LNK", "stockLinks"), "grdLinks");
            // The parent edition first, then its forms.
            Assert.Equal(new[] { "ED1", "ED2", "ED3", "ED4" }, Column(links, 0));
            // Cover types 1, 2, 2, 1 are turned into names through the type 143 codes seeded in
            // the constructor.
            Assert.Equal(new[] { "Hardback", "Paperback", "Paperback", "Hardback" }, Column(links, 1));
            GridReport letters = Harness.Field<GridReport>(Section<Control>(stock, "RVW", "stock_Letters1"), "grdLetters");
            Assert.Equal(new[] { "LRB", "TLS" }, Column(letters, 1));

            // A double-click on an edition opens it in a window of its own, whose links are its title's editions.
            links.SelectedIndex = 3;
            Harness.Call(links.Grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 3));
            Application.DoEvents();
            // The count of 2 means the double-click opened a second product window instead of
            // reusing the first.
            Assert.Equal(2, Harness.Windows(main).Count(w => w == "Product Window"));
            Control opened = main.MdiChildren.Where(f => !f.IsDisposed).SelectMany(f => f.Controls.Cast<Control>()).Last(c => c.GetType().Name == "Stock_Main");
            Assert.Equal("ED4", Harness.Field<RecordFinder>(opened, "txtCode").Value);
            Assert.Equal(new[] { "ED1", "ED2", "ED3", "ED4" }, Column(Harness.Field<GridReport>(Section<Control>(opened, "LNK", "stockLinks"), "grdLinks"), 0));
        }

        [Fact]
        public void BuiltUpProductMakesAssembliesFromItsComponents()
        {
            // One SET is built from one V1 and two V2 (Components). Both volumes have 10 at MAIN
            // and SET has none, with a zero tax code.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [Cost_Price], [IsBuiltUp], [IsNonStock], [ActualStock], [CoverType], [Tax]) VALUES " +
                "(@p0, 'SET', 'Boxed set', 9, 1, 0, 0, 1, 'Z'), (@p0, 'V1', 'Volume one', 2, 0, 0, 10, 1, 'Z'), (@p0, 'V2', 'Volume two', 3, 0, 0, 10, 1, 'Z')", Co);
            Harness.Sql("INSERT INTO [Taxes] ([CompanyRecNo], [Code], [Title], [Rate]) VALUES (@p0, 'Z', 'Zero', 0)", Co);
            Harness.Sql("INSERT INTO [Components] ([CompanyRecNo], [MainCode], [Component], [InvQty]) VALUES (@p0, 'SET', 'V1', 1), (@p0, 'SET', 'V2', 2)", Co);
            Harness.Sql("INSERT INTO [Locn_Qty] ([CompanyRecNo], [Stock_Code], [Location], [Qty]) VALUES (@p0, 'V1', 'MAIN', 10), (@p0, 'V2', 'MAIN', 10)", Co);
            Control stock = OpenProduct("SET");
            // The link sits inside the lnkFillBuiltup entry on the REL page, so it is found as the
            // first LinkLabel beneath it.
            LinkLabel link = Harness.Descendants(Harness.Field<EntryPack>(Section<Control>(stock, "REL", "stock_Products1"), "lnkFillBuiltup")).OfType<LinkLabel>().First();
            long log = Harness.LogLength();
            // The page's entries are saved first.
            Harness.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.Contains("You must save your entries before creating assemblies.", Harness.LoggedSince(log));
            Harness.Call(stock, "SaveRecord");
            // The second delegate clicks the link, which opens the dialog; the first acts on the
            // dialog while it is shown.
            Harness.WhileDialog<StockBuiltup>(built =>
            {
                Assert.Equal(new[] { "V1", "V2" }, Column(Harness.Field<GridReport>(built, "grdComponents"), 0));
                EntryPack quantity = Harness.Field<EntryPack>(built, "uneQty");
                Button ok = Harness.Descendants(built).OfType<Button>().First(b => b.Text == "OK");
                // Six sets need twelve of volume two, which the warehouse has ten of; no location is refused too.
                quantity.Controls.OfType<NumericUpDown>().First().Value = 6;
                ok.PerformClick();
                Type(Harness.Field<EntryPack>(built, "cboLocation"), "MAIN");
                ok.PerformClick();
                quantity.Controls.OfType<NumericUpDown>().First().Value = 4;
                ok.PerformClick();
            }, () => Harness.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null)));
            string said = Harness.LoggedSince(log);
            Assert.Contains("Unspecified stock location for 'V1'.", said);
            Assert.Contains("Insufficient stock of 'V2' at location 'MAIN': 10 held, 12 wanted.", said);
            Assert.Contains("4 assemblies of SET made at MAIN.", said);
            // Expected quantities after four sets: V1 is 10 − 4 = 6, V2 is 10 − 8 = 2 and SET is 0
            // + 4 = 4, so the two refused attempts moved no stock.
            Assert.Equal(new object[] { 6, 2, 4 }, new[] { "V1", "V2", "SET" }.Select(c => Harness.Value("SELECT [Qty] FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND [Location] = 'MAIN'", Co, c)));
            // Three movements are expected: one for each of the two components taken out and one
            // for the sets put in.
            Assert.Equal(3L, Harness.Value("SELECT COUNT(*) FROM [Stock_Trans] WHERE [CompanyRecNo] = @p0 AND [Reference] = 'Assembly of SET'", Co));
        }

        [Fact]
        public void SeriesBlurbIsKeptWithTheSeries()
        {
            // BK1 belongs to series SER1, and the blurb is stored on that series' MiscCodes row,
            // which the constructor seeded.
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle], [Series_Title]) VALUES (@p0, 'BK1', 'First Title', 'SER1')", Co);
            Control details = Section<Control>(OpenProduct("BK1"), "DET", "stock_Details1");
            Action open = () => Harness.Click(details, "btnSeriesBlurb");
            Harness.WhileDialog<SeriesBlurb>(blurb =>
            {
                // The dialog title carries the series code, which shows the dialog opened on the
                // product's series.
                Assert.Equal("Series Blurb - SER1", blurb.FindForm().Text);
                Harness.Descendants(blurb).OfType<RichTextBox>().First().Text = "Maps of the world, one volume a continent.";
                Harness.Descendants(blurb).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }, open);
            Assert.Contains("Maps of the world, one volume a continent.", (string)Harness.Value("SELECT [Blurb_RTF] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Description] = 'SER1'", Co));
            // Opened again, it shows the blurb kept; closed, nothing changes.
            Harness.WhileDialog<SeriesBlurb>(blurb => Assert.Equal("Maps of the world, one volume a continent.", Harness.Descendants(blurb).OfType<RichTextBox>().First().Text.Trim()), open);
        }
    }
}
