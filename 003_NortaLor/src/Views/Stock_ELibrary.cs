/*
 * A WinForms control that shows one stock item as a root tree node, with one child node per
 * chapter, and lets the user manage, open, print, zoom and export that tree. Setting StockCode to
 * a new value reloads chapters through the DAM controller, clears pending deletions and rebuilds
 * the nodes. The manage dialog replaces the in-memory chapter list, records the IDs of removed
 * chapters and raises ValueChanged. SaveRecords later sends those deletions and every chapter back
 * through the same controller, so it works from the state built up since the last stock change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevComponents.DotNetBar;
using DevComponents.Tree;
using Infragistics.Win.Printing;
using NortaLor.Properties;
using Utilities;

namespace NortaLor.Views
{
    public class Stock_ELibrary : UserControl
    {
        /// <summary>
        /// Supplies the stock record, the cover type name and the stock image files used for the
        /// root node.
        /// </summary>
        private readonly StockLedger _stockLedger = new StockLedger();
        /// <summary>
        /// Supplies chapter assets, thumbnails, preview files, chapter saving and asset deletion.
        /// </summary>
        private readonly DAM_Controller _dam = new DAM_Controller();
        private string _stockCode;
        /// <summary>
        /// Null when the asset query returns no data set or no tables; otherwise one entry per
        /// asset row, later replaceable by the manage dialog.
        /// </summary>
        private List<ChapterUnit> _chapterList;
        /// <summary>
        /// IDs of chapters removed in the manage dialog since the stock code last changed;
        /// SaveRecords passes them to DeleteAsset.
        /// </summary>
        private readonly List<string> _DeletedIDs;

        private IContainer components;
        private Bar bar1;
        private Panel panel1;
        private ButtonItem btnMaintain;
        private TreeGX treeGX1;
        private DevComponents.Tree.Node StartNode;
        private DevComponents.Tree.ElementStyle elementStyle6;
        private DevComponents.Tree.ElementStyle elementStyle7;
        private DevComponents.Tree.NodeConnector nodeConnector2;
        private DevComponents.Tree.ElementStyle elementStyle1;
        private DevComponents.Tree.NodeConnector nodeConnector1;
        private DevComponents.Tree.NodeConnector nodeConnector3;
        private DevComponents.Tree.ElementStyle elementStyle2;
        private DevComponents.Tree.ElementStyle elementStyle3;
        private DevComponents.Tree.ElementStyle elementStyle4;
        private DevComponents.Tree.ColumnHeader columnHeader1;
        private PrintDocument printDocument1;
        private SaveFileDialog saveFileDialog1;
        private ImageList imageList1;
        private ToolTip toolTip1;
        private UltraPrintPreviewDialog printPreviewDialog1;
        private ContextMenuBar contextMenuBar1;
        private ButtonItem btnMenus;
        private ButtonItem btnPrint;
        private ButtonItem btnZoom;
        private SliderItem sliderItem1;
        private ButtonItem btnSaveImage;
        private DevComponents.Tree.Node node2;
        private ImageList imageList2;

        public Stock_ELibrary()
        {
            InitializeComponent();
            _DeletedIDs = new List<string>();
            // Every drop is cancelled, so the tree cannot be rearranged even though AllowDrop is
            // set.
            treeGX1.BeforeNodeDrop += treeGX1_BeforeNodeDrop;
            sliderItem1.ValueChanged += sliderItem1_ValueChanged;
            printDocument1.PrintPage += printDocument1_PrintPage;
            AreaCode = DAM_Controller.DEFAULT_AREA;
        }

        public event EventHandler ValueChanged;

        private void sliderItem1_ValueChanged(object sender, EventArgs e)
        {
            // The slider runs from 20 to 400 in steps of 10 and maps to a zoom factor, e.g. 150
            // gives 1.5; dividing by a float keeps the fraction that integer division would drop.
            treeGX1.Zoom = sliderItem1.Value / 100F;
        }

        void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Centres the tree on the page, e.g. a page 850 wide and a tree 600 wide gives X =
            // 125. The shift is applied only when both offsets are positive; a tree wider or
            // taller than the page is drawn from the origin.
            Point location = new Point((e.PageBounds.Width - treeGX1.TreeSize.Width) / 2,
                (e.PageBounds.Height - treeGX1.TreeSize.Height) / 2);
            if (location.X > 0)
                if (location.Y > 0)
                    e.Graphics.TranslateTransform(location.X, location.Y, System.Drawing.Drawing2D.MatrixOrder.Append);
            treeGX1.PaintTo(e.Graphics, false, e.PageBounds);
        }

        void treeGX1_BeforeNodeDrop(object sender, TreeGXDragDropEventArgs e)
        {
            e.Cancel = true;
        }

        internal void SaveRecords()
        {
            // Deletions are sent before the null check, so removed IDs are passed on even when
            // there is no chapter list.
            var rv = _dam.DeleteAsset(_DeletedIDs);
            if (_chapterList == null)
                return;
            foreach (var m in _chapterList)
            {
                // Each chapter is saved with the current stock code, area code and the first image
                // of imageList2. The first failed save throws with that chapter's index, and the
                // chapters after it are not saved.
                if (!_dam.SaveChapter(m.ID, m.Index, m.Title, m.Price, m.PdfFile, _stockCode, AreaCode, imageList2.Images[0]))
                    throw new Exception("Unable to save chapter " + m.Index);
            }
        }

        public string StockCode
        {
            get { return _stockCode; }
            set
            {
                // Assigning the same code keeps the in-memory list and pending deletions and only
                // redraws the nodes, so unsaved edits survive a refresh.
                if (_stockCode != value)
                {
                    _stockCode = value;
                    _DeletedIDs.Clear();
                    _chapterList = ReadChapters();
                }
                BuildLibraryNodes();
            }
        }

        private List<ChapterUnit> ReadChapters()
        {
            // FileExtensions must be set beforehand. It is split on semicolons and each part is
            // trimmed, e.g. "pdf; epub" becomes two entries.
            var ds = _dam.GetStockELibraryAssets(_stockCode, FileExtensions.Split(';').Select(x => x.Trim()).ToArray());
            // A data set whose first table has no rows yields an empty list rather than null.
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0].Rows.Cast<DataRow>()
                    .Select(row => new ChapterUnit(row["Asset_ID"].ToString(), row["ChapterIndex"].ToInteger(), row["AssetTitle"].ToString(),
                        row["FileName"].ToString(), row["ChapterPrice"].ToDouble())).ToList();
                
            return null;
        }

        private void BuildLibraryNodes()
        {
            // The tree is always cleared first. The manage button is re-enabled only when a
            // non-blank stock code is present.
            btnMaintain.Enabled = false;
            ClearItems();
            if (!string.IsNullOrWhiteSpace(_stockCode))
            {
                btnMaintain.Enabled = true;
                FillStockUnit(StartNode, _stockCode);
                LoadChapterList();
            }

        }

        private void AddChapterNode(string chapterID, string title, int chapterIndex, double chapterPrice)
        {
            var n = new DevComponents.Tree.Node();
            // Placeholder {1} is the chapter index, {0} the title, {2} the price and {3} the
            // chapter ID used as the link's href. chapterNode_MarkupLinkClick reads that href back
            // to find the chapter.
            var text =
                string.Format("<font size='+1'><b>Chapter {1}</b></font><font size='0'><br/>{0}<br/>Price: {2} | <a href='{3}' name='view'>View</a></font>",
                title, chapterIndex, chapterPrice, chapterID);
            n.CheckBoxAlignment = DevComponents.Tree.eCellPartAlignment.FarTop;
            n.CheckBoxVisible = false;
            n.Expanded = true;
            n.Style = elementStyle1;
            n.Text = text;
            n.MarkupLinkClick += chapterNode_MarkupLinkClick;
            // With no stored thumbnail the node uses imageList1 index 1; otherwise the thumbnail
            // is resized to 48 by 48.
            var img = _dam.getThumbnailFile(chapterID);
            if (img == null)
                img = imageList1.Images[1];
            else
                img = SharedRoutines.ResizeImage(img, 48, 48);
            n.Image = img;
            var i = StartNode.Nodes.Add(n);
            treeGX1.Refresh();
        }

        private void chapterNode_MarkupLinkClick(object sender, DevComponents.Tree.MarkupLinkClickEventArgs e)
        {
            try
            {
                string sFile = null;
                // Looks the chapter up by the ID carried in the clicked link's href.
                var chapter = _chapterList.FirstOrDefault(x => x.ID == e.HRef);
                if (chapter == null)
                    throw new Exception("Invalid ID found.");
                // A local file that exists is opened directly. Otherwise a preview file is created
                // through the DAM interface for the current area code.
                if (File.Exists(chapter.PdfFile))
                    sFile = chapter.PdfFile;
                else
                {
                    var dam = DAM_Controller.getDAM_Interface(AreaCode);
                    sFile = _dam.CreateFullPreviewFile((IDAM_ContentHandler)dam, e.HRef);
                }
                SharedRoutines.OpenFile(sFile);
            }
            catch (Exception ex)
            {
                // Errors are reported here and not rethrown, so a bad link never escapes the click
                // handler.
                CommonRoutines.HandleError(ex);
            }
        }

        private void FillStockUnit(DevComponents.Tree.Node stockNode, string stockCode)
        {
            // The root node is filled only when the first table has at least one row; otherwise it
            // stays as ClearItems left it.
            var stockData = _stockLedger.getStockRecord(stockCode);
            if (stockData != null)
                if (stockData.Tables.Count > 0)
                    if (stockData.Tables[0].Rows.Count > 0)
                    {
                        var row = stockData.Tables[0].Rows[0];
                        stockNode.Tag = stockCode;
                        var ci = CultureInfo.CurrentCulture;
                        // Shows the title, the ISBN, either the publish date (day, abbreviated
                        // month, four-digit year) or "Not Yet Published", and the cover type name.
                        var s = string.Format(ci,
                            "<font color=\"#2F3699\"><div align=\"left\"><b>{0}</b></div>{1}<br/>{2}<br/>{3}</font>", row["BKTitle"],
                            row["ISBN"], (row["Published"].ToString().ToBoolean()) ? "Published on " + row["Pub_Date"].ToString().ToDateTime().ToString("dd MMM yyyy") : "Not Yet Published", _stockLedger.getCoverTypeName(stockCode), stockCode);
                        stockNode.Text = s;
                        var fname = _stockLedger.getStockImageFiles(stockCode);
                        // Any failure loading the first stock image, including an empty file list,
                        // falls back to imageList1 index 0.
                        try
                        {
                            var thumb = Image.FromFile(fname[0]);
                            thumb = SharedRoutines.ResizeImage(thumb, 48, 48);
                            stockNode.Image = thumb;
                        }
                        catch
                        {
                            stockNode.Image = imageList1.Images[0];
                        }
                    }
        }


        public void ClearItems()
        {
            // Resets the root node's image and text; its children are removed recursively below.
            StartNode.ImageIndex = 0;
            StartNode.Text = "";
            ClearNodes(StartNode);
        }

        /// <summary>
        ///     Recursive loop through Node and inner collection to remove all Nodes and Inner Controls.
        /// </summary>
        /// <param name="fromNode"></param>
        private void ClearNodes(DevComponents.Tree.Node fromNode)
        {
            // Works depth first: each first child's subtree is emptied, its hosted control
            // detached and disposed, and only then is the child removed, until none remain.
            while (fromNode.Nodes.Count > 0)
            {
                var p = fromNode.Nodes[0];
                ClearNodes(p);
                if (p.HasHostedControls)
                {
                    Control c = p.HostedControl;
                    p.HostedControl = null; //Remove it.
                    if (c != null)
                        c.Dispose();
                }
                fromNode.Nodes.Remove(p);
            }
        }

        private void btnManage_Click(object sender, EventArgs e)
        {
            // The dialog receives the current extensions and chapter list. Its result is used only
            // when it returns OK and reports a modification.
            using (var c = new Stock_ELibrary_Manage())
            {
                c.FileExtensions = FileExtensions;
                c.Chapters = _chapterList;
                if (SharedDialogs.displayPopupModal("Manage stock chapters...", c, null, new Size(700, 350)) ==
                    DialogResult.OK)
                {
                    if (c.IsModified)
                    {
                        if (_chapterList != null)
                            _DeletedIDs.AddRange(_chapterList.Where(x => !c.Chapters.Contains(x)).Select(x => x.ID));
                        _chapterList = c.Chapters;
                        BuildLibraryNodes();
                        RaiseValueChanged();
                    }
                }
            }
        }

        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        private void LoadChapterList()
        {
            if (_chapterList != null)
                foreach (var c in _chapterList)
                    AddChapterNode(c.ID, c.Title, c.Index, c.Price);
        }

        public string AreaCode { get; set; }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The preview opens at this control's bounds; its result is not used.
            printPreviewDialog1.Bounds = Bounds;
            var result = printPreviewDialog1.ShowDialog();
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The bitmap is sized to the whole tree and painted off-screen, then written as
                // PNG to the chosen path. Both the bitmap and the Graphics are disposed.
                var size = treeGX1.TreeSize;
                using (var bm = new Bitmap(size.Width, size.Height))
                {
                    using (var g = Graphics.FromImage(bm))
                        treeGX1.PaintTo(g, true, Rectangle.Empty);
                    bm.Save(saveFileDialog1.FileName, ImageFormat.Png);
                }
            }
        }

        public string EFormat { get; set; }
        public string FileExtensions { get; set; }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container-owned components (image lists, tooltip, preview dialog) along
            // with the control.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. imageList1 index 0 is the stock fallback image and index 1
        /// the chapter fallback, imageList2 index 0 is the image passed to SaveChapter, and the
        /// slider starts at 100.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(Stock_ELibrary));
            bar1 = new Bar();
            btnMaintain = new ButtonItem();
            panel1 = new Panel();
            treeGX1 = new TreeGX();
            imageList1 = new ImageList(components);
            StartNode = new DevComponents.Tree.Node();
            elementStyle6 = new DevComponents.Tree.ElementStyle();
            elementStyle7 = new DevComponents.Tree.ElementStyle();
            nodeConnector2 = new DevComponents.Tree.NodeConnector();
            elementStyle1 = new DevComponents.Tree.ElementStyle();
            nodeConnector1 = new DevComponents.Tree.NodeConnector();
            nodeConnector3 = new DevComponents.Tree.NodeConnector();
            elementStyle2 = new DevComponents.Tree.ElementStyle();
            elementStyle3 = new DevComponents.Tree.ElementStyle();
            elementStyle4 = new DevComponents.Tree.ElementStyle();
            columnHeader1 = new DevComponents.Tree.ColumnHeader();
            printDocument1 = new PrintDocument();
            saveFileDialog1 = new SaveFileDialog();
            toolTip1 = new ToolTip(components);
            printPreviewDialog1 = new UltraPrintPreviewDialog(components);
            contextMenuBar1 = new ContextMenuBar();
            btnMenus = new ButtonItem();
            btnPrint = new ButtonItem();
            btnZoom = new ButtonItem();
            sliderItem1 = new SliderItem();
            btnSaveImage = new ButtonItem();
            node2 = new DevComponents.Tree.Node();
            imageList2 = new ImageList(components);
            ((ISupportInitialize)bar1).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)treeGX1).BeginInit();
            ((ISupportInitialize)contextMenuBar1).BeginInit();
            SuspendLayout();
            // 
            // bar1
            // 
            bar1.AntiAlias = true;
            bar1.Dock = DockStyle.Top;
            bar1.Font = new Font("Segoe UI", 9F);
            bar1.Items.AddRange(new BaseItem[] { btnMaintain });
            bar1.Location = new Point(0, 0);
            bar1.Name = "bar1";
            bar1.RoundCorners = false;
            bar1.Size = new Size(828, 25);
            bar1.Stretch = true;
            bar1.Style = eDotNetBarStyle.StyleManagerControlled;
            bar1.TabIndex = 0;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            // 
            // btnMaintain
            // 
            btnMaintain.ButtonStyle = eButtonStyle.ImageAndText;
            btnMaintain.Image = Resources.file3;
            btnMaintain.Name = "btnMaintain";
            btnMaintain.Text = "Manage Chapters";
            btnMaintain.Click += btnManage_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(treeGX1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 25);
            panel1.Name = "panel1";
            panel1.Size = new Size(828, 454);
            panel1.TabIndex = 0;
            // 
            // treeGX1
            // 
            treeGX1.AllowDrop = true;
            treeGX1.BackColor = Color.White;
            treeGX1.CommandBackColorGradientAngle = 90;
            treeGX1.CommandMouseOverBackColor2SchemePart = DevComponents.Tree.eColorSchemePart.ItemHotBackground2;
            treeGX1.CommandMouseOverBackColorGradientAngle = 90;
            treeGX1.Dock = DockStyle.Fill;
            treeGX1.DragDropEnabled = false;
            treeGX1.ExpandLineColorSchemePart = DevComponents.Tree.eColorSchemePart.BarDockedBorder;
            treeGX1.ImageList = imageList1;
            treeGX1.Location = new Point(0, 0);
            treeGX1.Name = "treeGX1";
            treeGX1.Nodes.AddRange(new DevComponents.Tree.Node[] { StartNode });
            treeGX1.NodesConnector = nodeConnector2;
            treeGX1.NodeStyle = elementStyle1;
            treeGX1.PathSeparator = ";";
            treeGX1.RootConnector = nodeConnector1;
            treeGX1.SelectedPathConnector = nodeConnector3;
            treeGX1.Size = new Size(828, 454);
            treeGX1.Styles.Add(elementStyle1);
            treeGX1.Styles.Add(elementStyle2);
            treeGX1.Styles.Add(elementStyle3);
            treeGX1.Styles.Add(elementStyle4);
            treeGX1.Styles.Add(elementStyle6);
            treeGX1.Styles.Add(elementStyle7);
            treeGX1.SuspendPaint = false;
            treeGX1.TabIndex = 1;
            treeGX1.Text = "treeGX1";
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "BookAny_48.png");
            imageList1.Images.SetKeyName(1, "file3.png");
            // 
            // StartNode
            // 
            StartNode.Expanded = true;
            StartNode.ImageIndex = 0;
            StartNode.Name = "StartNode";
            StartNode.Style = elementStyle6;
            StartNode.StyleSelected = elementStyle7;
            // 
            // elementStyle6
            // 
            elementStyle6.BackColor = Color.FromArgb(205, 236, 240);
            elementStyle6.BackColor2 = Color.FromArgb(78, 188, 202);
            elementStyle6.BackColorGradientAngle = 90;
            elementStyle6.BorderBottom = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle6.BorderBottomWidth = 1;
            elementStyle6.BorderColor = Color.DarkGray;
            elementStyle6.BorderLeft = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle6.BorderLeftWidth = 1;
            elementStyle6.BorderRight = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle6.BorderRightWidth = 1;
            elementStyle6.BorderTop = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle6.BorderTopWidth = 1;
            elementStyle6.CornerDiameter = 4;
            elementStyle6.CornerType = DevComponents.Tree.eCornerType.Rounded;
            elementStyle6.Description = "Teal";
            elementStyle6.Name = "elementStyle6";
            elementStyle6.PaddingBottom = 3;
            elementStyle6.PaddingLeft = 3;
            elementStyle6.PaddingRight = 3;
            elementStyle6.PaddingTop = 3;
            elementStyle6.TextColor = Color.Black;
            // 
            // elementStyle7
            // 
            elementStyle7.BackColor = Color.FromArgb(205, 236, 240);
            elementStyle7.BackColor2 = Color.FromArgb(78, 188, 202);
            elementStyle7.BackColorGradientAngle = 90;
            elementStyle7.BorderBottom = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle7.BorderBottomWidth = 1;
            elementStyle7.BorderColor = Color.DarkGray;
            elementStyle7.BorderLeft = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle7.BorderLeftWidth = 1;
            elementStyle7.BorderRight = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle7.BorderRightWidth = 1;
            elementStyle7.BorderTop = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle7.BorderTopWidth = 1;
            elementStyle7.CornerDiameter = 4;
            elementStyle7.CornerType = DevComponents.Tree.eCornerType.Rounded;
            elementStyle7.Description = "Teal";
            elementStyle7.Name = "elementStyle7";
            elementStyle7.PaddingBottom = 3;
            elementStyle7.PaddingLeft = 3;
            elementStyle7.PaddingRight = 3;
            elementStyle7.PaddingTop = 3;
            elementStyle7.TextColor = Color.Black;
            // 
            // nodeConnector2
            // 
            nodeConnector2.LineWidth = 5;
            // 
            // elementStyle1
            // 
            elementStyle1.BackColor = Color.White;
            elementStyle1.BackColor2 = Color.White;
            elementStyle1.BackColorGradientAngle = 90;
            elementStyle1.BorderBottom = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle1.BorderBottomWidth = 1;
            elementStyle1.BorderColorSchemePart = DevComponents.Tree.eColorSchemePart.BarDockedBorder;
            elementStyle1.BorderLeft = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle1.BorderLeftWidth = 1;
            elementStyle1.BorderRight = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle1.BorderRightWidth = 1;
            elementStyle1.BorderTop = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle1.BorderTopWidth = 1;
            elementStyle1.CornerDiameter = 4;
            elementStyle1.CornerType = DevComponents.Tree.eCornerType.Rounded;
            elementStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            elementStyle1.Name = "elementStyle1";
            elementStyle1.PaddingBottom = 3;
            elementStyle1.PaddingLeft = 3;
            elementStyle1.PaddingRight = 3;
            elementStyle1.PaddingTop = 3;
            elementStyle1.TextColor = Color.FromArgb(0, 0, 128);
            // 
            // nodeConnector1
            // 
            nodeConnector1.LineWidth = 5;
            // 
            // nodeConnector3
            // 
            nodeConnector3.LineColor = Color.DarkOrange;
            nodeConnector3.LineWidth = 5;
            // 
            // elementStyle2
            // 
            elementStyle2.BackColor = Color.FromArgb(221, 230, 247);
            elementStyle2.BackColor2 = Color.FromArgb(138, 168, 228);
            elementStyle2.BackColorGradientAngle = 90;
            elementStyle2.BorderBottom = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle2.BorderBottomWidth = 1;
            elementStyle2.BorderColor = Color.DarkGray;
            elementStyle2.BorderLeft = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle2.BorderLeftWidth = 1;
            elementStyle2.BorderRight = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle2.BorderRightWidth = 1;
            elementStyle2.BorderTop = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle2.BorderTopWidth = 1;
            elementStyle2.CornerDiameter = 4;
            elementStyle2.CornerType = DevComponents.Tree.eCornerType.Rounded;
            elementStyle2.Description = "Blue";
            elementStyle2.Name = "elementStyle2";
            elementStyle2.PaddingBottom = 3;
            elementStyle2.PaddingLeft = 3;
            elementStyle2.PaddingRight = 3;
            elementStyle2.PaddingTop = 3;
            elementStyle2.TextColor = Color.Black;
            // 
            // elementStyle3
            // 
            elementStyle3.BackColor = Color.FromArgb(252, 253, 215);
            elementStyle3.BackColor2 = Color.FromArgb(245, 249, 111);
            elementStyle3.BackColorGradientAngle = 90;
            elementStyle3.BorderBottom = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle3.BorderBottomWidth = 1;
            elementStyle3.BorderColor = Color.DarkGray;
            elementStyle3.BorderLeft = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle3.BorderLeftWidth = 1;
            elementStyle3.BorderRight = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle3.BorderRightWidth = 1;
            elementStyle3.BorderTop = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle3.BorderTopWidth = 1;
            elementStyle3.CornerDiameter = 4;
            elementStyle3.CornerType = DevComponents.Tree.eCornerType.Rounded;
            elementStyle3.Description = "Lemon";
            elementStyle3.Name = "elementStyle3";
            elementStyle3.PaddingBottom = 3;
            elementStyle3.PaddingLeft = 3;
            elementStyle3.PaddingRight = 3;
            elementStyle3.PaddingTop = 3;
            elementStyle3.TextColor = Color.Black;
            // 
            // elementStyle4
            // 
            elementStyle4.BackColor = Color.FromArgb(249, 225, 226);
            elementStyle4.BackColor2 = Color.FromArgb(238, 149, 151);
            elementStyle4.BackColorGradientAngle = 90;
            elementStyle4.BorderBottom = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle4.BorderBottomWidth = 1;
            elementStyle4.BorderColor = Color.DarkGray;
            elementStyle4.BorderLeft = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle4.BorderLeftWidth = 1;
            elementStyle4.BorderRight = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle4.BorderRightWidth = 1;
            elementStyle4.BorderTop = DevComponents.Tree.eStyleBorderType.Solid;
            elementStyle4.BorderTopWidth = 1;
            elementStyle4.CornerDiameter = 4;
            elementStyle4.CornerType = DevComponents.Tree.eCornerType.Rounded;
            elementStyle4.Description = "Red";
            elementStyle4.Name = "elementStyle4";
            elementStyle4.PaddingBottom = 3;
            elementStyle4.PaddingLeft = 3;
            elementStyle4.PaddingRight = 3;
            elementStyle4.PaddingTop = 3;
            elementStyle4.TextColor = Color.Black;
            // 
            // columnHeader1
            // 
            columnHeader1.Name = "columnHeader1";
            columnHeader1.Text = "test";
            // 
            // printDocument1
            // 
            printDocument1.OriginAtMargins = true;
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.DefaultExt = "png";
            saveFileDialog1.Filter = "PNG Files | *.png";
            saveFileDialog1.Title = "Save TreeGX control content to image";
            // 
            // printPreviewDialog1
            // 
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // contextMenuBar1
            // 
            contextMenuBar1.AntiAlias = true;
            contextMenuBar1.Font = new Font("Segoe UI", 9F);
            contextMenuBar1.Items.AddRange(new BaseItem[] { btnMenus });
            contextMenuBar1.Location = new Point(3, 31);
            contextMenuBar1.Name = "contextMenuBar1";
            contextMenuBar1.Size = new Size(75, 25);
            contextMenuBar1.Stretch = true;
            contextMenuBar1.Style = eDotNetBarStyle.StyleManagerControlled;
            contextMenuBar1.TabIndex = 2;
            contextMenuBar1.TabStop = false;
            contextMenuBar1.Text = "contextMenuBar1";
            // 
            // btnMenus
            // 
            btnMenus.AutoExpandOnClick = true;
            btnMenus.Name = "btnMenus";
            btnMenus.SubItems.AddRange(new BaseItem[] { btnPrint, btnZoom, btnSaveImage });
            btnMenus.Text = "buttonItem1";
            // 
            // btnPrint
            // 
            btnPrint.Image = Resources.printer;
            btnPrint.Name = "btnPrint";
            btnPrint.Text = "Print";
            btnPrint.Click += btnPrint_Click;
            // 
            // btnZoom
            // 
            btnZoom.Image = Resources.zoom;
            btnZoom.Name = "btnZoom";
            btnZoom.SubItems.AddRange(new BaseItem[] { sliderItem1 });
            btnZoom.Text = "Zoom";
            // 
            // sliderItem1
            // 
            sliderItem1.AutoCollapseOnClick = false;
            sliderItem1.LabelVisible = false;
            sliderItem1.Maximum = 400;
            sliderItem1.Minimum = 20;
            sliderItem1.Name = "sliderItem1";
            sliderItem1.Step = 10;
            sliderItem1.Value = 100;
            // 
            // btnSaveImage
            // 
            btnSaveImage.Image = Resources.image_logo;
            btnSaveImage.Name = "btnSaveImage";
            btnSaveImage.Text = "Save Image";
            btnSaveImage.Click += btnSaveImage_Click;
            // 
            // node2
            // 
            node2.Expanded = true;
            node2.Name = "node2";
            node2.Text = "node2";
            // 
            // imageList2
            // 
            imageList2.ImageStream = (ImageListStreamer)resources.GetObject("imageList2.ImageStream");
            imageList2.TransparentColor = Color.Transparent;
            imageList2.Images.SetKeyName(0, "file3.png");
            // 
            // Stock_ELibrary
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            contextMenuBar1.SetContextMenuEx(this, btnMenus);
            Controls.Add(contextMenuBar1);
            Controls.Add(panel1);
            Controls.Add(bar1);
            Name = "Stock_ELibrary";
            Size = new Size(828, 479);
            ((ISupportInitialize)bar1).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)treeGX1).EndInit();
            ((ISupportInitialize)contextMenuBar1).EndInit();
            ResumeLayout(false);
        }
    }
}
