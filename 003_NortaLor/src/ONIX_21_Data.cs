/*
 * Runs up to two maintenance jobs from one Execute button: importing a CSV code list through the
 * shared Utilities.ONIX2_1 controller, and setting one notification type on stock records picked
 * in a lookup. Each job's checkbox shows or hides its inputs. The Execute handler needs at least
 * one job ticked and a confirmation. It then runs the ticked jobs in order, import first, under a
 * wait cursor and a tray icon, unticks them and closes the hosting form. Import progress arrives
 * as events and is shown as balloon tips.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;

namespace NortaLor
{
    /// <summary>
    /// Imports an ONIX Codelist file (downloaded from the BIC website), or
    /// resets the Notification types for a range of books.
    /// </summary>
    public class ONIX_21_Data : UserControl
    {
        private IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Library.EntryPack txtReset;
        private Library.EntryPack cboReset;
        private UltraCheckEditor chkReset;
        private Library.EntryPack txtCodes;
        private UltraCheckEditor chkCodes;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Infragistics.Win.Misc.UltraButton btnExecUtil;
        /// <summary>
        /// One controller serves the whole control: it fills the notification combo, answers lookup
        /// queries through its DATABASE, and runs both jobs.
        /// </summary>
        private Utilities.ONIX2_1 DataController = new Utilities.ONIX2_1();
        private NotifyIcon notifyIcon1;

        #region Public Properties

        private Utilities.OnixScreenType _onixType;

        internal Utilities.OnixScreenType OnixType
        {
            get { return _onixType; }
            set { _onixType = value; }
        }

        #endregion

        public ONIX_21_Data()
        {
            InitializeComponent();

            //load notification types
            SharedDialogs.PopulateCombo(DataController.getNotificationTypes(), cboReset);

            //default csv filename
            String filename = Commons.CommonRoutines.ApplicationPath + @"\ONIX_BookProduct_CodeLists.csv";

            // The default CSV path is the application folder plus a fixed file name, and the file
            // picker opens in that same folder.
            txtCodes.Value = filename;
            txtCodes.InitialFolder = Commons.CommonRoutines.ApplicationPath;

            //assign the lookup querying
            this.txtReset.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(txtReset_QueryDatabase);
        }

        #region Control Events

        private void txtReset_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            // The lookup control builds the query text itself; this handler only runs it and hands
            // the recordset back through the event args.
            e.Records = DataController.DATABASE.GetRecordset(e.QueryString);
        }

        private void chkCodes_CheckedChanged(object sender, EventArgs e)
        {
            txtCodes.Visible = chkCodes.Checked;
        }

        private void chkReset_CheckedChanged(object sender, EventArgs e)
        {
            cboReset.Visible = chkReset.Checked;
            txtReset.Visible = chkReset.Checked;
        }

        private void btnExecUtil_Click(object sender, EventArgs e)
        {
            #region Begin Checks

            // The method returns here, before the cursor or tray icon change, so nothing needs
            // restoring.
            if (chkCodes.Checked == false && chkReset.Checked == false)
            {
                Utilities.ErrorLogger.Prompt("Sorry, there is no selected utility to run. Can not proceed.");
                return;
            }

            if (Utilities.ErrorLogger.ConfirmTrue("About to run selected utilities...\r\nProceed?") == false)
            {
                return;
            }

            #endregion


            // set busy cursor
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            notifyIcon1.Visible = true;

            #region Onix Review

            if (chkCodes.Checked == true)
            {
                // The handler is attached just before the import so that progress events raised
                // during it reach onx_ReleaseInProgress.
                DataController.ReleaseInProgress += new EventHandler<EventClasses.ProgressEvent>(onx_ReleaseInProgress);
                DataController.ImportOnixCodes(txtCodes.Value);
                // Unticking fires chkCodes_CheckedChanged, which hides the file box again.
                chkCodes.Checked = false;
            }

            #endregion

            #region Reset Notification Types

            if (chkReset.Checked == true)
            {
                // This passes the chosen notification type and the stock records value picked in
                // the lookup.
                bool pass = DataController.SetNotificationType(cboReset.Value, txtReset.Value);
                chkReset.Checked = false;
            }
            #endregion

            this.Cursor = System.Windows.Forms.Cursors.Default;
            notifyIcon1.Visible = false;

            // FindForm returns null when the control is not on a form, so Close is called only
            // when a form exists.
            if (this.FindForm() != null)
            {
                this.FindForm().Close();
            }
        }

        private void onx_ReleaseInProgress(object sender, EventClasses.ProgressEvent e)
        {
            notifyIcon1.Text = "Importing Onix Code List";
            // For example, Value 250 and Maximum 1000 give "250 out of 1000 rows imported."; each
            // tip is asked to stay for 60000 ms.
            notifyIcon1.BalloonTipText = String.Format("{0} out of {1} rows imported.", e.Value, e.Maximum);
            notifyIcon1.ShowBalloonTip(60000);
        }

        #endregion

        #region Designer generated code
        protected override void Dispose(bool disposing)
        {
            // The components container was passed to the NotifyIcon when it was created, so
            // disposing it also disposes the tray icon.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ONIX_21_Data));
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtReset = new Library.EntryPack();
            this.cboReset = new Library.EntryPack();
            this.chkReset = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtCodes = new Library.EntryPack();
            this.chkCodes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.btnExecUtil = new Infragistics.Win.Misc.UltraButton();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.txtReset);
            this.panelEx3.Controls.Add(this.cboReset);
            this.panelEx3.Controls.Add(this.chkReset);
            this.panelEx3.Controls.Add(this.txtCodes);
            this.panelEx3.Controls.Add(this.chkCodes);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Padding = new System.Windows.Forms.Padding(7);
            this.panelEx3.Size = new System.Drawing.Size(541, 401);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 6;
            // 
            // txtReset
            // 
            this.txtReset.AutoSizeBox = true;
            this.txtReset.BackColor = System.Drawing.Color.Transparent;
            this.txtReset.CheckList = false;
            this.txtReset.Customizable = false;
            this.txtReset.DataFieldName = "";
            this.txtReset.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtReset.DataTableName = "";
            this.txtReset.DecimalPlaces = 2;
            this.txtReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtReset.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtReset.EditorLeftMargin = 160;
            this.txtReset.EditorTopMargin = 15;
            this.txtReset.FieldType = InputPrompt.EntryType.LookUp;
            this.txtReset.FileFilter = "All File (*.*)|*.*";
            this.txtReset.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtReset.FinderCriteriaFieldNames = null;
            this.txtReset.FinderType = EventClasses.FinderPadType.LookUp;
            this.txtReset.InitialFolder = "C:\\";
            this.txtReset.Items = new EventClasses.Tupple[0];
            this.txtReset.Key = null;
            this.txtReset.LabelText = "Stock records to update";
            this.txtReset.LabelVisible = true;
            this.txtReset.ListColumnSortable = false;
            this.txtReset.ListColumnTitle = "";
            this.txtReset.Location = new System.Drawing.Point(7, 96);
            this.txtReset.LookupAutoSearchFields = new string[0];
            this.txtReset.LookupCanCreate = false;
            this.txtReset.LookupField1 = "Code";
            this.txtReset.LookupField2 = "BKTitle";
            this.txtReset.LookupFilter = "";
            this.txtReset.LookupOtherFields = new string[] {
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            this.txtReset.LookupTable = "Stock_Rec";
            this.txtReset.MaximumLength = 50;
            this.txtReset.MultiLineText = false;
            this.txtReset.Name = "txtReset";
            this.txtReset.NumericMask = "";
            this.txtReset.NumericMaximum = ((long)(2147483647));
            this.txtReset.NumericMinimum = ((long)(-2147483647));
            this.txtReset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtReset.Orientation = Library.Orientation.Horizontal;
            this.txtReset.ReadOnly = false;
            this.txtReset.SelectedIndex = -1;
            this.txtReset.Size = new System.Drawing.Size(527, 21);
            this.txtReset.TabIndex = 5;
            this.txtReset.TooltipText = "";
            this.txtReset.Value = "";
            this.txtReset.Visible = false;
            // 
            // cboReset
            // 
            this.cboReset.AutoSizeBox = true;
            this.cboReset.BackColor = System.Drawing.Color.Transparent;
            this.cboReset.CheckList = false;
            this.cboReset.Customizable = false;
            this.cboReset.DataFieldName = "";
            this.cboReset.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.cboReset.DataTableName = "";
            this.cboReset.DecimalPlaces = 2;
            this.cboReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboReset.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboReset.EditorLeftMargin = 160;
            this.cboReset.EditorTopMargin = 15;
            this.cboReset.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboReset.FileFilter = "All File (*.*)|*.*";
            this.cboReset.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboReset.FinderCriteriaFieldNames = null;
            this.cboReset.FinderType = EventClasses.FinderPadType.ComboBox;
            this.cboReset.InitialFolder = "C:\\";
            this.cboReset.Items = new EventClasses.Tupple[0];
            this.cboReset.Key = null;
            this.cboReset.LabelText = "Set to this Type of Notification:";
            this.cboReset.LabelVisible = true;
            this.cboReset.ListColumnSortable = false;
            this.cboReset.ListColumnTitle = "";
            this.cboReset.Location = new System.Drawing.Point(7, 73);
            this.cboReset.LookupAutoSearchFields = new string[0];
            this.cboReset.LookupCanCreate = false;
            this.cboReset.LookupField1 = "";
            this.cboReset.LookupField2 = "";
            this.cboReset.LookupFilter = "";
            this.cboReset.LookupOtherFields = null;
            this.cboReset.LookupTable = "";
            this.cboReset.MaximumLength = 50;
            this.cboReset.MultiLineText = false;
            this.cboReset.Name = "cboReset";
            this.cboReset.NumericMask = "";
            this.cboReset.NumericMaximum = ((long)(2147483647));
            this.cboReset.NumericMinimum = ((long)(-2147483647));
            this.cboReset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboReset.Orientation = Library.Orientation.Horizontal;
            this.cboReset.ReadOnly = false;
            this.cboReset.SelectedIndex = -1;
            this.cboReset.Size = new System.Drawing.Size(527, 23);
            this.cboReset.TabIndex = 3;
            this.cboReset.TooltipText = "";
            this.cboReset.Value = "";
            this.cboReset.Visible = false;
            // 
            // chkReset
            // 
            this.chkReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkReset.Location = new System.Drawing.Point(7, 51);
            this.chkReset.Name = "chkReset";
            this.chkReset.Size = new System.Drawing.Size(527, 22);
            this.chkReset.TabIndex = 2;
            this.chkReset.Text = "Reset Notification Types";
            this.chkReset.CheckedChanged += new System.EventHandler(this.chkReset_CheckedChanged);
            // 
            // txtCodes
            // 
            this.txtCodes.AutoSizeBox = true;
            this.txtCodes.BackColor = System.Drawing.Color.Transparent;
            this.txtCodes.CheckList = false;
            this.txtCodes.Customizable = false;
            this.txtCodes.DataFieldName = "";
            this.txtCodes.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            this.txtCodes.DataTableName = "";
            this.txtCodes.DecimalPlaces = 2;
            this.txtCodes.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCodes.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtCodes.EditorLeftMargin = 60;
            this.txtCodes.EditorTopMargin = 15;
            this.txtCodes.FieldType = InputPrompt.EntryType.FileName;
            this.txtCodes.FileFilter = "CSV Files (*.csv)|*.csv";
            this.txtCodes.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtCodes.FinderCriteriaFieldNames = null;
            this.txtCodes.FinderType = EventClasses.FinderPadType.ComboBox;
            this.txtCodes.InitialFolder = "C:\\";
            this.txtCodes.Items = new EventClasses.Tupple[0];
            this.txtCodes.Key = null;
            this.txtCodes.LabelText = "CSV File:";
            this.txtCodes.LabelVisible = true;
            this.txtCodes.ListColumnSortable = false;
            this.txtCodes.ListColumnTitle = "";
            this.txtCodes.Location = new System.Drawing.Point(7, 30);
            this.txtCodes.LookupAutoSearchFields = new string[0];
            this.txtCodes.LookupCanCreate = false;
            this.txtCodes.LookupField1 = "";
            this.txtCodes.LookupField2 = "";
            this.txtCodes.LookupFilter = "";
            this.txtCodes.LookupOtherFields = null;
            this.txtCodes.LookupTable = "";
            this.txtCodes.MaximumLength = 50;
            this.txtCodes.MultiLineText = false;
            this.txtCodes.Name = "txtCodes";
            this.txtCodes.NumericMask = "";
            this.txtCodes.NumericMaximum = ((long)(2147483647));
            this.txtCodes.NumericMinimum = ((long)(-2147483647));
            this.txtCodes.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCodes.Orientation = Library.Orientation.Horizontal;
            this.txtCodes.ReadOnly = false;
            this.txtCodes.SelectedIndex = -1;
            this.txtCodes.Size = new System.Drawing.Size(527, 21);
            this.txtCodes.TabIndex = 4;
            this.txtCodes.TooltipText = "";
            this.txtCodes.Value = "";
            this.txtCodes.Visible = false;
            // 
            // chkCodes
            // 
            this.chkCodes.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkCodes.Location = new System.Drawing.Point(7, 7);
            this.chkCodes.Name = "chkCodes";
            this.chkCodes.Size = new System.Drawing.Size(527, 23);
            this.chkCodes.TabIndex = 0;
            this.chkCodes.Text = "Import Onix Codes (downloaded from BIC website)";
            this.chkCodes.CheckedChanged += new System.EventHandler(this.chkCodes_CheckedChanged);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.btnExecUtil);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 401);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(541, 28);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 7;
            // 
            // btnExecUtil
            // 
            this.btnExecUtil.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnExecUtil.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExecUtil.Location = new System.Drawing.Point(420, 0);
            this.btnExecUtil.Name = "btnExecUtil";
            this.btnExecUtil.Size = new System.Drawing.Size(121, 28);
            this.btnExecUtil.TabIndex = 2;
            this.btnExecUtil.Text = "Execute";
            this.btnExecUtil.Click += new System.EventHandler(this.btnExecUtil_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            // 
            // ONIX_21_Data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx4);
            this.Name = "ONIX_21_Data";
            this.Size = new System.Drawing.Size(541, 429);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
