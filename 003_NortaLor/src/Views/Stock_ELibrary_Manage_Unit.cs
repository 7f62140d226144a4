/*
 * A WinForms user control that edits one chapter record with fields for index, title, price and
 * PDF file. Assigning SelectedChapter copies the chapter's values into the fields. From then on,
 * each field's ValueChanged handler writes its edit straight back into that same chapter object.
 * FileExtensions rebuilds the file picker's filter from a semicolon-separated list.
 */
namespace NortaLor.Views
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using System.Data;
    using System.IO;
    using System.Linq;

    using Infragistics.Win.Misc;

    using EventClasses;
    using Library;

    /// <summary>
    /// Stock_ELibrary_Manage_Unit.
    /// </summary>
    public class Stock_ELibrary_Manage_Unit : UserControl
    {
        /// <summary>
        /// The chapter that the field handlers write into, or null while nothing is bound or while
        /// the fields are being filled.
        /// </summary>
        private ChapterUnit _selChapter;
        private string _FileExtensions;

        private System.ComponentModel.IContainer components;
        private Library.EntryPack txtIndex;
        private Library.EntryPack txtPrice;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private SimpleSearchBox txtTitle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Library.EntryPack txtFile;

        public Stock_ELibrary_Manage_Unit()
        {
            this.InitializeComponent();
            this.txtIndex.ValueChanged += txtIndex_ValueChanged;
            this.txtPrice.ValueChanged += txtPrice_ValueChanged;
            this.txtFile.ValueChanged += txtFile_ValueChanged;
            this.txtTitle.ValueChanged += txtTitle_ValueChanged;
        }

        /// <summary>
        /// Each ValueChanged handler pushes the edit into the bound chapter at once and does
        /// nothing when no chapter is bound.
        /// </summary>
        void txtTitle_ValueChanged(object sender, EventArgs e)
        {
            if (this.SelectedChapter != null)
            {
                this.SelectedChapter.Title = this.txtTitle.Value;
            }
        }

        void txtFile_ValueChanged(object sender, EventArgs e)
        {
            if (this.SelectedChapter != null)
            {
                this.SelectedChapter.PdfFile = this.txtFile.Value;
            }
        }
        void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            if (this.SelectedChapter != null)
            {
                this.SelectedChapter.Price = this.txtPrice.NumericValue;
            }
        }

        void txtIndex_ValueChanged(object sender, EventArgs e)
        {
            if (this.SelectedChapter != null)
            {
                this.SelectedChapter.Index = this.txtIndex.IntegerValue;
            }
        }
        public ChapterUnit SelectedChapter
        {
            get
            {
                return _selChapter;
            }
            set
            {
                // The chapter is cleared first, so any ValueChanged raised while the fields are
                // filled finds no chapter and writes nothing back. The new chapter is bound only
                // at the end.
                _selChapter = null;

                if (value != null)
                {
                    this.txtIndex.Value = value.Index.ToString();
                    this.txtTitle.Value = value.Title;
                    this.txtPrice.Value = value.Price.ToString();

                    // A non-blank PdfFile whose StripFolderName result is blank is shown as a
                    // read-only display. Otherwise, including when no file is set, the editable
                    // file picker is offered.
                    if (!string.IsNullOrWhiteSpace(value.PdfFile) && string.IsNullOrWhiteSpace(Utilities.SharedRoutines.StripFolderName(value.PdfFile)))
                    {
                        this.txtFile.FieldType = InputPrompt.EntryType.Display;
                        this.txtFile.ReadOnly = true;
                        this.txtFile.LabelText = "Existing File:";
                    }
                    else
                    {
                        this.txtFile.FieldType = InputPrompt.EntryType.FileBox;
                        this.txtFile.ReadOnly = false;
                        this.txtFile.LabelText = "Select PDF File:";
                    }

                    this.txtFile.Value = value.PdfFile;
                }
                else
                {
                    // A null chapter resets the fields to empty defaults and leaves nothing bound.
                    this.txtIndex.Value = "0";
                    this.txtTitle.Value = "";
                    this.txtFile.Value = "";
                    this.txtPrice.Value = "0.00";
                }

                _selChapter = value;
            }
        }

        public string FileExtensions
        {
            get
            {
                return _FileExtensions;
            }
            set
            {
                _FileExtensions = value;
                // A null or blank list leaves the previous filter in place.
                if (!string.IsNullOrWhiteSpace(_FileExtensions))
                {
                    // Each extension is upper-cased for both the label and the pattern. For
                    // example, "pdf;epub" gives "PDF files|*.PDF|EPUB files|*.EPUB".
                    txtFile.FileFilter = string.Join("|", _FileExtensions.Split(';').Select(x => string.Format("{0} files|*.{0}", x.ToUpperInvariant())).ToArray());
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container is disposed only on an explicit dispose, not during finalization.
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls. The title row and file picker are docked top inside panel1,
        /// below the index and price fields.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stock_ELibrary_Manage_Unit));
            this.txtIndex = new Library.EntryPack();
            this.txtPrice = new Library.EntryPack();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtFile = new Library.EntryPack();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTitle = new NortaLor.Views.SimpleSearchBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtIndex
            // 
            this.txtIndex.AutoSizeBox = true;
            this.txtIndex.AutoSort = true;
            this.txtIndex.BackColor = System.Drawing.Color.Transparent;
            this.txtIndex.Canceled = false;
            this.txtIndex.CheckList = false;
            this.txtIndex.Customizable = false;
            this.txtIndex.DataFieldName = "";
            this.txtIndex.DataFieldType = FocusFAPInterfaces.FieldType.Int;
            this.txtIndex.DataTableName = "";
            this.txtIndex.DecimalPlaces = 2;
            this.txtIndex.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtIndex.DropDownWidth = 0;
            this.txtIndex.EditorLeftMargin = 91;
            this.txtIndex.EditorTopMargin = 15;
            this.txtIndex.FieldType = InputPrompt.EntryType.Numeric;
            this.txtIndex.FileFilter = "All File (*.*)|*.*";
            this.txtIndex.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtIndex.FinderCriteriaFieldNames = null;
            this.txtIndex.FinderType = EventClasses.FinderPadType.None;
            this.txtIndex.InitialFolder = "C:\\";
            this.txtIndex.ISBN_Type = Library.ISBN_Types.Int32;
            this.txtIndex.Items = new EventClasses.Tupple[0];
            this.txtIndex.Key = null;
            this.txtIndex.LabelText = "Chapter Index:";
            this.txtIndex.LabelVisible = true;
            this.txtIndex.ListColumnSortable = false;
            this.txtIndex.ListColumnTitle = "";
            this.txtIndex.ListColumnWidth = 0;
            this.txtIndex.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtIndex.ListItemImage")));
            this.txtIndex.ListMultiSelection = true;
            this.txtIndex.ListOnlyView = false;
            this.txtIndex.Location = new System.Drawing.Point(3, 31);
            this.txtIndex.LookupAsPopupList = false;
            this.txtIndex.LookupAutoSearchFields = new string[0];
            this.txtIndex.LookupCanCreate = false;
            this.txtIndex.LookupField1 = "";
            this.txtIndex.LookupField2 = "";
            this.txtIndex.LookupFilter = "";
            this.txtIndex.LookupOtherFields = null;
            this.txtIndex.LookupTable = "";
            this.txtIndex.MaximumLength = 50;
            this.txtIndex.MultiLineText = false;
            this.txtIndex.Name = "txtIndex";
            this.txtIndex.NumericMask = "";
            this.txtIndex.NumericMaximum = 999999999L;
            this.txtIndex.NumericMinimum = 0L;
            this.txtIndex.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtIndex.Orientation = Library.Orientation.Horizontal;
            this.txtIndex.ReadOnly = false;
            this.txtIndex.RestrictedChars = "";
            this.txtIndex.SelectedIndex = -1;
            this.txtIndex.Size = new System.Drawing.Size(203, 21);
            this.txtIndex.TabIndex = 2;
            this.txtIndex.TooltipText = "";
            this.txtIndex.TreeItems = null;
            this.txtIndex.Value = "0";
            this.txtIndex.Visible_FileBox_AddButton = false;
            // 
            // txtPrice
            // 
            this.txtPrice.AutoSizeBox = true;
            this.txtPrice.AutoSort = true;
            this.txtPrice.BackColor = System.Drawing.Color.Transparent;
            this.txtPrice.Canceled = false;
            this.txtPrice.CheckList = false;
            this.txtPrice.Customizable = false;
            this.txtPrice.DataFieldName = "";
            this.txtPrice.DataFieldType = FocusFAPInterfaces.FieldType.Int;
            this.txtPrice.DataTableName = "";
            this.txtPrice.DecimalPlaces = 2;
            this.txtPrice.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPrice.DropDownWidth = 0;
            this.txtPrice.EditorLeftMargin = 91;
            this.txtPrice.EditorTopMargin = 15;
            this.txtPrice.FieldType = InputPrompt.EntryType.Decimal;
            this.txtPrice.FileFilter = "All File (*.*)|*.*";
            this.txtPrice.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtPrice.FinderCriteriaFieldNames = null;
            this.txtPrice.FinderType = EventClasses.FinderPadType.None;
            this.txtPrice.InitialFolder = "C:\\";
            this.txtPrice.ISBN_Type = Library.ISBN_Types.Int32;
            this.txtPrice.Items = new EventClasses.Tupple[0];
            this.txtPrice.Key = null;
            this.txtPrice.LabelText = "Chapter Price:";
            this.txtPrice.LabelVisible = true;
            this.txtPrice.ListColumnSortable = false;
            this.txtPrice.ListColumnTitle = "";
            this.txtPrice.ListColumnWidth = 0;
            this.txtPrice.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPrice.ListItemImage")));
            this.txtPrice.ListMultiSelection = true;
            this.txtPrice.ListOnlyView = false;
            this.txtPrice.Location = new System.Drawing.Point(3, 58);
            this.txtPrice.LookupAsPopupList = false;
            this.txtPrice.LookupAutoSearchFields = new string[0];
            this.txtPrice.LookupCanCreate = false;
            this.txtPrice.LookupField1 = "";
            this.txtPrice.LookupField2 = "";
            this.txtPrice.LookupFilter = "";
            this.txtPrice.LookupOtherFields = null;
            this.txtPrice.LookupTable = "";
            this.txtPrice.MaximumLength = 50;
            this.txtPrice.MultiLineText = false;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.NumericMask = "";
            this.txtPrice.NumericMaximum = ((long)(2147483647));
            this.txtPrice.NumericMinimum = ((long)(-2147483647));
            this.txtPrice.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPrice.Orientation = Library.Orientation.Horizontal;
            this.txtPrice.ReadOnly = false;
            this.txtPrice.RestrictedChars = "";
            this.txtPrice.SelectedIndex = -1;
            this.txtPrice.Size = new System.Drawing.Size(203, 21);
            this.txtPrice.TabIndex = 3;
            this.txtPrice.TooltipText = "";
            this.txtPrice.TreeItems = null;
            this.txtPrice.Value = "0";
            this.txtPrice.Visible_FileBox_AddButton = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txtFile);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(3, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 149);
            this.panel1.TabIndex = 7;
            // 
            // txtFile
            // 
            this.txtFile.AutoSizeBox = true;
            this.txtFile.AutoSort = true;
            this.txtFile.BackColor = System.Drawing.Color.Transparent;
            this.txtFile.Canceled = false;
            this.txtFile.CheckList = false;
            this.txtFile.Customizable = false;
            this.txtFile.DataFieldName = "";
            this.txtFile.DataFieldType = FocusFAPInterfaces.FieldType.Int;
            this.txtFile.DataTableName = "";
            this.txtFile.DecimalPlaces = 2;
            this.txtFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFile.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtFile.DropDownWidth = 0;
            this.txtFile.EditorLeftMargin = 91;
            this.txtFile.EditorTopMargin = 15;
            this.txtFile.FieldType = InputPrompt.EntryType.FileBox;
            this.txtFile.FileFilter = "PDF File (*.pdf)|*.pdf";
            this.txtFile.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtFile.FinderCriteriaFieldNames = null;
            this.txtFile.FinderType = EventClasses.FinderPadType.None;
            this.txtFile.InitialFolder = "C:\\";
            this.txtFile.ISBN_Type = Library.ISBN_Types.Int32;
            this.txtFile.Items = new EventClasses.Tupple[0];
            this.txtFile.Key = null;
            this.txtFile.LabelText = "Select PDF File:";
            this.txtFile.LabelVisible = true;
            this.txtFile.ListColumnSortable = false;
            this.txtFile.ListColumnTitle = "";
            this.txtFile.ListColumnWidth = 0;
            this.txtFile.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtFile.ListItemImage")));
            this.txtFile.ListMultiSelection = true;
            this.txtFile.ListOnlyView = false;
            this.txtFile.Location = new System.Drawing.Point(0, 20);
            this.txtFile.LookupAsPopupList = false;
            this.txtFile.LookupAutoSearchFields = new string[0];
            this.txtFile.LookupCanCreate = false;
            this.txtFile.LookupField1 = "";
            this.txtFile.LookupField2 = "";
            this.txtFile.LookupFilter = "";
            this.txtFile.LookupOtherFields = null;
            this.txtFile.LookupTable = "";
            this.txtFile.MaximumLength = 50;
            this.txtFile.MultiLineText = false;
            this.txtFile.Name = "txtFile";
            this.txtFile.NumericMask = "";
            this.txtFile.NumericMaximum = ((long)(2147483647));
            this.txtFile.NumericMinimum = ((long)(-2147483647));
            this.txtFile.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtFile.Orientation = Library.Orientation.Horizontal;
            this.txtFile.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtFile.ReadOnly = false;
            this.txtFile.RestrictedChars = "";
            this.txtFile.SelectedIndex = -1;
            this.txtFile.Size = new System.Drawing.Size(522, 26);
            this.txtFile.TabIndex = 4;
            this.txtFile.TooltipText = "";
            this.txtFile.TreeItems = null;
            this.txtFile.Value = "";
            this.txtFile.Visible_FileBox_AddButton = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtTitle);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(522, 20);
            this.panel2.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Chapter Title:";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Location = new System.Drawing.Point(90, 0);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(432, 20);
            this.txtTitle.TabIndex = 7;
            // 
            // Stock_ELibrary_Manage_Unit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtIndex);
            this.Name = "Stock_ELibrary_Manage_Unit";
            this.Size = new System.Drawing.Size(534, 354);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
