/*
 * A user control that lists monitor-log entries for one table and account in a tree, grouped by
 * date, time or user, going back to a chosen date. Setting AccountCode loads the top-level groups
 * through getMonitorLogGroups. Expanding a group row fills a nested grid from
 * getMonitorLogDetails, keyed on that row's key. Expanding one of those detail rows shows its
 * hidden query text in a third, read-only grid. Set DataTable and DataGrouping before AccountCode,
 * because its setter loads at once using them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using DevComponents.DotNetBar;
using EventClasses;
using FocusFAPInterfaces;
using Library;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using System.Collections.Generic;
using ColumnHeader = EventClasses.ColumnHeader;

namespace NortaLor
{
    public partial class TableMonitor : System.Windows.Forms.UserControl
    {
        #region CLASS VARIABLES
        string _logAcct = "";
        string _logTable = "";
        Utilities.MonitorLog_Groups _logGroup;

        private System.ComponentModel.IContainer components;
        #endregion

        #region USER INTERFACE
        private Bar bar1;
        private ButtonItem btnDate;
        private ButtonItem btnTime;
        private ButtonItem btnUsers;
        private ControlContainerItem controlContainerItem1;
        private EntryPack cboDate;
        private TreeRecorder logView;
        private ButtonItem btnLoad;

        public TableMonitor()
        {
            InitializeComponent();

            // Starts the look-back date seven days before today, replacing the "0" the designer
            // sets.
            cboDate.Value = DateTime.Today.AddDays(-7).ToString();
            logView.GetLineEditor += new EventHandler<LineExpand_Event>(logView_GetLineEditor);
        }
        #endregion

        void logView_GetLineEditor(object sender, LineExpand_Event e)
        {
            MultipleRecorder mr = new MultipleRecorder();

            // Column index 3 holds the query text; it is hidden here, but mr_GetLineEditor reads
            // it by position through getRowValue(e.RowIndex, 3), so reordering these headers would
            // make it show a different column.
            ColumnHeader[] ch = new ColumnHeader[] {
                new ColumnHeader("Updated By", EditControl.NotEditable, 70),
                new ColumnHeader("Date Updated", EditControl.NotEditable, 130),
                new ColumnHeader("Time Updated", EditControl.NotEditable, 80),
                new ColumnHeader("Query Executed", EditControl.NotEditable, 400),
            };
            ch[3].Visible = false;

            mr.ColumnHeaders = ch;
            mr.EnableRowDelete = false;
            mr.EnableRowInsert = false;
            mr.UseLineEditor = true;

            /* Collect details of queries executed during the selected log period */
            mr.GetLineEditor += new EventHandler<LineExpand_Event>(mr_GetLineEditor);
            // Details are filtered by the same table, account, grouping and date used for the
            // groups, plus e.RowKey of the group row being expanded.
            mr.DataSource = Utilities.SharedRoutines.getMonitorLogDetails(
                            _logTable,
                            _logAcct,
                            _logGroup,
                            cboDate.DateValue,
                            e.RowKey);

            e.Editor = mr;
        }
        void mr_GetLineEditor(object sender, LineExpand_Event e)
        {
            MultipleRecorder mr = new MultipleRecorder();

            ColumnHeader[] ch = new ColumnHeader[] {
                new ColumnHeader("Query Executed", EditControl.NotEditable, 400),
            };

            mr.ColumnHeaders = ch;
            mr.EnableRowDelete = false;
            mr.EnableRowInsert = false;
            mr.UseLineEditor = false;
            // The sender is the second-level recorder that raised the expand event, so the query
            // text comes from the row clicked there; with UseLineEditor false, the nesting stops
            // at this level.
            mr.AddNewRow(new string[] { ((MultipleRecorder)sender).getRowValue(e.RowIndex, 3).ToString() });

            e.Editor = mr;
        }

            #region PROPERTIES
        public string DataTable
        {
            get { return this._logTable; }
            set { this._logTable = value; }
        }
        public Utilities.MonitorLog_Groups DataGrouping
        {
            get { return this._logGroup; }
            set { this._logGroup = value; }
        }
        /// <summary>
        /// Assigning this property, even with an unchanged value, reloads the tree.
        /// </summary>
        internal string AccountCode
        {
            get
            {
                return _logAcct;
            }
            set
            {
                // The field is stored before the reload so that LoadLoggingData queries with the
                // new account.
                _logAcct = value;
                LoadLoggingData();
            }
        }
        #endregion
            #region PRIVATE METHODS
            /// <summary>
            /// Reads all four settings at call time, so a changed date or grouping takes effect
            /// only on the next call.
            /// </summary>
            private void LoadLoggingData()
        {
            logView.DataSource = Utilities.SharedRoutines.getMonitorLogGroups(
                                _logTable,
                                _logAcct,
                                _logGroup,
                                cboDate.DateValue);
        }
        #endregion
        #region EVENT HANDLERS
        private void btnDate_Click(object sender, EventArgs e)
        {
            // The three grouping buttons share OptionGroup "g", so only one stays checked. Setting
            // DataGrouping in code does not update which button is checked.
            _logGroup = Utilities.MonitorLog_Groups.Date;
            LoadLoggingData();
        }
        private void btnTime_Click(object sender, EventArgs e)
        {
            _logGroup = Utilities.MonitorLog_Groups.Time;
            LoadLoggingData();
        }
        private void btnUsers_Click(object sender, EventArgs e)
        {
            _logGroup = Utilities.MonitorLog_Groups.User;
            LoadLoggingData();
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Reloads with the current grouping; this is how a newly entered date in cboDate gets
            // applied.
            LoadLoggingData();
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableMonitor));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.cboDate = new Library.EntryPack();
            this.btnDate = new DevComponents.DotNetBar.ButtonItem();
            this.btnTime = new DevComponents.DotNetBar.ButtonItem();
            this.btnUsers = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnLoad = new DevComponents.DotNetBar.ButtonItem();
            this.logView = new Library.TreeRecorder();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.SuspendLayout();
            //
            // bar1
            //
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.cboDate);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDate,
            this.btnTime,
            this.btnUsers,
            this.controlContainerItem1,
            this.btnLoad});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(699, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            //
            // cboDate
            //
            this.cboDate.AutoSizeBox = true;
            this.cboDate.BackColor = System.Drawing.Color.Transparent;
            this.cboDate.CheckList = false;
            this.cboDate.Customizable = false;
            this.cboDate.DataFieldName = "";
            this.cboDate.DataFieldType = FocusFAPInterfaces.FieldType.dteField;
            this.cboDate.DataTableName = "";
            this.cboDate.DecimalPlaces = 2;
            this.cboDate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboDate.EditorLeftMargin = 75;
            this.cboDate.EditorTopMargin = 15;
            this.cboDate.FieldType = InputPrompt.EntryType.Date;
            this.cboDate.FileFilter = "All File (*.*)|*.*";
            this.cboDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.StandardOpen;
            this.cboDate.FinderCriteriaFieldNames = null;
            this.cboDate.FinderType = EventClasses.FinderPadType.StaticListSelector;
            this.cboDate.ForeColor = System.Drawing.Color.Navy;
            this.cboDate.InitialFolder = "C:\\";
            this.cboDate.Key = null;
            this.cboDate.LabelText = "Back to date:";
            this.cboDate.LabelVisible = true;
            this.cboDate.ListColumnSortable = false;
            this.cboDate.ListColumnTitle = "";
            this.cboDate.Location = new System.Drawing.Point(202, 2);
            this.cboDate.LookupAutoSearchFields = new string[0];
            this.cboDate.LookupCanCreate = false;
            this.cboDate.LookupField1 = "";
            this.cboDate.LookupField2 = "";
            this.cboDate.LookupFilter = "";
            this.cboDate.LookupOtherFields = null;
            this.cboDate.LookupTable = "";
            this.cboDate.MaximumLength = 50;
            this.cboDate.MultiLineText = false;
            this.cboDate.Name = "cboDate";
            this.cboDate.NumericMask = "";
            this.cboDate.NumericMaximum = ((long)(2147483647));
            this.cboDate.NumericMinimum = ((long)(-2147483647));
            this.cboDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDate.Orientation = Library.Orientation.Horizontal;
            this.cboDate.ReadOnly = false;
            this.cboDate.SelectedIndex = -1;
            this.cboDate.Size = new System.Drawing.Size(210, 20);
            this.cboDate.TabIndex = 2;
            this.cboDate.TooltipText = "";
            this.cboDate.Value = "0";
            //
            // btnDate
            //
            this.btnDate.AutoCheckOnClick = true;
            this.btnDate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDate.Checked = true;
            this.btnDate.Image = global::NortaLor.Properties.Resources.calendar1;
            this.btnDate.Name = "btnDate";
            this.btnDate.OptionGroup = "g";
            this.btnDate.Text = "By Date";
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            //
            // btnTime
            //
            this.btnTime.AutoCheckOnClick = true;
            this.btnTime.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTime.Image = global::NortaLor.Properties.Resources.Time;
            this.btnTime.Name = "btnTime";
            this.btnTime.OptionGroup = "g";
            this.btnTime.Text = "By Time";
            this.btnTime.Click += new System.EventHandler(this.btnTime_Click);
            //
            // btnUsers
            //
            this.btnUsers.AutoCheckOnClick = true;
            this.btnUsers.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUsers.Image = global::NortaLor.Properties.Resources.user3;
            this.btnUsers.Name = "btnUsers";
            this.btnUsers.OptionGroup = "g";
            this.btnUsers.Text = "By Users";
            this.btnUsers.Click += new System.EventHandler(this.btnUsers_Click);
            //
            // controlContainerItem1
            //
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.cboDate;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            //
            // btnLoad
            //
            this.btnLoad.BeginGroup = true;
            this.btnLoad.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLoad.Image = global::NortaLor.Properties.Resources.refresh;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "Refresh List";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            //
            // logView
            //
            this.logView.AnchorPoint = new System.Drawing.Point(0, 0);
            this.logView.BackColor = System.Drawing.Color.Transparent;
            this.logView.CancelButtonVisible = false;
            this.logView.CanHandleQuery = true;
            ColumnHeader columnHeader2 = new ColumnHeader();
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.dteField;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.NotEditable;
            columnHeader2.Enabled = true;
            columnHeader2.FinderType = EventClasses.FinderPadType.StaticListSelector;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = ((double)(0));
            columnHeader2.NumericMaximum = ((long)(999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Description";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 400;
            this.logView.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader2};
            this.logView.ColumnsVisible = false;
            this.logView.DataSource = null;
            this.logView.DataTable = null;
            this.logView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logView.DragDropEnabled = false;
            this.logView.EnableRowDelete = false;
            this.logView.EnableRowInsert = false;
            this.logView.FooterHeight = 0;
            this.logView.FooterVisible = false;
            this.logView.HeaderHeight = 21;
            this.logView.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.logView.HorizontalScrollVisible = true;
            this.logView.Location = new System.Drawing.Point(0, 25);
            this.logView.MinimumHeight = 0;
            this.logView.Name = "logView";
            this.logView.ParentGrandGrandKey = null;
            this.logView.ParentGrandKey = null;
            this.logView.ParentKey = null;
            this.logView.PrimaryKey = "ID";
            this.logView.RowCount = 0;
            this.logView.RowHeight = 20;
            this.logView.SecondaryKey = "";
            this.logView.Size = new System.Drawing.Size(699, 541);
            this.logView.TabIndex = 1;
            this.logView.Title = "";
            this.logView.TitleBarVisible = false;
            this.logView.UseLineEditor = true;
            this.logView.VerticalScrollVisible = true;
            //
            // TableMonitor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.logView);
            this.Controls.Add(this.bar1);
            this.Name = "TableMonitor";
            this.Size = new System.Drawing.Size(699, 566);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
