/*
 * Drives the digital asset screens end to end under xUnit. Each test signs on, seeds a customer, a
 * title and a Covers category in the default area, and writes its own pictures to a fresh
 * temporary folder. Helpers build PNG files and import them through a panel while a timer fills in
 * the modal property dialog. They also load panels filtered by account or title, waiting on the
 * panel's loader thread. Private members are reached through Harness by name, as get_/set_
 * accessors or field names, so renaming any of them breaks these tests. xUnit builds a new
 * instance for each test, so the constructor and Dispose bracket every test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DraraNo;
using Infragistics.Win.UltraWinTree;
using Library;
using NortaLor.Views;
using Utilities;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>Digital asset management behind the licence check: company 2301, a customer CUST1 and a title TITLE1.</summary>
    public class DamTests : IDisposable
    {
        /// <summary>
        /// Company record number that every seeded row carries and every query here filters on; the
        /// permission row in the category test reuses it as the password level too.
        /// </summary>
        private const int Company = 2301;
        /// <summary>
        /// The default area ID. The seeded Covers category, every panel and every import sit under
        /// it, so category paths read as Area + "/covers".
        /// </summary>
        private const string Area = DAM_Controller.DEFAULT_AREA;
        /// <summary>
        /// Main window opened for each test; Dispose closes it, and two tests call its handlers
        /// directly.
        /// </summary>
        private readonly frmMainNew main;
        /// <summary>
        /// Per-test temporary folder holding the generated pictures, the export target and the fake
        /// device tree; Dispose deletes it recursively.
        /// </summary>
        private readonly string dir;

        public DamTests()
        {
            // Signing on must come before opening the main window and before the inserts, since
            // the rows are written for this company.
            Harness.SignOn(Company, "DAMUSER");
            main = Harness.OpenMain();
            Harness.Sql("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [Company]) VALUES (@p0, 'CUST1', 'First Customer')", Company);
            Harness.Sql("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [BKTitle]) VALUES (@p0, 'TITLE1', 'A Title')", Company);
            // Covers is parented on the default area, which makes it the only category the title
            // pictures can be filed under until tests add more.
            Harness.Sql("INSERT INTO [DAM_Categories] ([CompanyRecNo], [Item_ID], [Item_Name], [Parent_Item]) VALUES (@p0, 'covers', 'Covers', @p1)", Company, Area);
            // A GUID in the folder name keeps runs from colliding, so Dispose can delete the whole
            // tree without touching another test's files.
            dir = Path.Combine(Path.GetTempPath(), "nortalor-dam-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Harness.CloseMain(main);
            Directory.Delete(dir, true);
        }

        #region Helpers

        /// <summary>
        /// Writes a solid-colour PNG of the given size into the test folder and returns its path,
        /// so sizes asserted later can be traced back, e.g. blue at 100 x 250.
        /// </summary>
        private string Picture(string name, Color colour, int width, int height)
        {
            string file = Path.Combine(dir, name + ".png");
            using (Bitmap b = new Bitmap(width, height))
            {
                // The Graphics is disposed before Save so the drawing is finished when the bitmap
                // is written.
                using (Graphics g = Graphics.FromImage(b)) { g.Clear(colour); }
                b.Save(file, ImageFormat.Png);
            }
            return file;
        }

        /// <summary>
        /// Reads a non-public property by calling its getter accessor, named "get_" plus the
        /// property, and casts the result to T.
        /// </summary>
        private static T Get<T>(object owner, string property)
        {
            return (T)Harness.Call(owner, "get_" + property);
        }

        private static void Until(Func<bool> done)
        {
            // Polls up to 200 times, pumping messages and sleeping 20 ms each time, which is about
            // four seconds plus event time, then asserts once more so a slow condition fails with
            // "timed out".
            for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.True(done(), "timed out");
        }

        /// <summary>Clicks through the first modal form holding a control of type T while the action runs (after fill).</summary>
        private static void Through<T>(Action<T, Form> fill, Action act) where T : Control
        {
            // Set only from the timer tick, so the closing assert tells whether the dialog
            // appeared at all.
            bool seen = false;
            // A WinForms timer ticks through the message loop, which keeps running inside the
            // modal dialog's own loop, so the tick can reach the dialog while act is still blocked
            // in ShowDialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Only controls placed directly on a form are searched, and only in visible forms,
                // so a hidden form or a control nested in a panel is not found.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Controls.OfType<T>().Any());
                if (f == null) { return; }
                // Stopped before fill runs, so a second tick cannot handle the same dialog twice.
                timer.Stop();
                seen = true;
                fill(f.Controls.OfType<T>().First(), f);
                // Setting DialogResult on a modal form closes it, which lets the blocked act
                // continue.
                f.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // The action runs inside Harness.Answering with "Yes"; the timer is disposed only
            // after it returns.
            Harness.Answering("Yes", act);
            timer.Dispose();
            Assert.True(seen, typeof(T).Name + " never showed");
        }

        /// <summary>An asset panel as Dealers' DisplayControl makes one for an area, loaded as its displayAssets does.</summary>
        private static DigitalAsset_Panel Panel(string filter)
        {
            // Builds a panel with the same settings the comment names, setting the private ones
            // through their set_ accessors.
            DigitalAsset_Panel panel = new DigitalAsset_Panel();
            Harness.Call(panel, "set_IgnoreFolders", true);
            panel.ThumbnailSize = ThumbnailSizes.MEDIUM;
            Harness.Call(panel, "set_PageCountPerDisplay", 0);
            panel.Dock = DockStyle.Fill;
            Harness.Call(panel, "set_DontAcceptInput", true);
            Harness.Call(panel, "set_AreaID", Area);
            panel.Tag = Area;
            Form host = new Form { Size = new Size(900, 600) };
            host.Controls.Add(panel);
            host.Show();
            // The filter is set before loading starts, so only the matching assets are loaded,
            // e.g. "StockCode = 'TITLE1'" gives blue and red.
            Harness.Call(panel, "set_SearchFilter", filter);
            Harness.Call(panel, "LoadAssets_Async", Area);
            // The load is waited out by checking the private _bwLoader thread: done once it is
            // null or no longer alive.
            Until(() => Harness.Field<System.Threading.Thread>(panel, "_bwLoader") == null || !Harness.Field<System.Threading.Thread>(panel, "_bwLoader").IsAlive);
            // One more pump lets the list updates posted by the loader reach damViewer1 before
            // callers read it.
            Application.DoEvents();
            return panel;
        }

        private static ListView List(DigitalAsset_Panel panel)
        {
            // The viewer field is read as a plain ListView, so tests can check item text, image
            // keys and selection.
            return (ListView)Harness.Field<object>(panel, "damViewer1");
        }

        /// <summary>Imports the files on a panel as the asset site does, the user filling in their joint properties.</summary>
        private void Import(string[] files, string categories, Action<MultipleAssetsProperty> joint)
        {
            // This panel is never shown; it only supplies AreaID and the ImportDiskFiles method.
            DigitalAsset_Panel panel = new DigitalAsset_Panel();
            Harness.Call(panel, "set_AreaID", Area);
            bool done = false;
            // The dialog's joint properties live in the backing field of its Property
            // auto-property. The callback edits that object before the dialog is closed with OK.
            Through<DAM_DeviceProperty>((p, f) => joint(Harness.Field<MultipleAssetsProperty>(p, "<Property>k__BackingField")),
                () => done = (bool)Harness.Call(panel, "ImportDiskFiles", files, categories));
            // ImportDiskFiles returns a bool, which must be true for the import to count.
            Assert.True(done);
            panel.Dispose();
        }

        private void ImportTitleAndCustomerPictures()
        {
            // Two title pictures are filed under Assets/Covers. The customer picture gets an empty
            // category string and is filed under the area itself, as the stored-row test shows.
            Import(new[] { Picture("red", Color.Red, 300, 200), Picture("blue", Color.Blue, 100, 250) }, "Assets/Covers", p => p.OwnerStock = "TITLE1");
            Import(new[] { Picture("green", Color.Green, 60, 60) }, "", p => p.OwnerAccount = "CUST1");
        }

        #endregion

        [Fact]
        public void TheAssetManagerIsRefusedByTheLicenceAndBehindItBrowsesTheAreas()
        {
            // The log position is taken first so that only messages raised by this click are
            // searched.
            long log = Harness.LogLength();
            Harness.Call(main, "btnDAM_Click", null, EventArgs.Empty);
            Assert.Contains("this module has not been purchased", Harness.LoggedSince(log));
            // The WPF window field stays null, showing the handler stopped at the licence check.
            Assert.Null(Harness.Field<object>(main, "_wpfwindow"));

            // The window as the handler makes it after the check (its WPF view is not shown here): categories, assets, a preview.
            ImportTitleAndCustomerPictures();
            // The window is built directly to test its data methods, since the handler never gets
            // that far here.
            WPF_Library.Win_DAM window = new WPF_Library.Win_DAM();
            Assert.Equal(new[] { "Assets" }, window.Areas().Rows.Cast<DataRow>().Select(r => r["Item_Name"].ToString()));
            Assert.Equal(new[] { Area + "=Assets", Area + "/covers=Covers" }, window.Categories(Area).Select(c => c.Key + "=" + c.Value));
            // Scoped to the covers category, only the two title pictures come back, blue before
            // red; the customer's green is not filed there.
            Assert.Equal(new[] { "blue", "red" }, window.Assets(Area, Area + "/covers", "").Select(a => a.Item2));
            // Scoped to the whole area, the partial text "gree" still finds green. Item1 is the
            // asset ID, Item2 the title and Item3 a file path that must exist.
            List<Tuple<string, string, string>> found = window.Assets(Area, Area, "gree");
            Assert.Equal("green", found.Single().Item2);
            Assert.True(File.Exists(found[0].Item3));
            // The preview file opens as a real image of the original 60 x 60 size.
            using (Image green = Image.FromFile(window.PreviewFile(found[0].Item1))) { Assert.Equal(new Size(60, 60), green.Size); }
        }

        [Fact]
        public void PanelsOfAnAccountAndATitleShowTheAssetsImportedForThem()
        {
            ImportTitleAndCustomerPictures();
            // Rows come ordered by title: blue, green, red. Each asset is joined to its category
            // rows, so an asset in two categories would appear twice.
            DataTable stored = Harness.Rows("SELECT a.[AssetTitle], a.[StockCode], a.[AccountCode], a.[Format], a.[ImageWidth], LENGTH(a.[File_Content]), a.[Thumbnail] IS NOT NULL, " +
                "c.[Area_ID], c.[Category_ID], c.[Category_Path], c.[Category_NamePath] FROM [DAM_Assets] a JOIN [DAM_CategoryAssets] c ON c.[Asset_ID] = a.[Asset_ID] " +
                "AND c.[CompanyRecNo] = a.[CompanyRecNo] WHERE a.[CompanyRecNo] = @p0 ORDER BY a.[AssetTitle]", Company);
            // Blue's stored row: width 100 read back as the decimal text "100.0000", content
            // length equal to the source PNG's size, "1" for a thumbnail that is present, and
            // category covers under the default area.
            Assert.Equal(new[] { "blue", "TITLE1", "", "png", "100.0000", new FileInfo(Path.Combine(dir, "blue.png")).Length.ToString(), "1", Area, "covers", Area + "/covers", "Assets/Covers" },
                stored.Rows[0].ItemArray.Select(v => v.ToString()));
            // Green, imported with no category, is filed with the area ID as category ID and path,
            // and "Assets" as its name path.
            Assert.Equal(new object[] { Area, Area, Area, "Assets" }, stored.Rows[1].ItemArray.Skip(7).ToArray());
            Assert.Equal("CUST1", stored.Rows[1]["AccountCode"]);

            // The customer's panel: its one asset with its thumbnail; the title's panel, its two.
            DigitalAsset_Panel account = Panel("AccountCode = 'CUST1'");
            Assert.Equal(new[] { "green" }, List(account).Items.Cast<ListViewItem>().Select(i => i.Text));
            // A non-empty ImageKey shows a thumbnail was attached to the list item.
            Assert.NotEqual("", List(account).Items[0].ImageKey);
            DigitalAsset_Panel title = Panel("StockCode = 'TITLE1'");
            Assert.Equal(new[] { "blue", "red" }, List(title).Items.Cast<ListViewItem>().Select(i => i.Text));

            // The chosen asset's properties edited in the grid are saved with the panel.
            bool changed = false;
            title.PropertyChanged += delegate { changed = true; };
            // Selecting the second item, red, and pumping messages makes the panel put that
            // asset's properties into its grid.
            List(title).Items[1].Selected = true;
            Application.DoEvents();
            DigitalAssetProperty red = (DigitalAssetProperty)Harness.Field<PropertyGrid>(title, "propertyGrid1").SelectedObject;
            Assert.Equal("red", red.Asset_Title);
            Assert.Equal("Assets/Covers", red.Categories);
            red.Keywords = "cover,spring";
            // Categories is set to a path that does not exist; the next assert shows the value
            // stays Assets/Covers.
            red.Categories = "Assets/Nowhere";
            Assert.True(changed);
            Assert.Equal("Assets/Covers", red.Categories);
            // The keyword edit reaches the database only through SaveRecords, which must report
            // success.
            Assert.True((bool)Harness.Call(title, "SaveRecords"));
            Assert.Equal("cover,spring", Harness.Value("SELECT [Keywords] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [AssetTitle] = 'red'", Company));

            // Deleted from the panel: gone from the list, the tables and the preview folder.
            Harness.Call(title, "DeleteSelected");
            Assert.Equal(new[] { "blue" }, List(title).Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(0L, Harness.Value("SELECT COUNT(*) FROM [DAM_CategoryAssets] WHERE [CompanyRecNo] = @p0 AND [Asset_ID] = @p1", Company, red.AssetID));
            // Deleting removes the category rows and the asset's thumbnail in the preview folder,
            // named by asset ID plus THUMBNAIL_SUFFIX.
            Assert.False(File.Exists(Path.Combine(SharedRoutines.DAM_PreviewPath, red.AssetID + DAM_Controller.THUMBNAIL_SUFFIX + ".png")));

            // A folder (its path as Windows gives it) imported under two categories becomes a category under each, holding its files.
            Harness.Sql("INSERT INTO [DAM_Categories] ([CompanyRecNo], [Item_ID], [Item_Name], [Parent_Item]) VALUES (@p0, 'backs', 'Backs', @p1)", Company, Area);
            string summer = Path.Combine(dir, "Summer");
            Directory.CreateDirectory(summer);
            File.Move(Picture("sun", Color.Yellow, 20, 20), Path.Combine(summer, "sun.png"));
            bool imported = false;
            title.FolderImportFinished += delegate { imported = true; };
            // The folder path is passed with backslashes, as Windows gives it, and with two
            // comma-separated categories. The dialog is closed without changes.
            Through<DAM_DeviceProperty>((p, f) => { }, () => Harness.Call(title, "ImportFolderFiles", summer.Replace('/', '\\'), "Assets/Covers,Assets/Backs"));
            // Folder import finishes asynchronously, so the test waits for FolderImportFinished
            // before querying.
            Until(() => imported);
            // The folder name Summer becomes a subcategory under each chosen category, and sun is
            // filed in both.
            Assert.Equal(new[] { "Assets/Backs/Summer", "Assets/Covers/Summer" }, Harness.Rows("SELECT c.[Category_NamePath] FROM [DAM_CategoryAssets] c JOIN [DAM_Assets] a " +
                "ON a.[Asset_ID] = c.[Asset_ID] AND a.[CompanyRecNo] = c.[CompanyRecNo] WHERE c.[CompanyRecNo] = @p0 AND a.[AssetTitle] = 'sun' ORDER BY 1", Company).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void APreviewShowsTheAssetsInAChosenFormatExportsThemAndReportsAMissingFile()
        {
            ImportTitleAndCustomerPictures();
            // Two formats are seeded. Web resizes to width 150 keeping the aspect ratio; sq crops
            // to 50 x 50 from 10,10.
            Harness.Sql("INSERT INTO [DAM_ImageFormats] ([CompanyRecNo], [FormatID], [FormatTitle], [Resize], [Crop], [CropLeft], [CropTop], [Width], [Height], [AspectRatio]) " +
                "VALUES (@p0, 'web', 'Web small', 1, 0, 0, 0, 150, 0, 1), (@p0, 'sq', 'Square crop', 0, 1, 10, 10, 50, 50, 0)", Company);
            DigitalAsset_Panel title = Panel("StockCode = 'TITLE1'");
            foreach (ListViewItem item in List(title).Items) { item.Selected = true; }
            // Double-clicking with every item selected opens the preview form over all of them.
            Harness.Call(List(title), "OnDoubleClick", EventArgs.Empty);
            Until(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "Asset Preview"));
            DigitalAsset_Preview preview = Application.OpenForms.Cast<Form>().First(f => f.Text == "Asset Preview").Controls.OfType<DigitalAsset_Preview>().Single();
            DAM_PreviewUI ui = Harness.Field<DAM_PreviewUI>(preview, "prevUI");
            // The preview fills in FileName once it has loaded the first asset.
            Until(() => Get<string>(ui, "FileName") != "");

            // The first asset (blue, 100 x 250) in the last format listed, then cropped to a square.
            DigitalAsset_Formatter formatter = (DigitalAsset_Formatter)ui.Controls[0];
            ComboBox formats = Harness.Field<ComboBox>(formatter, "cboFormats");
            // The combo lists Square crop before Web small.
            Assert.Equal(new[] { "Square crop", "Web small" }, formats.Items.Cast<object>().Select(i => i.ToString()));
            PictureBox picture = Harness.Field<PictureBox>(formatter, "picImage");
            // The last format, Web small, is shown first. Blue is 100 x 250, scaled by 150 / 100 =
            // 1.5, giving 150 x 375.
            Assert.Equal(new Size(150, 375), picture.Image.Size);
            formats.SelectedIndex = 0;
            Assert.Equal(new Size(50, 50), picture.Image.Size);
            Assert.Equal("Square crop", Get<string>(ui, "SelectedImageFormat"));
            // A crop-handle resize event carrying 20,30,40,60 is raised, and saving writes those
            // values into the sq row.
            Harness.Call(formatter, "_cropSizers_AfterResizing", null, new ResizeHandleEvent { Area = new Rectangle(20, 30, 40, 60) });
            Harness.Answering("Yes", () => Harness.Call(formatter, "btnSave_Click", null, EventArgs.Empty));
            Assert.Equal(new object[] { 20m, 30m, 40m, 60m }, Harness.Rows("SELECT [CropLeft], [CropTop], [Width], [Height] FROM [DAM_ImageFormats] WHERE [FormatID] = 'sq' AND [CompanyRecNo] = @p0", Company).Rows[0].ItemArray);

            // Exported in the format chosen, under their file names.
            formats.SelectedIndex = 1;
            // The trailing separator is kept because ExportAllTo is handed a folder path as a
            // plain string.
            string exported = Path.Combine(dir, "out") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(exported);
            preview.GetType().GetMethod("ExportAllTo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(preview, new object[] { exported });
            // Both assets are exported in Web small under their file names. Red at 300 x 200
            // scales by 0.5 to 150 x 100.
            Assert.Equal(new[] { "blue.png 150x375", "red.png 150x100" }, Directory.GetFiles(exported).OrderBy(f => f).Select(f =>
            {
                using (Image i = Image.FromFile(f)) { return Path.GetFileName(f) + " " + i.Width + "x" + i.Height; }
            }));

            // An asset whose file is in neither the database nor the preview folder is reported.
            string redID = Harness.Value("SELECT [Asset_ID] FROM [DAM_Assets] WHERE [CompanyRecNo] = @p0 AND [AssetTitle] = 'red'", Company).ToString();
            // The stored content is cleared and the cached preview file deleted, so neither place
            // can supply red's file.
            Harness.Sql("UPDATE [DAM_Assets] SET [File_Content] = NULL WHERE [Asset_ID] = @p0", redID);
            File.Delete(Path.Combine(SharedRoutines.DAM_PreviewPath, redID + ".png"));
            long log = Harness.LogLength();
            // previewFile returns false and logs the asset by title, and the controller then
            // classes the asset as Offline.
            Assert.False((bool)Harness.Call(preview, "previewFile", redID));
            Assert.Contains("The file of asset 'red' could not be found", Harness.LoggedSince(log));
            Assert.Equal(DAM_Controller.eAssetArea.Offline, new DAM_Controller().getAssetArea(redID));
            preview.FindForm().Close();
        }

        [Fact]
        public void CategoriesArePickedAndEditedFromAnAssetsProperties()
        {
            // A second area without categories of its own: it files assets under the default area's.
            Harness.Sql("INSERT INTO [DAM_Categories] ([CompanyRecNo], [Item_ID], [Item_Name], [Parent_Item]) VALUES (@p0, 'web', 'Web site', '')", Company);
            DigitalAssetSingles picker = new DigitalAssetSingles { Singles_Type = ASSET_SINGLES.SELECT_CATEGORIES };
            Form host = new Form();
            host.Controls.Add(picker);
            host.Show();
            Application.DoEvents();
            // The edit button's drop-down lists one entry per area: Assets and Web site.
            Assert.Equal(new[] { "Assets", "Web site" }, Harness.Field<ButtonX>(picker, "btnEdit").SubItems.Cast<ButtonItem>().Select(b => b.Text));
            Assert.Equal(new[] { "Assets", "Assets/Covers", "Web site", "Web site/Covers" },
                new DAM_Controller().getCategoryFolderTitles().Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // A name path through the second area maps to an ID path in that area, "web/covers",
            // even though Covers is stored under the default area.
            Assert.Equal("web/covers", new DAM_Controller().getCategoryFolderID("Web site/Covers"));
            // Values set as a comma-separated string is read back unchanged, order kept.
            Harness.Call(picker, "set_Values", "Web site/Covers,Assets");
            Assert.Equal("Web site/Covers,Assets", Get<string>(picker, "Values"));

            // The area's categories edited in its tree, as Edit Categories opens it: a new one, renamed, then deleted.
            DAM_CategoryTree tree = new DAM_CategoryTree();
            host.Controls.Add(tree);
            Harness.Call(tree, "set_AreaID", "web");
            UltraTree nodes = Harness.Field<UltraTree>(tree, "tvCatg");
            // The root node's one child is the borrowed Covers, loaded after AreaID is set, so the
            // test waits for it.
            Until(() => nodes.Nodes[0].Nodes.Count == 1);
            Assert.Equal("Web site (Desktop)", nodes.Nodes[0].Text);
            // The prompter gets "Posters". The new category is stored under web, a matching export
            // folder is created, and the area stops using the default area's categories.
            Through<InputPrompter>((p, f) => p.Value = "Posters", () => Harness.Call(tree, "btnFolderAdd_Click", null, EventArgs.Empty));
            object posters = Harness.Value("SELECT [Item_ID] FROM [DAM_Categories] WHERE [CompanyRecNo] = @p0 AND [Parent_Item] = 'web' AND [Item_Name] = 'Posters'", Company);
            Assert.NotNull(posters);
            Assert.True(Directory.Exists(Path.Combine(SharedRoutines.DAM_ExportPath, "Web site", "Posters")));
            Assert.False(DAM_Controller.getDAM_Interface("web").UseSameCategory);

            Import(new[] { Picture("poster", Color.Yellow, 40, 80) }, "Web site/Posters", p => { });
            UltraTreeNode node = nodes.GetNodeByKey(posters.ToString());
            node.Text = "Wall posters";
            // Renaming goes through the after-label-edit handler, which rewrites the name paths of
            // assets already filed there and creates a folder under the new name.
            Harness.Call(tree, "tvCatg_AfterLabelEdit", null, new NodeEventArgs(node));
            Assert.Equal("Web site/Wall posters", Harness.Value("SELECT [Category_NamePath] FROM [DAM_CategoryAssets] WHERE [CompanyRecNo] = @p0 AND [Category_ID] = @p1", Company, posters));
            Assert.True(Directory.Exists(Path.Combine(SharedRoutines.DAM_ExportPath, "Web site", "Wall posters")));

            // Deleted, its asset kept: filed under the area itself.
            tree.GetType().GetField("_rightClickedNode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(tree, node);
            // The delete prompt is answered with "0". The node disappears and the poster asset is
            // refiled under the area itself.
            Through<InputPrompter>((p, f) => p.Value = "0", () => Harness.Call(tree, "btnFolderDel_Click", null, EventArgs.Empty));
            Assert.Null(nodes.GetNodeByKey(posters.ToString()));
            Assert.Equal(new object[] { "web", "web", "Web site" }, Harness.Rows("SELECT c.[Category_ID], c.[Category_Path], c.[Category_NamePath] FROM [DAM_CategoryAssets] c " +
                "JOIN [DAM_Assets] a ON a.[Asset_ID] = c.[Asset_ID] WHERE c.[CompanyRecNo] = @p0 AND a.[AssetTitle] = 'poster'", Company).Rows[0].ItemArray);

            // A level with no access to a category does not see it.
            Harness.Sql("INSERT INTO [DAM_Permissions] ([CompanyRecNo], [Parent_Item], [PwdLevel], [Item_ID], [Permission]) VALUES (@p0, 'covers', @p0, 'p1', 'No Access')", Company);
            Assert.DoesNotContain("Assets/Covers", new DAM_Controller().getCategoryFolderTitles().Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            host.Close();
        }

        [Fact]
        public void AssetPreferencesKeepTheirKeywordsRatingsAndUploadSite()
        {
            // Opening preferences may prompt, so the click runs with "Yes" answers, like the save
            // below.
            Harness.Answering("Yes", () => Harness.Field<ButtonItem>(main, "btnPrefers").RaiseClick());
            NortaLor.Preferences prefs = Harness.Screen<NortaLor.Preferences>(main);
            Control others = PreferencesTests.Page(prefs, 7);
            // Expanding group 9 and clicking task DAM_1 on page 7 creates the asset preference
            // page held in poDAM.
            Harness.Call(others, "taskSchedule1_GroupExpanded", null, new EventClasses.TuppleCancel("9", "Digital Assets"));
            Harness.Call(others, "taskSchedule1_TaskItemClicked", null, new EventClasses.Tupple("DAM_1", ""));
            Prefer_Others_DAM dam = Harness.Field<Prefer_Others_DAM>(others, "poDAM");
            // The first singles list holds keywords and the second ratings; one row is added to
            // each.
            Harness.Field<TreeRecorder>(Harness.Field<DigitalAssetSingles>(dam, "digitalAssetSingles1"), "mrList").AddRow(new[] { "Cover art" }, null);
            Harness.Field<TreeRecorder>(Harness.Field<DigitalAssetSingles>(dam, "digitalAssetSingles2"), "mrList").AddRow(new[] { "Five stars" }, null);
            FTPLogin ftp = Harness.Field<FTPLogin>(dam, "ftpLogin1");
            ftp.ftpAddress = "127.0.0.1";
            ftp.ftpFolder = "assets";
            Harness.Answering("Yes", () => Harness.Field<ButtonItem>(main, "btnSave").RaiseClick());
            Assert.Equal(new[] { "Cover art" }, new DAM_Controller().getKeywords().Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal(new[] { "Five stars" }, new DAM_Controller().getRatings().Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // Address and folder are read back through two controllers and concatenated, so both
            // must have been saved.
            Assert.Equal("127.0.0.1assets", new DAM_Controller().FTP_Address + new DAM_Controller().FTP_Folder);
        }

        [Fact]
        public void TheScannerScreenTurnsThePagesItScansAsMarked()
        {
            string devices = Path.Combine(dir, "devices");
            Directory.CreateDirectory(Path.Combine(devices, "scanner1"));
            File.Copy(Picture("page1", Color.FromArgb(200, 100, 50), 200, 100), Path.Combine(devices, "scanner1", "page1.png"));
            // The imaging handler is pointed at a folder whose subfolders act as devices, scanner1
            // holding one 200 x 100 page; finally clears the variable so other tests see no
            // devices.
            Environment.SetEnvironmentVariable("NORTALOR_IMAGING_DEVICES", devices);
            try
            {
                DAM_ScannerUI scanner = new DAM_ScannerUI();
                Assert.Equal(DAM_DeviceTypes.Scanner, scanner.Type);
                ImagingHandler handler = new ImagingHandler { WIADeviceID = "scanner1", DPIResolution = 150, PictureType = ScannerPictureType.GrayscalePicture };
                handler.AfterImageRetrieved += (s, e) => scanner.AddImage(e);
                scanner.DeviceHandler = handler;
                // One rotate click before preview turns the 200 x 100 page into 100 x 200.
                Harness.Field<Button>(scanner, "btnRotate1").PerformClick();
                Harness.Call(scanner, "btnPreview_Click", null, EventArgs.Empty);
                Bitmap page = (Bitmap)Harness.Field<Infragistics.Win.UltraWinEditors.UltraPictureBox>(scanner, "picResize").Image;
                Assert.Equal(new Size(100, 200), page.Size);
                // The preview bitmap carries the handler's 150 DPI, and equal R, G and B at a
                // sample pixel confirms the grayscale setting.
                Assert.Equal(150f, page.HorizontalResolution);
                Color pixel = page.GetPixel(10, 10);
                Assert.True(pixel.R == pixel.G && pixel.G == pixel.B, "grayscale");

                // A device that is not connected is reported.
                long log = Harness.LogLength();
                // No scanner2 subfolder exists, so preview logs that the device is not connected.
                handler.WIADeviceID = "scanner2";
                Harness.Call(scanner, "btnPreview_Click", null, EventArgs.Empty);
                Assert.Contains("'scanner2' is not connected", Harness.LoggedSince(log));
            }
            finally
            {
                Environment.SetEnvironmentVariable("NORTALOR_IMAGING_DEVICES", null);
            }
        }
    }
}
