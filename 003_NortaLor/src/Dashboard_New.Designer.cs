using System;
using System.Drawing;
using System.Windows.Forms;
using Library;
using EventClasses;
using FocusFAPInterfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace NortaLor
{
    public class Dashboard_New : UserControl, InputPrompt.IPromptEditor
    {
        private Utilities.IDashboard_Handler _controller;
        private string _dashBoardID;
        private System.ComponentModel.IContainer components;
        private Library.EntryPack txtName;
        private Library.EntryPack chkAccess;
        private Library.EntryPack chkUpdate;
        private Library.EntryPack chkDefault;

        public Dashboard_New()
        {
            _dashBoardID = Guid.NewGuid().ToString();
            InitializeComponent();
            _controller = new Utilities.CRM_Handler();
        }

        public string ErrorMessage { get; protected set; }
        public Utilities.IDashboard_Handler DataController
        {
            get { return _controller; }
            set { _controller = value;}
        }

        public event EventHandler ValueChanged;

        public string CodeName
        {
            get
            {
                return _dashBoardID;
            }
        }

        public string Value
        {
            get { return ""; }
        }

        public Size DefaultControlSize
        {
            get { return new Size(400, 110);}
        }

        public bool ValidateAndProcessEntries()
        {
            if (txtName.Value.Trim() == "")
            {
                Utilities.ErrorLogger.ShowTip("Please enter the name.", txtName);
                return false;
            }

            return _controller.InsertDashboard(_dashBoardID, txtName.Value, chkAccess.BooleanValue, chkUpdate.BooleanValue, (chkDefault.BooleanValue? _controller.DefaultDashboardLayout: ""));
        }

        internal string DashboardName
        {
            get { return txtName.Value; }
        }

        internal bool AllowAccess
        {
            get { return chkAccess.BooleanValue; }
        }

        internal bool AllowUpdate
        {
            get { return chkUpdate.BooleanValue; }
        }

        #region IPromptEditor Members
        public InputPrompt.EntryType EntryType
        {
            set {}
        }

        public string DefaultValue
        {
            set { }
        }

        public void SetFinderboxValues(FinderPadType style, string srcTable, string codeField, string descriptionField, string[] otherFields, string recordCriteria)
        {}
        
        public void SetMaximumLength(int maxLength)
        {}
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dashboard_New));
            this.chkDefault = new Library.EntryPack();
            this.chkUpdate = new Library.EntryPack();
            this.chkAccess = new Library.EntryPack();
            this.txtName = new Library.EntryPack();
            this.SuspendLayout();
            // 
            // chkDefault
            // 
            this.chkDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDefault.AutoSizeBox = true;
            this.chkDefault.AutoSort = true;
            this.chkDefault.BackColor = System.Drawing.Color.Transparent;
            this.chkDefault.Canceled = false;
            this.chkDefault.CheckList = false;
            this.chkDefault.Customizable = false;
            this.chkDefault.DataFieldName = "";
            this.chkDefault.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.chkDefault.DataTableName = "";
            this.chkDefault.DecimalPlaces = 2;
            this.chkDefault.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkDefault.EditorLeftMargin = 91;
            this.chkDefault.EditorTopMargin = 15;
            this.chkDefault.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkDefault.FileFilter = "All File (*.*)|*.*";
            this.chkDefault.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.chkDefault.FinderCriteriaFieldNames = null;
            this.chkDefault.FinderType = EventClasses.FinderPadType.NormalSearch;
            this.chkDefault.InitialFolder = "C:\\";
            this.chkDefault.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.chkDefault.Items = new EventClasses.Tupple[0];
            this.chkDefault.Key = null;
            this.chkDefault.LabelText = "Initialize dashboard layout with default settings.";
            this.chkDefault.LabelVisible = false;
            this.chkDefault.ListColumnSortable = false;
            this.chkDefault.ListColumnTitle = "";
            this.chkDefault.ListColumnWidth = 0;
            this.chkDefault.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkDefault.ListItemImage")));
            this.chkDefault.ListOnlyView = false;
            this.chkDefault.Location = new System.Drawing.Point(3, 87);
            this.chkDefault.LookupAutoSearchFields = new string[0];
            this.chkDefault.LookupCanCreate = false;
            this.chkDefault.LookupField1 = "";
            this.chkDefault.LookupField2 = "";
            this.chkDefault.LookupFilter = "";
            this.chkDefault.LookupOtherFields = null;
            this.chkDefault.LookupTable = "";
            this.chkDefault.MaximumLength = 50;
            this.chkDefault.MultiLineText = false;
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.NumericMask = "";
            this.chkDefault.NumericMaximum = 2147483647L;
            this.chkDefault.NumericMinimum = -2147483647L;
            this.chkDefault.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkDefault.Orientation = Library.Orientation.audVertical;
            this.chkDefault.ReadOnly = false;
            this.chkDefault.RestrictedChars = "";
            this.chkDefault.SelectedIndex = -1;
            this.chkDefault.Size = new System.Drawing.Size(338, 15);
            this.chkDefault.TabIndex = 3;
            this.chkDefault.TooltipText = "";
            this.chkDefault.TreeItems = null;
            this.chkDefault.Value = "False";
            // 
            // chkUpdate
            // 
            this.chkUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUpdate.AutoSizeBox = true;
            this.chkUpdate.AutoSort = true;
            this.chkUpdate.BackColor = System.Drawing.Color.Transparent;
            this.chkUpdate.Canceled = false;
            this.chkUpdate.CheckList = false;
            this.chkUpdate.Customizable = false;
            this.chkUpdate.DataFieldName = "";
            this.chkUpdate.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.chkUpdate.DataTableName = "";
            this.chkUpdate.DecimalPlaces = 2;
            this.chkUpdate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkUpdate.EditorLeftMargin = 91;
            this.chkUpdate.EditorTopMargin = 15;
            this.chkUpdate.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkUpdate.FileFilter = "All File (*.*)|*.*";
            this.chkUpdate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.chkUpdate.FinderCriteriaFieldNames = null;
            this.chkUpdate.FinderType = EventClasses.FinderPadType.NormalSearch;
            this.chkUpdate.InitialFolder = "C:\\";
            this.chkUpdate.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.chkUpdate.Items = new EventClasses.Tupple[0];
            this.chkUpdate.Key = null;
            this.chkUpdate.LabelText = "Allow other users to Update this dashboard.";
            this.chkUpdate.LabelVisible = false;
            this.chkUpdate.ListColumnSortable = false;
            this.chkUpdate.ListColumnTitle = "";
            this.chkUpdate.ListColumnWidth = 0;
            this.chkUpdate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkUpdate.ListItemImage")));
            this.chkUpdate.ListOnlyView = false;
            this.chkUpdate.Location = new System.Drawing.Point(3, 66);
            this.chkUpdate.LookupAutoSearchFields = new string[0];
            this.chkUpdate.LookupCanCreate = false;
            this.chkUpdate.LookupField1 = "";
            this.chkUpdate.LookupField2 = "";
            this.chkUpdate.LookupFilter = "";
            this.chkUpdate.LookupOtherFields = null;
            this.chkUpdate.LookupTable = "";
            this.chkUpdate.MaximumLength = 50;
            this.chkUpdate.MultiLineText = false;
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.NumericMask = "";
            this.chkUpdate.NumericMaximum = 2147483647L;
            this.chkUpdate.NumericMinimum = -2147483647L;
            this.chkUpdate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkUpdate.Orientation = Library.Orientation.audVertical;
            this.chkUpdate.ReadOnly = false;
            this.chkUpdate.RestrictedChars = "";
            this.chkUpdate.SelectedIndex = -1;
            this.chkUpdate.Size = new System.Drawing.Size(338, 15);
            this.chkUpdate.TabIndex = 2;
            this.chkUpdate.TooltipText = "";
            this.chkUpdate.TreeItems = null;
            this.chkUpdate.Value = "True";
            // 
            // chkAccess
            // 
            this.chkAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAccess.AutoSizeBox = true;
            this.chkAccess.AutoSort = true;
            this.chkAccess.BackColor = System.Drawing.Color.Transparent;
            this.chkAccess.Canceled = false;
            this.chkAccess.CheckList = false;
            this.chkAccess.Customizable = false;
            this.chkAccess.DataFieldName = "";
            this.chkAccess.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.chkAccess.DataTableName = "";
            this.chkAccess.DecimalPlaces = 2;
            this.chkAccess.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkAccess.EditorLeftMargin = 91;
            this.chkAccess.EditorTopMargin = 15;
            this.chkAccess.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkAccess.FileFilter = "All File (*.*)|*.*";
            this.chkAccess.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.chkAccess.FinderCriteriaFieldNames = null;
            this.chkAccess.FinderType = EventClasses.FinderPadType.NormalSearch;
            this.chkAccess.InitialFolder = "C:\\";
            this.chkAccess.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.chkAccess.Items = new EventClasses.Tupple[0];
            this.chkAccess.Key = null;
            this.chkAccess.LabelText = "Allow other users to Access this dashboard.";
            this.chkAccess.LabelVisible = false;
            this.chkAccess.ListColumnSortable = false;
            this.chkAccess.ListColumnTitle = "";
            this.chkAccess.ListColumnWidth = 0;
            this.chkAccess.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkAccess.ListItemImage")));
            this.chkAccess.ListOnlyView = false;
            this.chkAccess.Location = new System.Drawing.Point(3, 45);
            this.chkAccess.LookupAutoSearchFields = new string[0];
            this.chkAccess.LookupCanCreate = false;
            this.chkAccess.LookupField1 = "";
            this.chkAccess.LookupField2 = "";
            this.chkAccess.LookupFilter = "";
            this.chkAccess.LookupOtherFields = null;
            this.chkAccess.LookupTable = "";
            this.chkAccess.MaximumLength = 50;
            this.chkAccess.MultiLineText = false;
            this.chkAccess.Name = "chkAccess";
            this.chkAccess.NumericMask = "";
            this.chkAccess.NumericMaximum = 2147483647L;
            this.chkAccess.NumericMinimum = -2147483647L;
            this.chkAccess.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkAccess.Orientation = Library.Orientation.audVertical;
            this.chkAccess.ReadOnly = false;
            this.chkAccess.RestrictedChars = "";
            this.chkAccess.SelectedIndex = -1;
            this.chkAccess.Size = new System.Drawing.Size(338, 15);
            this.chkAccess.TabIndex = 1;
            this.chkAccess.TooltipText = "";
            this.chkAccess.TreeItems = null;
            this.chkAccess.Value = "True";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.AutoSizeBox = true;
            this.txtName.AutoSort = true;
            this.txtName.BackColor = System.Drawing.Color.Transparent;
            this.txtName.Canceled = false;
            this.txtName.CheckList = false;
            this.txtName.Customizable = false;
            this.txtName.DataFieldName = "";
            this.txtName.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
            this.txtName.DataTableName = "";
            this.txtName.DecimalPlaces = 2;
            this.txtName.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtName.EditorLeftMargin = 91;
            this.txtName.EditorTopMargin = 15;
            this.txtName.FieldType = InputPrompt.EntryType.General;
            this.txtName.FileFilter = "All File (*.*)|*.*";
            this.txtName.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.txtName.FinderCriteriaFieldNames = null;
            this.txtName.FinderType = EventClasses.FinderPadType.NormalSearch;
            this.txtName.InitialFolder = "C:\\";
            this.txtName.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.txtName.Items = new EventClasses.Tupple[0];
            this.txtName.Key = null;
            this.txtName.LabelText = "Dashboard Name";
            this.txtName.LabelVisible = true;
            this.txtName.ListColumnSortable = false;
            this.txtName.ListColumnTitle = "";
            this.txtName.ListColumnWidth = 0;
            this.txtName.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtName.ListItemImage")));
            this.txtName.ListOnlyView = false;
            this.txtName.Location = new System.Drawing.Point(3, 3);
            this.txtName.LookupAutoSearchFields = new string[0];
            this.txtName.LookupCanCreate = false;
            this.txtName.LookupField1 = "";
            this.txtName.LookupField2 = "";
            this.txtName.LookupFilter = "";
            this.txtName.LookupOtherFields = null;
            this.txtName.LookupTable = "";
            this.txtName.MaximumLength = 50;
            this.txtName.MultiLineText = false;
            this.txtName.Name = "txtName";
            this.txtName.NumericMask = "";
            this.txtName.NumericMaximum = 2147483647L;
            this.txtName.NumericMinimum = -2147483647L;
            this.txtName.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtName.Orientation = Library.Orientation.audVertical;
            this.txtName.ReadOnly = false;
            this.txtName.RestrictedChars = "";
            this.txtName.SelectedIndex = -1;
            this.txtName.Size = new System.Drawing.Size(338, 36);
            this.txtName.TabIndex = 0;
            this.txtName.TooltipText = "";
            this.txtName.TreeItems = null;
            this.txtName.Value = "";
            // 
            // CRM_Dashboard_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chkDefault);
            this.Controls.Add(this.chkUpdate);
            this.Controls.Add(this.chkAccess);
            this.Controls.Add(this.txtName);
            this.Name = "CRM_Dashboard_New";
            this.Size = new System.Drawing.Size(344, 110);
            this.ResumeLayout(false);
                
        }
        #endregion
    }
}
