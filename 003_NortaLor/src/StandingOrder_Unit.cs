/*
 * A WinForms control for editing one customer's standing order: the account code, expiry date,
 * order type, stock source, line reference and a checkable list of categories with quantities.
 * Picking an account, whether typed in or set through AccountCode, reloads the entry fields
 * through EntryProcessor. It then ticks the categories that already have stored quantities and
 * fills any blank fields with defaults. Changing the stock source rebuilds the category list.
 * FillUpdateHandlers turns the current state into a delete of the account's existing rows,
 * followed by one insert for each checked category.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using System;
using System.Collections.Generic;
using System.Data;
using Database;
using Utilities;
using EventClasses;
using System.Linq;
using Library;

namespace NortaLor
{
    internal sealed class StandingOrder_Unit : UserControl
    {
        /// <summary>
        /// The processor is bound to panel1, which holds the expiry, type, reference and source
        /// fields. The handlers are attached after InitializeComponent because the controls must
        /// exist first.
        /// </summary>
        internal StandingOrder_Unit()
        {
            InitializeComponent();

            processor = new EntryProcessor(this.panel1);
            this.cboFrom.SelectionChanged += cboFrom_SelectionChanged;
            txtCode.QueryDatabase += txtCode_QueryDatabase;
            txtCode.ItemSelected += txtCode_ItemSelected;

            this.lvCatg.ItemExitingEditMode += lvCatg_ItemExitingEditMode;
            lvCatg.MouseUp += lvCatg_MouseUp;
        }

        private void lvCatg_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Rejects a non-numeric quantity and keeps the editor open. An accepted value such as "12"
        /// also checks the item, so FillUpdateHandlers will write a row for it.
        /// </summary>
        void lvCatg_ItemExitingEditMode(object sender, Infragistics.Win.UltraWinListView.ItemExitingEditModeEventArgs e)
        {
            if (!SharedRoutines.IsNumeric(e.Editor.Value.ToString()))
            {
                ErrorLogger.ShowTip("Please enter a numeric value.", this.lvCatg);
                e.Cancel = true;
                return;
            }

            e.Item.CheckState = System.Windows.Forms.CheckState.Checked;
        }

        /// <summary>
        /// Runs when the lookup selects a code, including when the AccountCode setter raises the
        /// event. Fields are cleared first so values from the previous account do not remain.
        /// </summary>
        void txtCode_ItemSelected(object sender, EventArgs e)
        {
            processor.ClearEntries();
            if (!processor.LoadRecord("AcctCode", this.AccountCode, null))
            {
                if (!NewAccount)//We know there is a value in the AccountCode field.
                {
                    AccountCode = "";//Therefore it was just not found in the db. So we want to clear it.
                }
            }
            else//We know that we do have a record for the account code.
            {
                // Column 0 of each returned row is matched against the list items and column 1
                // becomes the item's value. Rows whose category is not in the current list are
                // skipped.
                DataSet results = stand.getStandingOrderQty(AccountCode);
                if (results != null)
                {
                    if (results.Tables.Count > 0)
                    {
                        foreach (DataRow row in results.Tables[0].Rows)
                        {
                            int i = lvCatg.Items.IndexOf(row[0].ToString());
                            if (i >= 0)
                            {
                                lvCatg.Items[i].Value = row[1].ToString();
                                lvCatg.Items[i].CheckState = System.Windows.Forms.CheckState.Checked;
                            }
                        }
                    }
                }
            }
            //Because all other fields might be blank.
            if (this.cboExpire.DateValue <= SharedRoutines.ZeroDate)
            {
                // Fills empty fields with the first option of each combo and today's date, so a
                // save always has usable values.
                this.cboExpire.Value = DateTime.Today.ToString();
            }
            if (this.cboFrom.Value.Trim() == "")
            {
                this.cboFrom.Value = "0";
            }
            if (this.cboType.Value.Trim() == "")
            {
                this.cboType.Value = "0";
            }
            this.cboExpire.Focus();
        }

        private EntryProcessor processor;
        private StandOrder stand = new StandOrder();

        /// <summary>
        /// Setting a non-empty code disables the lookup, which makes NewAccount false, and then
        /// loads that account. Setting an empty code enables the lookup for a new entry.
        /// </summary>
        public string AccountCode
        {
            get
            {
                return this.txtCode.Text;
            }
            set
            {
                this.txtCode.Enabled = value.Trim() == "";
                // The filter is reset to the base each time so the exclusion clause below is not
                // appended again on every set.
                this.txtCode.LookupFilter = sqlFilter;
                if (value.Trim() == "")
                {
                    // Hides accounts that already have standing-order rows for the current
                    // company, so a new entry cannot pick one of them.
                    this.txtCode.LookupFilter += " and Code NOT IN (Select AcctCode from Stand_Ord_Cust where CompanyRecNo = " + DatabaseHandlers.CompanyCode.ToString() + ")";
                }
                this.txtCode.Text = value;
                if (value.Trim() != "")
                {
                    this.txtCode.RaiseItemSelectionEvent();
                }
            }
        }
        /// <summary>
        /// Base lookup filter for the code field.
        /// </summary>
        private string sqlFilter = " BizRelate < 2 and (AcctType = 'SL' or AcctType = 'CT')";

        void cboFrom_SelectionChanged(object sender, EventArgs e)
        {
            // IntegerValue is the key of the chosen source option, 0 to 2, which selects which
            // category listing fills lvCatg.
            SharedRoutines.PopulateView(this.stand.getCategoryListing(cboFrom.IntegerValue), this.lvCatg, "", true, "Code");
        }

        void txtCode_QueryDatabase(object sender, Finder_Event e)
        {
            // Lookup queries from the code field are run against the StandOrder object's database.
            e.Records = this.stand.DATABASE.GetRecordset(e.QueryString);
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the box's state to every item, whether it is currently checked or not.
            foreach (UltraListViewItem item in lvCatg.Items)
            {
                item.CheckState = chkAll.Checked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
            }
        }

        private void StandingOrder_Unit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// True only while the code field is enabled, that is after AccountCode was set to an empty
        /// value.
        /// </summary>
        internal bool NewAccount
        {
            get
            {
                return this.txtCode.Enabled;
            }
        }

        /// <summary>
        /// Adds nothing when no code is entered. The delete is queued before the inserts so the new
        /// rows replace the stored ones. With no items checked, only the delete is queued.
        /// </summary>
        internal void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            if (this.txtCode.Text.Trim() != "")
            {
                if (cboType.Value.Trim() == "")
                {
                    cboType.Value = "0";
                }
                QueryHandler qh = new QueryHandler("Stand_Ord_Cust", FocusFAPInterfaces.QueryType.Delete);
                qh.AddWhereClause(FocusFAPInterfaces.Relation.None, FocusFAPInterfaces.Brackets.None, "CompanyRecNo", 
                    FocusFAPInterfaces.Condition.Equal_To 
                    , Database.DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Int_No);

                qh.AddWhereClause(FocusFAPInterfaces.Relation.And, FocusFAPInterfaces.Brackets.None, "AcctCode",
                    FocusFAPInterfaces.Condition.Equal_To
                    , this.txtCode.Text, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Char_Field);
                qhs.Add(qh);

                foreach (UltraListViewItem item in this.lvCatg.CheckedItems)
                {
                    qh = new QueryHandler("Stand_Ord_Cust", FocusFAPInterfaces.QueryType.Insert);
                    qh.AddParameter("CompanyRecNo", Database.DatabaseHandlers.CompanyCode, FocusFAPInterfaces.FieldType.Int_No);
                    qh.AddParameter("AcctCode", this.txtCode.Value, FocusFAPInterfaces.FieldType.Char_Field);
                    qh.AddParameter("Cust_Ref",this.cboRef.Value, FocusFAPInterfaces.FieldType.Char_Field);
                    // The quantity comes from the item text and the description from its first
                    // sub-item. Header fields are repeated on every row.
                    qh.AddParameter("Qty", item.Text, FocusFAPInterfaces.FieldType.Int_No);
                    qh.AddParameter("Description", item.SubItems[0].Text, FocusFAPInterfaces.FieldType.Char_Field);

                    qh.AddParameter("stkClass", this.cboFrom.IntegerValue, FocusFAPInterfaces.FieldType.Int_No);
                    qh.AddParameter("DocType", this.cboType.IntegerValue, FocusFAPInterfaces.FieldType.Int_No);
                    qh.AddParameter("ExpireDate", this.cboExpire.DateValue, FocusFAPInterfaces.FieldType.Date_Value);


                    qhs.Add(qh);
                }
            }
        }

        private void lvCatg_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinListView.UltraListView lvCatg;
        private System.Windows.Forms.CheckBox chkAll;
        private Library.EntryPack txtCode;
        private System.Windows.Forms.Panel panel1;
        private Library.EntryPack cboFrom;
        private Library.EntryPack cboType;
        private Library.EntryPack cboRef;
        private Library.EntryPack cboExpire;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The source keys 0 to 2 and the type keys 0 to 1 set here are the integers saved as
        /// stkClass and DocType.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            EventClasses.Tupple tupple4 = new EventClasses.Tupple();
            EventClasses.Tupple tupple5 = new EventClasses.Tupple();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvCatg = new Infragistics.Win.UltraWinListView.UltraListView();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboFrom = new Library.EntryPack();
            this.cboType = new Library.EntryPack();
            this.cboRef = new Library.EntryPack();
            this.cboExpire = new Library.EntryPack();
            this.txtCode = new Library.EntryPack();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvCatg)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.lvCatg);
            this.panel3.Controls.Add(this.chkAll);
            this.panel3.Location = new System.Drawing.Point(13, 165);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(508, 398);
            this.panel3.TabIndex = 12;
            // 
            // lvCatg
            // 
            appearance1.Image = global::NortaLor.Properties.Resources.order;
            this.lvCatg.Appearance = appearance1;
            this.lvCatg.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.Image = global::NortaLor.Properties.Resources.order;
            this.lvCatg.ItemSettings.ActiveAppearance = appearance2;
            this.lvCatg.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.True;
            appearance3.Image = global::NortaLor.Properties.Resources.order;
            this.lvCatg.ItemSettings.Appearance = appearance3;
            this.lvCatg.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.lvCatg.Location = new System.Drawing.Point(0, 17);
            this.lvCatg.MainColumn.Width = 80;
            this.lvCatg.Name = "lvCatg";
            this.lvCatg.Size = new System.Drawing.Size(508, 381);
            this.lvCatg.TabIndex = 1;
            this.lvCatg.Text = "ultraListView1";
            this.lvCatg.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvCatg.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.lvCatg.ViewSettingsDetails.FullRowSelect = true;
            this.lvCatg.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.lvCatg_ItemActivated);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkAll.Location = new System.Drawing.Point(0, 0);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(508, 17);
            this.chkAll.TabIndex = 0;
            this.chkAll.Text = "Select/Deselect All";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cboFrom);
            this.panel1.Controls.Add(this.cboType);
            this.panel1.Controls.Add(this.cboRef);
            this.panel1.Controls.Add(this.cboExpire);
            this.panel1.Location = new System.Drawing.Point(3, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(528, 126);
            this.panel1.TabIndex = 13;
            // 
            // cboFrom
            // 
            this.cboFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFrom.AutoSizeBox = true;
            this.cboFrom.AutoSort = true;
            this.cboFrom.BackColor = System.Drawing.Color.Transparent;
            this.cboFrom.Canceled = false;
            this.cboFrom.CheckList = false;
            this.cboFrom.Customizable = false;
            this.cboFrom.DataFieldName = "stkClass";
            this.cboFrom.DataFieldType = FocusFAPInterfaces.FieldType.Int_No;
            this.cboFrom.DataTableName = "Stand_Ord_Cust";
            this.cboFrom.DecimalPlaces = 2;
            this.cboFrom.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboFrom.EditorLeftMargin = 91;
            this.cboFrom.EditorTopMargin = 15;
            this.cboFrom.FieldType = InputPrompt.EntryType.Combo;
            this.cboFrom.FileFilter = "All File (*.*)|*.*";
            this.cboFrom.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboFrom.FinderCriteriaFieldNames = null;
            this.cboFrom.FinderType = EventClasses.FinderPadType.Standard;
            this.cboFrom.InitialFolder = "C:\\";
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "SERIES TITLES";
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "STOCK GROUPS";
            tupple3.Key = "2";
            tupple3.Tag = null;
            tupple3.Text = "SUBJECTS";
            this.cboFrom.Items = new EventClasses.Tupple[] {
        tupple1,
        tupple2,
        tupple3};
            this.cboFrom.Key = null;
            this.cboFrom.LabelText = "Order stock from:";
            this.cboFrom.LabelVisible = true;
            this.cboFrom.ListColumnSortable = false;
            this.cboFrom.ListColumnTitle = "";
            this.cboFrom.Location = new System.Drawing.Point(9, 93);
            this.cboFrom.LookupAutoSearchFields = new string[0];
            this.cboFrom.LookupCanCreate = false;
            this.cboFrom.LookupField1 = "";
            this.cboFrom.LookupField2 = "";
            this.cboFrom.LookupFilter = "";
            this.cboFrom.LookupOtherFields = null;
            this.cboFrom.LookupTable = "";
            this.cboFrom.MaximumLength = 50;
            this.cboFrom.MultiLineText = false;
            this.cboFrom.Name = "cboFrom";
            this.cboFrom.NumericMask = "";
            this.cboFrom.NumericMaximum = ((long)(2147483647));
            this.cboFrom.NumericMinimum = ((long)(-2147483647));
            this.cboFrom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboFrom.Orientation = Library.Orientation.Horizontal;
            this.cboFrom.ReadOnly = false;
            this.cboFrom.SelectedIndex = 0;
            this.cboFrom.Size = new System.Drawing.Size(510, 21);
            this.cboFrom.TabIndex = 15;
            this.cboFrom.TooltipText = "";
            this.cboFrom.Value = "0";
            // 
            // cboType
            // 
            this.cboType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboType.AutoSizeBox = true;
            this.cboType.AutoSort = true;
            this.cboType.BackColor = System.Drawing.Color.Transparent;
            this.cboType.Canceled = false;
            this.cboType.CheckList = false;
            this.cboType.Customizable = false;
            this.cboType.DataFieldName = "DocType";
            this.cboType.DataFieldType = FocusFAPInterfaces.FieldType.Int_No;
            this.cboType.DataTableName = "Stand_Ord_Cust";
            this.cboType.DecimalPlaces = 2;
            this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboType.EditorLeftMargin = 91;
            this.cboType.EditorTopMargin = 15;
            this.cboType.FieldType = InputPrompt.EntryType.Combo;
            this.cboType.FileFilter = "All File (*.*)|*.*";
            this.cboType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboType.FinderCriteriaFieldNames = null;
            this.cboType.FinderType = EventClasses.FinderPadType.Standard;
            this.cboType.InitialFolder = "C:\\";
            tupple4.Key = "0";
            tupple4.Tag = null;
            tupple4.Text = "INVOICE";
            tupple5.Key = "1";
            tupple5.Tag = null;
            tupple5.Text = "PROFORMA";
            this.cboType.Items = new EventClasses.Tupple[] {
        tupple4,
        tupple5};
            this.cboType.Key = null;
            this.cboType.LabelText = "Order Type:";
            this.cboType.LabelVisible = true;
            this.cboType.ListColumnSortable = false;
            this.cboType.ListColumnTitle = "";
            this.cboType.Location = new System.Drawing.Point(9, 66);
            this.cboType.LookupAutoSearchFields = new string[0];
            this.cboType.LookupCanCreate = false;
            this.cboType.LookupField1 = "";
            this.cboType.LookupField2 = "";
            this.cboType.LookupFilter = "";
            this.cboType.LookupOtherFields = null;
            this.cboType.LookupTable = "";
            this.cboType.MaximumLength = 50;
            this.cboType.MultiLineText = false;
            this.cboType.Name = "cboType";
            this.cboType.NumericMask = "";
            this.cboType.NumericMaximum = ((long)(2147483647));
            this.cboType.NumericMinimum = ((long)(-2147483647));
            this.cboType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboType.Orientation = Library.Orientation.Horizontal;
            this.cboType.ReadOnly = false;
            this.cboType.SelectedIndex = 0;
            this.cboType.Size = new System.Drawing.Size(510, 21);
            this.cboType.TabIndex = 14;
            this.cboType.TooltipText = "";
            this.cboType.Value = "0";
            // 
            // cboRef
            // 
            this.cboRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRef.AutoSizeBox = true;
            this.cboRef.AutoSort = true;
            this.cboRef.BackColor = System.Drawing.Color.Transparent;
            this.cboRef.Canceled = false;
            this.cboRef.CheckList = false;
            this.cboRef.Customizable = false;
            this.cboRef.DataFieldName = "Cust_Ref";
            this.cboRef.DataFieldType = FocusFAPInterfaces.FieldType.Char_Field;
            this.cboRef.DataTableName = "Stand_Ord_Cust";
            this.cboRef.DecimalPlaces = 2;
            this.cboRef.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboRef.EditorLeftMargin = 91;
            this.cboRef.EditorTopMargin = 15;
            this.cboRef.FieldType = InputPrompt.EntryType.Text;
            this.cboRef.FileFilter = "All File (*.*)|*.*";
            this.cboRef.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboRef.FinderCriteriaFieldNames = null;
            this.cboRef.FinderType = EventClasses.FinderPadType.Standard;
            this.cboRef.InitialFolder = "C:\\";
            this.cboRef.Items = new EventClasses.Tupple[0];
            this.cboRef.Key = null;
            this.cboRef.LabelText = "Order Line Ref:";
            this.cboRef.LabelVisible = true;
            this.cboRef.ListColumnSortable = false;
            this.cboRef.ListColumnTitle = "";
            this.cboRef.Location = new System.Drawing.Point(9, 39);
            this.cboRef.LookupAutoSearchFields = new string[0];
            this.cboRef.LookupCanCreate = false;
            this.cboRef.LookupField1 = "";
            this.cboRef.LookupField2 = "";
            this.cboRef.LookupFilter = "";
            this.cboRef.LookupOtherFields = null;
            this.cboRef.LookupTable = "";
            this.cboRef.MaximumLength = 50;
            this.cboRef.MultiLineText = false;
            this.cboRef.Name = "cboRef";
            this.cboRef.NumericMask = "";
            this.cboRef.NumericMaximum = ((long)(2147483647));
            this.cboRef.NumericMinimum = ((long)(-2147483647));
            this.cboRef.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRef.Orientation = Library.Orientation.Horizontal;
            this.cboRef.ReadOnly = false;
            this.cboRef.SelectedIndex = -1;
            this.cboRef.Size = new System.Drawing.Size(510, 21);
            this.cboRef.TabIndex = 13;
            this.cboRef.TooltipText = "";
            this.cboRef.Value = "";
            // 
            // cboExpire
            // 
            this.cboExpire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboExpire.AutoSizeBox = true;
            this.cboExpire.AutoSort = true;
            this.cboExpire.BackColor = System.Drawing.Color.Transparent;
            this.cboExpire.Canceled = false;
            this.cboExpire.CheckList = false;
            this.cboExpire.Customizable = false;
            this.cboExpire.DataFieldName = "ExpireDate";
            this.cboExpire.DataFieldType = FocusFAPInterfaces.FieldType.Date_Value;
            this.cboExpire.DataTableName = "Stand_Ord_Cust";
            this.cboExpire.DecimalPlaces = 2;
            this.cboExpire.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboExpire.EditorLeftMargin = 91;
            this.cboExpire.EditorTopMargin = 15;
            this.cboExpire.FieldType = InputPrompt.EntryType.Date;
            this.cboExpire.FileFilter = "All File (*.*)|*.*";
            this.cboExpire.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboExpire.FinderCriteriaFieldNames = null;
            this.cboExpire.FinderType = EventClasses.FinderPadType.Standard;
            this.cboExpire.InitialFolder = "C:\\";
            this.cboExpire.Items = new EventClasses.Tupple[0];
            this.cboExpire.Key = null;
            this.cboExpire.LabelText = "Expires when?";
            this.cboExpire.LabelVisible = true;
            this.cboExpire.ListColumnSortable = false;
            this.cboExpire.ListColumnTitle = "";
            this.cboExpire.Location = new System.Drawing.Point(9, 12);
            this.cboExpire.LookupAutoSearchFields = new string[0];
            this.cboExpire.LookupCanCreate = false;
            this.cboExpire.LookupField1 = "";
            this.cboExpire.LookupField2 = "";
            this.cboExpire.LookupFilter = "";
            this.cboExpire.LookupOtherFields = null;
            this.cboExpire.LookupTable = "";
            this.cboExpire.MaximumLength = 50;
            this.cboExpire.MultiLineText = false;
            this.cboExpire.Name = "cboExpire";
            this.cboExpire.NumericMask = "";
            this.cboExpire.NumericMaximum = ((long)(2147483647));
            this.cboExpire.NumericMinimum = ((long)(-2147483647));
            this.cboExpire.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboExpire.Orientation = Library.Orientation.Horizontal;
            this.cboExpire.ReadOnly = false;
            this.cboExpire.SelectedIndex = -1;
            this.cboExpire.Size = new System.Drawing.Size(510, 21);
            this.cboExpire.TabIndex = 12;
            this.cboExpire.TooltipText = "";
            this.cboExpire.Value = "0";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.AutoSizeBox = true;
            this.txtCode.AutoSort = true;
            this.txtCode.BackColor = System.Drawing.Color.Transparent;
            this.txtCode.Canceled = false;
            this.txtCode.CheckList = false;
            this.txtCode.Customizable = false;
            this.txtCode.DataFieldName = "";
            this.txtCode.DataFieldType = FocusFAPInterfaces.FieldType.Char_Field;
            this.txtCode.DataTableName = "";
            this.txtCode.DecimalPlaces = 2;
            this.txtCode.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCode.EditorLeftMargin = 91;
            this.txtCode.EditorTopMargin = 15;
            this.txtCode.FieldType = InputPrompt.EntryType.Lookup;
            this.txtCode.FileFilter = "All File (*.*)|*.*";
            this.txtCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtCode.FinderCriteriaFieldNames = null;
            this.txtCode.FinderType = EventClasses.FinderPadType.Standard;
            this.txtCode.InitialFolder = "C:\\";
            this.txtCode.Items = new EventClasses.Tupple[0];
            this.txtCode.Key = null;
            this.txtCode.LabelText = "Account Code:";
            this.txtCode.LabelVisible = true;
            this.txtCode.ListColumnSortable = false;
            this.txtCode.ListColumnTitle = "";
            this.txtCode.Location = new System.Drawing.Point(12, 12);
            this.txtCode.LookupAutoSearchFields = new string[0];
            this.txtCode.LookupCanCreate = false;
            this.txtCode.LookupField1 = "Code";
            this.txtCode.LookupField2 = "Company";
            this.txtCode.LookupFilter = "(AcctType = 'SL' or AcctType = 'CT') and BizRelate < 2";
            this.txtCode.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.txtCode.LookupTable = "Dealers";
            this.txtCode.MaximumLength = 50;
            this.txtCode.MultiLineText = false;
            this.txtCode.Name = "txtCode";
            this.txtCode.NumericMask = "";
            this.txtCode.NumericMaximum = ((long)(2147483647));
            this.txtCode.NumericMinimum = ((long)(-2147483647));
            this.txtCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCode.Orientation = Library.Orientation.Horizontal;
            this.txtCode.ReadOnly = false;
            this.txtCode.SelectedIndex = -1;
            this.txtCode.Size = new System.Drawing.Size(510, 21);
            this.txtCode.TabIndex = 7;
            this.txtCode.TooltipText = "";
            this.txtCode.Value = "";
            // 
            // StandingOrder_Unit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.txtCode);
            this.Name = "StandingOrder_Unit";
            this.Size = new System.Drawing.Size(530, 568);
            this.Load += new System.EventHandler(this.StandingOrder_Unit_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvCatg)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
