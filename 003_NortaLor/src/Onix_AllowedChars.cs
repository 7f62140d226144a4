/*
 * Edits a list of character code ranges in a grid and previews them as HTML tables pairing each
 * code with its character. Validating or removing a grid line, or assigning DataSource or Value,
 * copies the grid rows into CodeRange objects on the calling thread. Those objects go to a
 * background thread, which marshals back through Invoke to build the HTML and load it into the
 * editor. Value writes rows as "from-to;" pairs and parses that same form back, while DataSource
 * gives a table with FromCode and ToCode columns.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using Utilities;
using EventClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using FocusFAPInterfaces;
using Infragistics.Win.UltraWinEditors;
#endregion

namespace NortaLor
{
    public class Onix_AllowedChars : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Library.TreeRecorder mrCodes;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private onlyconnect.HtmlEditor htmlEditor1;

        public Onix_AllowedChars()
        {
            InitializeComponent();

            // Both grid events refresh the preview, so it follows every committed or deleted line.
            mrCodes.LineValidating += new EventHandler<RecLine_CancelEvent>(mrCodes_LineValidating);
            mrCodes.LineRemoved += new EventHandler<RecLine_Event>(mrCodes_LineRemoved);
        }

        private void mrCodes_LineRemoved(object sender, RecLine_Event e)
        {
            DisplayChars_Async();
        }

        private void mrCodes_LineValidating(object sender, RecLine_CancelEvent e)
        {
            DisplayChars_Async();
        }

        /// <summary>
        /// Grid rows are read here, before the thread starts, so the worker only ever touches the
        /// copied list and never the grid itself.
        /// </summary>
        internal void DisplayChars_Async()
        {
            List<CodeRange> codeList = new List<CodeRange>();
            int r = 0;
            while (r < mrCodes.RowCount)
            {
                int fromChar = Convert.ToInt32(mrCodes.GetCellValue(r, 0));
                int toChar = Convert.ToInt32(mrCodes.GetCellValue(r, 1));
                CodeRange codeRange = new CodeRange(fromChar, toChar);
                codeList.Add(codeRange);
                r++;
            }
            Thread WorkerThread = new Thread(new ParameterizedThreadStart(DisplayChars_Thread));
            // Background, so a pending refresh does not keep the process alive at exit.
            WorkerThread.IsBackground = true;
            WorkerThread.Start(codeList);
        }

        /// <summary>
        /// The worker builds nothing itself: when called off the UI thread it invokes DisplayChars
        /// on the editor's thread and blocks until it finishes. Any exception is caught and
        /// dropped, leaving the previous preview in place.
        /// </summary>
        private void DisplayChars_Thread(object codeList)
        {
            try
            {
                List<CodeRange> cl = (List<CodeRange>)codeList;
                if (htmlEditor1.InvokeRequired)
                {
                    displayCharsCallBack cb = new displayCharsCallBack(DisplayChars);
                    htmlEditor1.Invoke(cb, new object[] { cl });
                }
                else
                {
                    DisplayChars(cl);
                }
            }
            catch { }
        }

        private delegate void displayCharsCallBack(List<CodeRange> codes);

        /// <summary>
        /// Walks every range, skipping codes of zero or below and codes already placed. Example:
        /// ranges (65,67) and (70,66) give the cells 65 to 70, each once.
        /// </summary>
        private void DisplayChars(List<CodeRange> codeList)
        {
            List<int> codes = new List<int>();
            // Cells per table row; once a row is full a new table is started.
            int maxColumns = 20;
            int tableWidth = 750;
            string theTable = "";
            int columnCount = maxColumns;
            string codeRow = "<th width=\"10%\">Code</th>";
            string charRow = "<th width=\"10%\">Char</th>";
            int cc = 0;
            while (cc < codeList.Count)
            {
                int i = codeList[cc].FromCode;
                int codeCount = codeList[cc].ToCode;
                if (i > codeCount)
                {
                    // swap them so the smallest number is always first
                    int swap = codeCount;
                    codeCount = i;
                    i = swap;
                }
                while (i <= codeCount)
                {
                    if (i > 0)
                    {
                        // Linear search over the codes already emitted, which removes overlaps
                        // between ranges.
                        if (codes.IndexOf(i) < 0)
                        {
                            // The counter reaches zero only after 20 cells, so the 21st distinct
                            // code closes the current table and opens a fresh one with new header
                            // cells.
                            if (columnCount == 0)
                            {
                                theTable += string.Format("<table width=\"{2}\" border=\"1\"><tr>{0}</tr><tr>{1}</tr></table>", codeRow, charRow, tableWidth);
                                columnCount = maxColumns;
                                codeRow = "<th width=\"10%\">Code</th>";
                                charRow = "<th width=\"10%\">Char</th>";
                            }
                            codeRow += string.Format("<td width=\"10%\"><div align=\"center\">{0}&nbsp;</div></td>", i);
                            charRow += string.Format("<td width=\"10%\"><div align=\"center\">{0}&nbsp;</div></td>", (char)i);
                            columnCount--;
                            codes.Add(i);
                        }
                    }
                    i++;
                }
                cc++;
            }
            // The last table is always appended, so an empty list still shows one table holding
            // only the two header cells.
            theTable += string.Format("<table width=\"{2}\" border=\"1\"><tr>{0}</tr><tr>{1}</tr></table>", codeRow, charRow, tableWidth);
            htmlEditor1.LoadDocument(theTable);
        }

        /// <summary>
        /// ValidateAll runs first so pending grid edits are committed before the rows are read into
        /// the returned table.
        /// </summary>
        internal DataSet DataSource
        {
            get
            {
                mrCodes.ValidateAll();
                DataSet ds = new DataSet();
                DataTable table1 = ds.Tables.Add();
                DataColumn dc0 = ds.Tables[0].Columns.Add("FromCode", typeof(int));
                DataColumn dc1 = ds.Tables[0].Columns.Add("ToCode", typeof(int));
                int r = 0;
                while (r < mrCodes.RowCount)
                {
                    DataRow dr = ds.Tables[0].Rows.Add(Convert.ToInt32(mrCodes.GetCellValue(r, 0)),
                        Convert.ToInt32(mrCodes.GetCellValue(r, 1)));
                    r++;
                }
                return ds;
            }
            set
            {
                mrCodes.DataSource = value;
                DisplayChars_Async();
            }
        }

        /// <summary>
        /// Rows (65,90) and (97,122) produce "65-90;97-122;", with a trailing semicolon after every
        /// pair.
        /// </summary>
        public string Value
        {
            get
            {
                string rv = "";
                int r = 0;
                while (r < mrCodes.RowCount)
                {
                    rv += string.Format("{0}-{1};", Convert.ToInt32(mrCodes.GetCellValue(r, 0)), Convert.ToInt32(mrCodes.GetCellValue(r, 1)));
                    r++;
                }
                return rv;
            }
            set
            {
                // The grid and preview are cleared first, so a null or empty string leaves both
                // empty. A lone number such as "48" becomes the range 48-48, and because empty
                // pieces are dropped, "-5" also becomes 5-5.
                Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    string[] codes = value.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string code in codes)
                    {
                        string[] fromTo = code.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                        AddAsciiRange(fromTo[0].ToInteger(), fromTo.Length > 1 ? fromTo[1].ToInteger() : fromTo[0].ToInteger());
                    }
                    DisplayChars_Async();
                }
            }
        }


        internal void Clear()
        {
            mrCodes.ClearRows();
            htmlEditor1.LoadDocument("");
        }

        /// <summary>
        /// Adds the row without refreshing the preview; the Value setter refreshes once after all
        /// rows are added.
        /// </summary>
        internal void AddAsciiRange(int fromCode, int toCode)
        {
            mrCodes.AddRow(new string[] { fromCode.ToString(), toCode.ToString() });
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the grid in a 250-pixel fixed left panel and the editor on the right, with both
        /// grid columns set to integers from 0 to 10000.
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Onix_AllowedChars));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.htmlEditor1 = new onlyconnect.HtmlEditor();
            this.mrCodes = new Library.TreeRecorder();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.mrCodes);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelEx1);
            this.splitContainer1.Size = new System.Drawing.Size(718, 476);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.htmlEditor1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(464, 476);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // htmlEditor1
            // 
            this.htmlEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.htmlEditor1.DefaultComposeSettings.BackColor = System.Drawing.Color.White;
            this.htmlEditor1.DefaultComposeSettings.DefaultFont = new System.Drawing.Font("Arial", 10F);
            this.htmlEditor1.DefaultComposeSettings.Enabled = false;
            this.htmlEditor1.DefaultComposeSettings.ForeColor = System.Drawing.Color.Black;
            this.htmlEditor1.DefaultPreamble = onlyconnect.EncodingType.Unicode;
            this.htmlEditor1.DocumentEncoding = onlyconnect.EncodingType.UTF8;
            this.htmlEditor1.IsActivationEnabled = false;
            this.htmlEditor1.IsActiveContentEnabled = false;
            this.htmlEditor1.IsContextMenuEnabled = false;
            this.htmlEditor1.Location = new System.Drawing.Point(1, 1);
            this.htmlEditor1.Name = "htmlEditor1";
            this.htmlEditor1.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.htmlEditor1.SelectionBackColor = System.Drawing.Color.Empty;
            this.htmlEditor1.SelectionBullets = false;
            this.htmlEditor1.SelectionFont = null;
            this.htmlEditor1.SelectionForeColor = System.Drawing.Color.Empty;
            this.htmlEditor1.SelectionNumbering = false;
            this.htmlEditor1.Size = new System.Drawing.Size(462, 474);
            this.htmlEditor1.TabIndex = 0;
            this.htmlEditor1.Text = "htmlEditor1";
            // 
            // mrCodes
            // 
            this.mrCodes.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrCodes.BackColor = System.Drawing.Color.Transparent;
            this.mrCodes.CancelButtonVisible = false;
            this.mrCodes.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Integer;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.TextBox;
            columnHeader1.Enabled = true;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(10000));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "From Char Code";
            columnHeader1.TextAlignment = EventClasses.Alignment.Near;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 100;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Integer;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.TextBox;
            columnHeader2.Enabled = true;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = ((long)(10000));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "To Char Code";
            columnHeader2.TextAlignment = EventClasses.Alignment.Near;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 100;
            this.mrCodes.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2};
            this.mrCodes.ColumnsVisible = true;
            this.mrCodes.DataSource = null;
            this.mrCodes.DataTable = null;
            this.mrCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrCodes.DragDropEnabled = false;
            this.mrCodes.EnableRowDelete = true;
            this.mrCodes.EnableRowInsert = true;
            this.mrCodes.FooterHeight = 0;
            this.mrCodes.FooterVisible = false;
            this.mrCodes.HeaderHeight = 21;
            this.mrCodes.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrCodes.HorizontalScrollVisible = true;
            this.mrCodes.Location = new System.Drawing.Point(0, 0);
            this.mrCodes.MinimumHeight = 0;
            this.mrCodes.Name = "mrCodes";
            this.mrCodes.ParentGrandGrandKey = null;
            this.mrCodes.ParentGrandKey = null;
            this.mrCodes.ParentKey = null;
            this.mrCodes.PrimaryKey = "";
            this.mrCodes.RowCount = 0;
            this.mrCodes.RowHeight = 20;
            this.mrCodes.SecondaryKey = "";
            this.mrCodes.Size = new System.Drawing.Size(250, 476);
            this.mrCodes.TabIndex = 0;
            this.mrCodes.Title = "";
            this.mrCodes.TitleBarVisible = false;
            this.mrCodes.UseLineEditor = false;
            this.mrCodes.VerticalScrollVisible = true;
            // 
            // Onix_AllowedChars
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Onix_AllowedChars";
            this.Size = new System.Drawing.Size(718, 476);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }

    /// <summary>
    /// Holds one range as given; the order is not checked here, and DisplayChars swaps reversed
    /// ends.
    /// </summary>
    internal sealed class CodeRange
    {
        private int _FromCode;
        private int _ToCode;
        public CodeRange(int from, int to)
        {
            _FromCode = from;
            _ToCode = to;
        }

        public int FromCode
        {
            get { return _FromCode; }
        }

        public int ToCode
        {
            get { return _ToCode; }
        }
    }

}
