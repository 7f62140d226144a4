/*
 * Edits one job costing transaction inside an input prompt. Assigning RecordID fetches the record
 * through the JobCosting helper held in `job`. It fills each child entry from the first row,
 * matching columns by each entry's DataFieldName. ValidateAndProcessEntries passes the reference,
 * description, quantity and amount back to that same helper for the update and returns its result.
 * The remaining interface members return empty strings or do nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace NortaLor
{
    public class Job_Profile_Edit : UserControl, InputPrompt.IPromptEditor
    {
        private object _recID;
        public string ErrorMessage { get; protected set; }
        private Utilities.JobCosting job = new Utilities.JobCosting();

        public Job_Profile_Edit()
        {
            InitializeComponent();
        }

        private void entryPack2_ValueChanged(object sender, EventArgs e)
        {

        }

        internal object RecordID
        {
            get { return _recID; }
            set
            {
                _recID = value;
                // Loading runs on every assignment, even when the same ID is set again. The
                // constructor creates the entries, so they exist before any caller can set this.
                LoadRecord();
            }
        }

        private void Job_Profile_Edit_Load(object sender, EventArgs e)
        {
        }

        private void LoadRecord()
        {
            DataSet ds = this.job.getJobTransactionForEdit(_recID);

            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The loop casts every child to EntryPack, so adding any other control
                        // type to this control would throw. A column missing from the row also
                        // throws, while a DBNull value becomes an empty string.
                        foreach (Library.EntryPack ep in this.Controls)
                        {
                            ep.Value = ds.Tables[0].Rows[0][ep.DataFieldName].ToString();
                        }
                    }
                }
            }
        }

        public event EventHandler ValueChanged;
        public string CodeName
        {
            get { return ""; }
        }

        public string Value
        {
            get { return ""; }
        }

        public Size DefaultControlSize
        {
            // Matches the Size given in InitializeComponent, 334 by 103.
            get { return (new System.Drawing.Size(334, 103)); }
        }

        public bool ValidateAndProcessEntries()
        {
            // Quantity is sent as an integer and amount as a numeric value. The update's boolean
            // result is returned unchanged as the validation result.
            return this.job.UpdateJobTrans(this._recID, this.txtRefNo.Value, this.txtDescr.Value, this.txtQty.IntegerValue, this.txtAmt.NumericValue);
        }

        #region These objects are not used by this sbclass. They have been implemented to fill the requirements of the Interface.
        public InputPrompt.EntryType EntryType
        {
            set { }
        }

        public string DefaultValue
        {
            set { }
        }

        public void SetFinderboxValues(EventClasses.FinderPadType style, string srcTable, string codeField, string descriptionField, string[] otherFields, string recordCriteria)
        {
        }

        public void SetMaximumLength(int maxLength)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Job_Profile_Edit));
            this.txtAmt = new Library.EntryPack();
            this.txtQty = new Library.EntryPack();
            this.txtDescr = new Library.EntryPack();
            this.txtRefNo = new Library.EntryPack();
            this.SuspendLayout();
            // txtAmt
            this.txtAmt.AutoSizeBox = true;
            this.txtAmt.AutoSort = true;
            this.txtAmt.BackColor = System.Drawing.Color.Transparent;
            this.txtAmt.Canceled = false;
            this.txtAmt.CheckList = false;
            this.txtAmt.Customizable = false;
            this.txtAmt.DataFieldName = "Amount";
            this.txtAmt.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC;
            this.txtAmt.DataTableName = "";
            this.txtAmt.DecimalPlaces = 2;
            this.txtAmt.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAmt.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtAmt.EditorLeftMargin = 91;
            this.txtAmt.EditorTopMargin = 15;
            this.txtAmt.FieldType = InputPrompt.EntryType.NUMERICTEXT;
            this.txtAmt.FileFilter = "All File (*.*)|*.*";
            this.txtAmt.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.txtAmt.FinderCriteriaFieldNames = null;
            this.txtAmt.FinderType = EventClasses.FinderPadType.None;
            this.txtAmt.InitialFolder = "C:\\";
            this.txtAmt.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtAmt.Items = new EventClasses.Tupple[0];
            this.txtAmt.Key = null;
            this.txtAmt.LabelText = "Amount:";
            this.txtAmt.LabelVisible = true;
            this.txtAmt.ListColumnSortable = false;
            this.txtAmt.ListColumnTitle = "";
            this.txtAmt.ListColumnWidth = 0;
            this.txtAmt.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAmt.ListItemImage")));
            this.txtAmt.ListOnlyView = false;
            this.txtAmt.Location = new System.Drawing.Point(3, 75);
            this.txtAmt.LookupAutoSearchFields = new string[0];
            this.txtAmt.LookupCanCreate = false;
            this.txtAmt.LookupField1 = "";
            this.txtAmt.LookupField2 = "";
            this.txtAmt.LookupFilter = "";
            this.txtAmt.LookupOtherFields = null;
            this.txtAmt.LookupTable = "";
            this.txtAmt.MaximumLength = 50;
            this.txtAmt.MultiLineText = false;
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.NumericMask = "";
            this.txtAmt.NumericMaximum = ((long)(2147483647));
            this.txtAmt.NumericMinimum = ((long)(0));
            this.txtAmt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtAmt.Orientation = Library.Orientation.Horizontal;
            this.txtAmt.ReadOnly = false;
            this.txtAmt.SelectedIndex = -1;
            this.txtAmt.Size = new System.Drawing.Size(328, 24);
            this.txtAmt.TabIndex = 3;
            this.txtAmt.TooltipText = "";
            this.txtAmt.TreeItems = null;
            this.txtAmt.Value = "0";
            // txtQty
            this.txtQty.AutoSizeBox = true;
            this.txtQty.AutoSort = true;
            this.txtQty.BackColor = System.Drawing.Color.Transparent;
            this.txtQty.Canceled = false;
            this.txtQty.CheckList = false;
            this.txtQty.Customizable = false;
            this.txtQty.DataFieldName = "Qty";
            this.txtQty.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC;
            this.txtQty.DataTableName = "";
            this.txtQty.DecimalPlaces = 2;
            this.txtQty.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtQty.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtQty.EditorLeftMargin = 91;
            this.txtQty.EditorTopMargin = 15;
            this.txtQty.FieldType = InputPrompt.EntryType.INTEGER;
            this.txtQty.FileFilter = "All File (*.*)|*.*";
            this.txtQty.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.txtQty.FinderCriteriaFieldNames = null;
            this.txtQty.FinderType = EventClasses.FinderPadType.None;
            this.txtQty.InitialFolder = "C:\\";
            this.txtQty.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtQty.Items = new EventClasses.Tupple[0];
            this.txtQty.Key = null;
            this.txtQty.LabelText = "Quantity:";
            this.txtQty.LabelVisible = true;
            this.txtQty.ListColumnSortable = false;
            this.txtQty.ListColumnTitle = "";
            this.txtQty.ListColumnWidth = 0;
            this.txtQty.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtQty.ListItemImage")));
            this.txtQty.ListOnlyView = false;
            this.txtQty.Location = new System.Drawing.Point(3, 51);
            this.txtQty.LookupAutoSearchFields = new string[0];
            this.txtQty.LookupCanCreate = false;
            this.txtQty.LookupField1 = "";
            this.txtQty.LookupField2 = "";
            this.txtQty.LookupFilter = "";
            this.txtQty.LookupOtherFields = null;
            this.txtQty.LookupTable = "";
            this.txtQty.MaximumLength = 50;
            this.txtQty.MultiLineText = false;
            this.txtQty.Name = "txtQty";
            this.txtQty.NumericMask = "";
            this.txtQty.NumericMaximum = ((long)(999999999));
            this.txtQty.NumericMinimum = ((long)(0));
            this.txtQty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtQty.Orientation = Library.Orientation.Horizontal;
            this.txtQty.ReadOnly = false;
            this.txtQty.SelectedIndex = -1;
            this.txtQty.Size = new System.Drawing.Size(328, 24);
            this.txtQty.TabIndex = 2;
            this.txtQty.TooltipText = "";
            this.txtQty.TreeItems = null;
            this.txtQty.Value = "0";
            // txtDescr
            this.txtDescr.AutoSizeBox = true;
            this.txtDescr.AutoSort = true;
            this.txtDescr.BackColor = System.Drawing.Color.Transparent;
            this.txtDescr.Canceled = false;
            this.txtDescr.CheckList = false;
            this.txtDescr.Customizable = false;
            this.txtDescr.DataFieldName = "Details";
            this.txtDescr.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC;
            this.txtDescr.DataTableName = "";
            this.txtDescr.DecimalPlaces = 2;
            this.txtDescr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDescr.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtDescr.EditorLeftMargin = 91;
            this.txtDescr.EditorTopMargin = 15;
            this.txtDescr.FieldType = InputPrompt.EntryType.FREEFORMTEXT;
            this.txtDescr.FileFilter = "All File (*.*)|*.*";
            this.txtDescr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.txtDescr.FinderCriteriaFieldNames = null;
            this.txtDescr.FinderType = EventClasses.FinderPadType.None;
            this.txtDescr.InitialFolder = "C:\\";
            this.txtDescr.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtDescr.Items = new EventClasses.Tupple[0];
            this.txtDescr.Key = null;
            this.txtDescr.LabelText = "Description:";
            this.txtDescr.LabelVisible = true;
            this.txtDescr.ListColumnSortable = false;
            this.txtDescr.ListColumnTitle = "";
            this.txtDescr.ListColumnWidth = 0;
            this.txtDescr.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtDescr.ListItemImage")));
            this.txtDescr.ListOnlyView = false;
            this.txtDescr.Location = new System.Drawing.Point(3, 27);
            this.txtDescr.LookupAutoSearchFields = new string[0];
            this.txtDescr.LookupCanCreate = false;
            this.txtDescr.LookupField1 = "";
            this.txtDescr.LookupField2 = "";
            this.txtDescr.LookupFilter = "";
            this.txtDescr.LookupOtherFields = null;
            this.txtDescr.LookupTable = "";
            this.txtDescr.MaximumLength = 100;
            this.txtDescr.MultiLineText = false;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.NumericMask = "";
            this.txtDescr.NumericMaximum = ((long)(2147483647));
            this.txtDescr.NumericMinimum = ((long)(-2147483647));
            this.txtDescr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDescr.Orientation = Library.Orientation.Horizontal;
            this.txtDescr.ReadOnly = false;
            this.txtDescr.SelectedIndex = -1;
            this.txtDescr.Size = new System.Drawing.Size(328, 24);
            this.txtDescr.TabIndex = 1;
            this.txtDescr.TooltipText = "";
            this.txtDescr.TreeItems = null;
            this.txtDescr.Value = "";
            this.txtDescr.ValueChanged += new System.EventHandler(this.entryPack2_ValueChanged);
            // txtRefNo
            this.txtRefNo.AutoSizeBox = true;
            this.txtRefNo.AutoSort = true;
            this.txtRefNo.BackColor = System.Drawing.Color.Transparent;
            this.txtRefNo.Canceled = false;
            this.txtRefNo.CheckList = false;
            this.txtRefNo.Customizable = false;
            this.txtRefNo.DataFieldName = "Doc_No";
            this.txtRefNo.DataFieldType = FocusFAPInterfaces.FieldType.NUMERIC;
            this.txtRefNo.DataTableName = "";
            this.txtRefNo.DecimalPlaces = 2;
            this.txtRefNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRefNo.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtRefNo.EditorLeftMargin = 91;
            this.txtRefNo.EditorTopMargin = 15;
            this.txtRefNo.FieldType = InputPrompt.EntryType.FREEFORMTEXT;
            this.txtRefNo.FileFilter = "All File (*.*)|*.*";
            this.txtRefNo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FILE;
            this.txtRefNo.FinderCriteriaFieldNames = null;
            this.txtRefNo.FinderType = EventClasses.FinderPadType.None;
            this.txtRefNo.InitialFolder = "C:\\";
            this.txtRefNo.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtRefNo.Items = new EventClasses.Tupple[0];
            this.txtRefNo.Key = null;
            this.txtRefNo.LabelText = "Reference No:";
            this.txtRefNo.LabelVisible = true;
            this.txtRefNo.ListColumnSortable = false;
            this.txtRefNo.ListColumnTitle = "";
            this.txtRefNo.ListColumnWidth = 0;
            this.txtRefNo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtRefNo.ListItemImage")));
            this.txtRefNo.ListOnlyView = false;
            this.txtRefNo.Location = new System.Drawing.Point(3, 3);
            this.txtRefNo.LookupAutoSearchFields = new string[0];
            this.txtRefNo.LookupCanCreate = false;
            this.txtRefNo.LookupField1 = "";
            this.txtRefNo.LookupField2 = "";
            this.txtRefNo.LookupFilter = "";
            this.txtRefNo.LookupOtherFields = null;
            this.txtRefNo.LookupTable = "";
            this.txtRefNo.MaximumLength = 50;
            this.txtRefNo.MultiLineText = false;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.NumericMask = "";
            this.txtRefNo.NumericMaximum = ((long)(2147483647));
            this.txtRefNo.NumericMinimum = ((long)(-2147483647));
            this.txtRefNo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtRefNo.Orientation = Library.Orientation.Horizontal;
            this.txtRefNo.ReadOnly = false;
            this.txtRefNo.SelectedIndex = -1;
            this.txtRefNo.Size = new System.Drawing.Size(328, 24);
            this.txtRefNo.TabIndex = 0;
            this.txtRefNo.TooltipText = "";
            this.txtRefNo.TreeItems = null;
            this.txtRefNo.Value = "";

            // Job_Profile_Edit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtAmt);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.txtDescr);
            this.Controls.Add(this.txtRefNo);
            this.Name = "Job_Profile_Edit";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(334, 103);
            this.Load += new System.EventHandler(this.Job_Profile_Edit_Load);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private Library.EntryPack txtRefNo;
        private Library.EntryPack txtDescr;
        private Library.EntryPack txtQty;
        private Library.EntryPack txtAmt;
    }
}
