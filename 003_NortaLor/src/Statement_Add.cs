/*
 * Lets the user create account statements from an ageing date, two options and either an account
 * code range or a free filter. The ForSales setter builds the Ledger that all handlers share, so
 * the constructor sets it before wiring the finder lookups and the ledger's release events.
 * Clicking Ok tidies the code range, asks for confirmation, builds the filter and calls
 * CreateStatements. It then reports a positive batch number through NewBatchCreated and closes the
 * hosting form, while release progress shows as balloon tips on a tray icon.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;
using InputPrompt;
using Library;
using Utilities;

namespace NortaLor
{
    internal sealed class Statement_Add : UserControl
    {
        /// <summary>
        /// Built by the ForSales setter; it answers finder queries and creates the statements.
        /// </summary>
        Ledger lg;

        /// <summary>
        /// Backing delegate for NewBatchCreated; it is null while no handler is attached.
        /// </summary>
        EventHandler<Tupple> us;

        private System.ComponentModel.IContainer components;
        private EntryPack cboDate;
        private EntryPack chkIncFull;
        private EntryPack chkOnlyBal;
        private RadioButton radCrit;
        private RadioButton radCode;
        private EntryPack txtCode1;
        private EntryPack txtCrit;
        private EntryPack txtCode2;
        private UltraButton btnOk;
        private UltraGroupBox ultraGroupBox1;
        private NotifyIcon notifyIcon1;

        internal Statement_Add()
        {
            InitializeComponent();
            cboDate.Value = DateTime.Today.ToString();
            // Must run before the lg subscriptions below, because lg stays null until this setter
            // builds it.
            ForSales = true;
            txtCode1.QueryDatabase += Entry_QueryDatabase;
            txtCode2.QueryDatabase += Entry_QueryDatabase;
            txtCrit.QueryDatabase += Entry_QueryDatabase;

            // Entering a code box selects range mode and entering the filter box selects filter
            // mode, so the chosen mode follows the last field used.
            txtCode1.Enter += txtCode1_Enter;
            txtCode2.Enter += txtCode1_Enter;
            txtCrit.Enter += txtCrit_Enter;


            lg.ReleaseAlert += lg_ReleaseAlert;
            lg.ReleaseStart += lg_ReleaseStart;
            lg.ReleaseInProgress += lg_ReleaseInProgress;
            lg.ReleaseEnd += lg_ReleaseEnd;
        }

        internal event EventHandler<Tupple> NewBatchCreated
        {
            add { us = (EventHandler<Tupple>)Delegate.Combine(us, value); }
            remove { us = (EventHandler<Tupple>)Delegate.Remove(us, value);}
        }

        void lg_ReleaseEnd(object sender, EventArgs e)
        {
        }

        void lg_ReleaseAlert(object sender, Tupple e)
        {
            ErrorLogger.Prompt(e.Text);
        }

        void lg_ReleaseStart(object sender, Tupple e)
        {
            // Any exception from setting the tray text or title is ignored.
            try
            {
                notifyIcon1.Text = e.Text;
                notifyIcon1.BalloonTipTitle = e.Text;
            }
            catch { }
        }

        void lg_ReleaseInProgress(object sender, ProgressEvent e)
        {

            // For example, Value 3 and Maximum 10 give "Processed 3 out of 10 record(s).", with a
            // 60000 ms timeout requested.
            notifyIcon1.BalloonTipText = string.Format("Processed {0} out of {1} record(s).", e.Value, e.Maximum);
            notifyIcon1.ShowBalloonTip(60000);
        }
        private void txtCrit_Enter(object sender, EventArgs e)
        {
            radCrit.Checked = true;
        }

        private void txtCode1_Enter(object sender, EventArgs e)
        {
            radCode.Checked = true;
        }

        private void Entry_QueryDatabase(object sender, Finder_Event e)
        {
            // Each finder supplies its own query string, which runs against the current ledger's
            // database.
            e.Records = lg.DATABASE.GetRecordset(e.QueryString);
        }

        internal bool ForSales
        {
            get{return lg.ForSalesLedger;}
            set
            {
                // Each assignment builds a new Ledger, and the getter reads the flag back from it.
                lg = new Utilities.Ledger(value);
            }
        }

        private static string QuoteValue(string value)
        {
            // Doubles single quotes so that O'Neil becomes O''Neil inside the quoted filter
            // literal; null becomes empty.
            return (value ?? "").Replace("'", "''");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (radCode.Checked)
            {
                // A blank end takes the other end's value, so filling one box selects a single
                // code.
                if (txtCode1.Value == "")
                {
                    txtCode1.Value = txtCode2.Value;
                }
                if (txtCode2.Value == "")
                {
                    txtCode2.Value = txtCode1.Value;
                }
                // Ends out of order are swapped, so from "M100" to "A200" becomes from "A200" to
                // "M100".
                if (String.Compare(txtCode2.Value, txtCode1.Value) < 0)
                {
                    string t = txtCode1.Value;
                    txtCode1.Value = txtCode2.Value;
                    txtCode2.Value = t;
                }

                // With both ends blank there is no range, so filter mode is chosen and
                // txtCrit.Value is used instead.
                if (txtCode1.Value == "")
                {
                    if (txtCode2.Value == "")
                    {
                        radCrit.Checked = true;
                    }
                }
            }

            if (ErrorLogger.ConfirmTrue("About to create statements. Proceed?"))
            {
                // Range mode yields an inclusive Dealers.Code range, while filter mode passes the
                // typed text unchanged.
                string filt = radCode.Checked ?
                    string.Format("Dealers.Code >= '{0}' and Dealers.Code <= '{1}'",
                    QuoteValue(txtCode1.Value), QuoteValue(txtCode2.Value)) :
                    txtCrit.Value;

                notifyIcon1.Visible = true;
                
                int newserial = lg.CreateStatements(
                    cboDate.DateValue, chkIncFull.BooleanValue,
                    chkOnlyBal.BooleanValue, filt, null);
                // Only a positive serial is reported as a new batch.
                if (newserial > 0)
                {
                    RaiseNewBatchCreated(newserial);
                }
                // The hosting form closes whether or not a batch was created.
                if (FindForm() != null)
                {
                    FindForm().Close();
                }
            }
        }

        private void RaiseNewBatchCreated(int batchNo)
        {
            if (us != null)
            {
                // Tupple carries the batch number both as a number and as text.
                us((this), new Tupple(batchNo, batchNo.ToString()));
            }
        }

        void Statement_Add_Load(object sender, EventArgs e)
        {
            if (FindForm() != null)
            {
                // Pressing Enter in the hosting form clicks Ok.
                FindForm().AcceptButton = btnOk;
            }
            // The designer leaves the icon visible, so it is hidden here until creation starts.
            notifyIcon1.Visible = false;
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statement_Add));
            radCrit = new RadioButton();
            radCode = new RadioButton();
            btnOk = new UltraButton();
            ultraGroupBox1 = new UltraGroupBox();
            txtCrit = new EntryPack();
            txtCode2 = new EntryPack();
            txtCode1 = new EntryPack();
            notifyIcon1 = new NotifyIcon(components);
            chkOnlyBal = new EntryPack();
            chkIncFull = new EntryPack();
            cboDate = new EntryPack();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).BeginInit();
            ultraGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // radCrit
            // 
            radCrit.AutoSize = true;
            radCrit.Checked = true;
            radCrit.Location = new System.Drawing.Point(6, 98);
            radCrit.Name = "radCrit";
            radCrit.Size = new System.Drawing.Size(111, 17);
            radCrit.TabIndex = 1;
            radCrit.TabStop = true;
            radCrit.Text = "Use account filter.";
            radCrit.UseVisualStyleBackColor = true;
            // 
            // radCode
            // 
            radCode.AutoSize = true;
            radCode.Location = new System.Drawing.Point(6, 19);
            radCode.Name = "radCode";
            radCode.Size = new System.Drawing.Size(146, 17);
            radCode.TabIndex = 0;
            radCode.Text = "Use account code range.";
            radCode.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Location = new System.Drawing.Point(308, 282);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(103, 24);
            btnOk.TabIndex = 4;
            btnOk.Text = "Ok";
            btnOk.Click += btnOk_Click;
            // 
            // ultraGroupBox1
            // 
            ultraGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ultraGroupBox1.Controls.Add(txtCrit);
            ultraGroupBox1.Controls.Add(radCode);
            ultraGroupBox1.Controls.Add(txtCode2);
            ultraGroupBox1.Controls.Add(radCrit);
            ultraGroupBox1.Controls.Add(txtCode1);
            ultraGroupBox1.Location = new System.Drawing.Point(3, 72);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new System.Drawing.Size(408, 157);
            ultraGroupBox1.TabIndex = 6;
            ultraGroupBox1.Text = "Account criteria...";
            ultraGroupBox1.ViewStyle = GroupBoxViewStyle.Office2003;
            // 
            // txtCrit
            // 
            txtCrit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCrit.BackColor = System.Drawing.Color.Transparent;
            txtCrit.CheckList = false;
            txtCrit.Customizable = false;
            txtCrit.DataFieldName = "";
            txtCrit.DataFieldType = FieldType.Text;
            txtCrit.DataTableName = "";
            txtCrit.DecimalPlaces = 2;
            txtCrit.DropDownStyle = DropDownStyle.Default;
            txtCrit.EditorLeftMargin = 91;
            txtCrit.EditorTopMargin = 15;
            txtCrit.FieldType = EntryType.Finder;
            txtCrit.FileFilter = "All File (*.*)|*.*";
            txtCrit.FileSelectionType = FileSelectorType.File;
            txtCrit.FinderCriteriaFieldNames = null;
            txtCrit.FinderType = FinderPadType.Criteria;
            txtCrit.InitialFolder = "C:\\";
            txtCrit.Key = null;
            txtCrit.LabelText = "";
            txtCrit.LabelVisible = false;
            txtCrit.ListColumnTitle = "";
            txtCrit.Location = new System.Drawing.Point(75, 121);
            txtCrit.LookupCanCreate = false;
            txtCrit.LookupField1 = "";
            txtCrit.LookupField2 = "";
            txtCrit.LookupFilter = "";
            txtCrit.LookupOtherFields = null;
            txtCrit.LookupTable = "Dealers";
            txtCrit.MaximumLength = 50;
            txtCrit.MultiLineText = false;
            txtCrit.Name = "txtCrit";
            txtCrit.NumericMask = "";
            txtCrit.NumericMaximum = 2147483647L;
            txtCrit.NumericMinimum = -2147483647L;
            txtCrit.NumericType = NumericType.Integer;
            txtCrit.Orientation = Library.Orientation.Horizontal;
            txtCrit.ReadOnly = false;
            txtCrit.SelectedIndex = -1;
            txtCrit.Size = new System.Drawing.Size(322, 22);
            txtCrit.TabIndex = 4;
            txtCrit.TooltipText = "";
            txtCrit.Value = "";
            // 
            // txtCode2
            // 
            txtCode2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCode2.BackColor = System.Drawing.Color.Transparent;
            txtCode2.CheckList = false;
            txtCode2.Customizable = false;
            txtCode2.DataFieldName = "";
            txtCode2.DataFieldType = FieldType.Text;
            txtCode2.DataTableName = "";
            txtCode2.DecimalPlaces = 2;
            txtCode2.DropDownStyle = DropDownStyle.Default;
            txtCode2.EditorLeftMargin = 91;
            txtCode2.EditorTopMargin = 15;
            txtCode2.FieldType = EntryType.Finder;
            txtCode2.FileFilter = "All File (*.*)|*.*";
            txtCode2.FileSelectionType = FileSelectorType.File;
            txtCode2.FinderCriteriaFieldNames = null;
            txtCode2.FinderType = FinderPadType.Lookup;
            txtCode2.InitialFolder = "C:\\";
            txtCode2.Key = null;
            txtCode2.LabelText = "To Code:";
            txtCode2.LabelVisible = true;
            txtCode2.ListColumnTitle = "";
            txtCode2.Location = new System.Drawing.Point(75, 70);
            txtCode2.LookupCanCreate = false;
            txtCode2.LookupField1 = "Code";
            txtCode2.LookupField2 = "Company";
            txtCode2.LookupFilter = "";
            txtCode2.LookupOtherFields = new string[] { "SurName", "OtherNames", "Address1", "PostCode", "Email", "SponsoredBy", "SAN_No", "Shop_No", "Town", "Type_Code", "AlternativeCode", "Dept", "Country", "EAN_No" };
            txtCode2.LookupTable = "Dealers";
            txtCode2.MaximumLength = 50;
            txtCode2.MultiLineText = false;
            txtCode2.Name = "txtCode2";
            txtCode2.NumericMask = "";
            txtCode2.NumericMaximum = 2147483647L;
            txtCode2.NumericMinimum = -2147483647L;
            txtCode2.NumericType = NumericType.Integer;
            txtCode2.Orientation = Library.Orientation.Horizontal;
            txtCode2.ReadOnly = false;
            txtCode2.SelectedIndex = -1;
            txtCode2.Size = new System.Drawing.Size(322, 22);
            txtCode2.TabIndex = 3;
            txtCode2.TooltipText = "";
            txtCode2.Value = "";
            // 
            // txtCode1
            // 
            txtCode1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCode1.BackColor = System.Drawing.Color.Transparent;
            txtCode1.CheckList = false;
            txtCode1.Customizable = false;
            txtCode1.DataFieldName = "";
            txtCode1.DataFieldType = FieldType.Text;
            txtCode1.DataTableName = "";
            txtCode1.DecimalPlaces = 2;
            txtCode1.DropDownStyle = DropDownStyle.Default;
            txtCode1.EditorLeftMargin = 91;
            txtCode1.EditorTopMargin = 15;
            txtCode1.FieldType = EntryType.Finder;
            txtCode1.FileFilter = "All File (*.*)|*.*";
            txtCode1.FileSelectionType = FileSelectorType.File;
            txtCode1.FinderCriteriaFieldNames = null;
            txtCode1.FinderType = FinderPadType.Lookup;
            txtCode1.InitialFolder = "C:\\";
            txtCode1.Key = null;
            txtCode1.LabelText = "From Code:";
            txtCode1.LabelVisible = true;
            txtCode1.ListColumnTitle = "";
            txtCode1.Location = new System.Drawing.Point(75, 42);
            txtCode1.LookupCanCreate = false;
            txtCode1.LookupField1 = "Code";
            txtCode1.LookupField2 = "Company";
            txtCode1.LookupFilter = "";
            txtCode1.LookupOtherFields = new string[] { "SurName", "OtherNames", "Address1", "PostCode", "Email", "SponsoredBy", "SAN_No", "Shop_No", "Town", "Type_Code", "AlternativeCode", "Dept", "Country", "EAN_No" };
            txtCode1.LookupTable = "Dealers";
            txtCode1.MaximumLength = 50;
            txtCode1.MultiLineText = false;
            txtCode1.Name = "txtCode1";
            txtCode1.NumericMask = "";
            txtCode1.NumericMaximum = 2147483647L;
            txtCode1.NumericMinimum = -2147483647L;
            txtCode1.NumericType = NumericType.Integer;
            txtCode1.Orientation = Library.Orientation.Horizontal;
            txtCode1.ReadOnly = false;
            txtCode1.SelectedIndex = -1;
            txtCode1.Size = new System.Drawing.Size(322, 22);
            txtCode1.TabIndex = 2;
            txtCode1.TooltipText = "";
            txtCode1.Value = "";
            // 
            // notifyIcon1
            // 
            notifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon");
            notifyIcon1.Text = "notifyIcon1";
            notifyIcon1.Visible = true;
            // 
            // chkOnlyBal
            // 
            chkOnlyBal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkOnlyBal.BackColor = System.Drawing.Color.Transparent;
            chkOnlyBal.CheckList = false;
            chkOnlyBal.Customizable = false;
            chkOnlyBal.DataFieldName = "";
            chkOnlyBal.DataFieldType = FieldType.Text;
            chkOnlyBal.DataTableName = "";
            chkOnlyBal.DecimalPlaces = 2;
            chkOnlyBal.DropDownStyle = DropDownStyle.Default;
            chkOnlyBal.EditorLeftMargin = 91;
            chkOnlyBal.EditorTopMargin = 15;
            chkOnlyBal.FieldType = EntryType.CheckBox;
            chkOnlyBal.FileFilter = "All File (*.*)|*.*";
            chkOnlyBal.FileSelectionType = FileSelectorType.File;
            chkOnlyBal.FinderCriteriaFieldNames = null;
            chkOnlyBal.FinderType = FinderPadType.Lookup;
            chkOnlyBal.InitialFolder = "C:\\";
            chkOnlyBal.Key = null;
            chkOnlyBal.LabelText = "Only accounts with balances.";
            chkOnlyBal.LabelVisible = false;
            chkOnlyBal.ListColumnTitle = "";
            chkOnlyBal.Location = new System.Drawing.Point(95, 52);
            chkOnlyBal.LookupCanCreate = false;
            chkOnlyBal.LookupField1 = "";
            chkOnlyBal.LookupField2 = "";
            chkOnlyBal.LookupFilter = "";
            chkOnlyBal.LookupOtherFields = null;
            chkOnlyBal.LookupTable = "";
            chkOnlyBal.MaximumLength = 50;
            chkOnlyBal.MultiLineText = false;
            chkOnlyBal.Name = "chkOnlyBal";
            chkOnlyBal.NumericMask = "";
            chkOnlyBal.NumericMaximum = 2147483647L;
            chkOnlyBal.NumericMinimum = -2147483647L;
            chkOnlyBal.NumericType = NumericType.Integer;
            chkOnlyBal.Orientation = Library.Orientation.Horizontal;
            chkOnlyBal.ReadOnly = false;
            chkOnlyBal.SelectedIndex = -1;
            chkOnlyBal.Size = new System.Drawing.Size(316, 16);
            chkOnlyBal.TabIndex = 2;
            chkOnlyBal.TooltipText = "";
            chkOnlyBal.Value = "True";
            // 
            // chkIncFull
            // 
            chkIncFull.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkIncFull.BackColor = System.Drawing.Color.Transparent;
            chkIncFull.CheckList = false;
            chkIncFull.Customizable = false;
            chkIncFull.DataFieldName = "";
            chkIncFull.DataFieldType = FieldType.Text;
            chkIncFull.DataTableName = "";
            chkIncFull.DecimalPlaces = 2;
            chkIncFull.DropDownStyle = DropDownStyle.Default;
            chkIncFull.EditorLeftMargin = 91;
            chkIncFull.EditorTopMargin = 15;
            chkIncFull.FieldType = EntryType.CheckBox;
            chkIncFull.FileFilter = "All File (*.*)|*.*";
            chkIncFull.FileSelectionType = FileSelectorType.File;
            chkIncFull.FinderCriteriaFieldNames = null;
            chkIncFull.FinderType = FinderPadType.Lookup;
            chkIncFull.InitialFolder = "C:\\";
            chkIncFull.Key = null;
            chkIncFull.LabelText = "Include fully allocated transactions.";
            chkIncFull.LabelVisible = false;
            chkIncFull.ListColumnTitle = "";
            chkIncFull.Location = new System.Drawing.Point(95, 31);
            chkIncFull.LookupCanCreate = false;
            chkIncFull.LookupField1 = "";
            chkIncFull.LookupField2 = "";
            chkIncFull.LookupFilter = "";
            chkIncFull.LookupOtherFields = null;
            chkIncFull.LookupTable = "";
            chkIncFull.MaximumLength = 50;
            chkIncFull.MultiLineText = false;
            chkIncFull.Name = "chkIncFull";
            chkIncFull.NumericMask = "";
            chkIncFull.NumericMaximum = 2147483647L;
            chkIncFull.NumericMinimum = -2147483647L;
            chkIncFull.NumericType = NumericType.Integer;
            chkIncFull.Orientation = Library.Orientation.Horizontal;
            chkIncFull.ReadOnly = false;
            chkIncFull.SelectedIndex = -1;
            chkIncFull.Size = new System.Drawing.Size(316, 15);
            chkIncFull.TabIndex = 1;
            chkIncFull.TooltipText = "";
            chkIncFull.Value = "False";
            // 
            // cboDate
            // 
            cboDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboDate.BackColor = System.Drawing.Color.Transparent;
            cboDate.CheckList = false;
            cboDate.Customizable = false;
            cboDate.DataFieldName = "";
            cboDate.DataFieldType = FieldType.Text;
            cboDate.DataTableName = "";
            cboDate.DecimalPlaces = 2;
            cboDate.DropDownStyle = DropDownStyle.Default;
            cboDate.EditorLeftMargin = 91;
            cboDate.EditorTopMargin = 15;
            cboDate.FieldType = EntryType.Date;
            cboDate.FileFilter = "All File (*.*)|*.*";
            cboDate.FileSelectionType = FileSelectorType.File;
            cboDate.FinderCriteriaFieldNames = null;
            cboDate.FinderType = FinderPadType.Lookup;
            cboDate.InitialFolder = "C:\\";
            cboDate.Key = null;
            cboDate.LabelText = "Age as at:";
            cboDate.LabelVisible = true;
            cboDate.ListColumnTitle = "";
            cboDate.Location = new System.Drawing.Point(3, 3);
            cboDate.LookupCanCreate = false;
            cboDate.LookupField1 = "";
            cboDate.LookupField2 = "";
            cboDate.LookupFilter = "";
            cboDate.LookupOtherFields = null;
            cboDate.LookupTable = "";
            cboDate.MaximumLength = 50;
            cboDate.MultiLineText = false;
            cboDate.Name = "cboDate";
            cboDate.NumericMask = "";
            cboDate.NumericMaximum = 2147483647L;
            cboDate.NumericMinimum = -2147483647L;
            cboDate.NumericType = NumericType.Integer;
            cboDate.Orientation = Library.Orientation.Horizontal;
            cboDate.ReadOnly = false;
            cboDate.SelectedIndex = -1;
            cboDate.Size = new System.Drawing.Size(408, 22);
            cboDate.TabIndex = 0;
            cboDate.TooltipText = "";
            cboDate.Value = "0";
            // 
            // Statement_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(ultraGroupBox1);
            Controls.Add(btnOk);
            Controls.Add(chkOnlyBal);
            Controls.Add(chkIncFull);
            Controls.Add(cboDate);
            Name = "Statement_Add";
            Size = new System.Drawing.Size(414, 311);
            Load += Statement_Add_Load;
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ultraGroupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }

}
