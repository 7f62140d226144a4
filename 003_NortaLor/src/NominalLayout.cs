/*
 * Drives a two-page wizard that creates or edits a named nominal chart and its tree of account
 * classifications. Page one chooses or names the chart and its default flag, and SaveChartRecord
 * stores it before page two can open. Page two edits a four-level tree: top class, class, subclass
 * and nominal code range. Each deeper editor is built on demand when its parent row expands, and
 * hidden headers stamp the chart name, parent keys and company code onto its rows. Any edit sets
 * Modified, which also clears the report grid; View, Classify and Clash save pending edits before
 * they fill that grid, and Finish saves the whole tree in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Library;
using Database;
using Utilities;
using EventClasses;
using FocusFAPInterfaces;
using ColumnHeader = EventClasses.ColumnHeader;


namespace NortaLor
{
    /// <summary>
    /// Cancel and a successful Finish close whatever form FindForm returns; if the control is not
    /// on a form, both buttons do nothing further.
    /// </summary>
    internal sealed class NominalLayout : UserControl
    {
        /// <summary>
        /// Runs the raw query strings that the code finder builds and returns their recordsets.
        /// </summary>
        private DatabaseHandlers DatabaseHandler = new DatabaseHandlers();
        /// <summary>
        /// Backing field for ControlLedger; stays null until the first use of that property.
        /// </summary>
        Utilities.NominalLedger nomLedger;
        /// <summary>
        /// Set by any line change or removal anywhere in the tree; cleared after a successful
        /// SaveChartLayout or when an existing chart is loaded; when still true on dispose, it
        /// triggers Classify.
        /// </summary>
        private bool isModified;
        /// <summary>
        /// Re-entrancy guard for cboLayouts_SelectedIndexChanged, which itself changes the combo's
        /// value and style and presses Design while it runs.
        /// </summary>
        private bool ignoreLoad;

        internal NominalLayout()
        {
            // Designer setup must run first so the controls exist before the handlers below are
            // attached to them.
            InitializeComponent();

			// Column headers for the tree are set in the Load handler, not here, and that handler
			// then loads the charts.
			Load += new EventHandler(NominalLayout_Load);

            this.cboLayouts.SelectionChanged += new EventHandler(this.cboLayouts_SelectedIndexChanged);
            this.chkDefa.ValueChanged += new EventHandler(this.chkDefa_ValueChanged);
            // Expanding a top-class row asks for a child editor; the handler builds the
            // class-level recorder for that row.
            this.mrLayout.GetLineEditor += new EventHandler<LineExpand_Event>(mrLayout_GetLineEditor);
            // Edits on the top level also flag the chart as modified.
            this.mrLayout.LineValueChanged += new EventHandler<RecLine_Event>(this.Chart_Modified);
            this.gridReport1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gridReport1_InitializeLayout);

            this.Leave += new EventHandler(this.NominalLayout_Leave);
            this.VisibleChanged += new EventHandler(NominalLayout_VisibleChanged);
            this.tabSects.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(tabSects_SelectedTabChanged);
            Disposed += new EventHandler(NominalLayout_Disposed);

            // Leaving page one stores the chart record, and that step can cancel the page change.
            this.wizard1.WizardPageChanging += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(wizard1_WizardPageChanging);
            this.wizard1.FinishButtonClick += new System.ComponentModel.CancelEventHandler(wizard1_FinishButtonClick);
            this.wizard1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(wizard1_CancelButtonClick);

            txtCode.ItemSelected += new EventHandler(this.txtCode_ItemSelected);
            // The finder delegates its lookup query to this control's database handler.
            txtCode.QueryDatabase += new EventHandler<Finder_Event>(this.txtCode_QueryDatabase);

        }


        /// <summary>
        /// Fills the finder's Records with the result of the query string it supplied.
        /// </summary>
        private void txtCode_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = DatabaseHandler.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Attached to each code-range editor in getNominal_Entry. The nominal table key comes from
        /// the editor's ParentGrandGrandKey, which SubClass2_GetLineEditor sets to a top-class key
        /// such as H_TUR. This handler only warns and never rejects the value.
        /// </summary>
        private void mrLayout_LineValueChanged(object sender, RecLine_Event e)
        {
            MultipleRecorder mrView = (MultipleRecorder)sender;

            String tbl = mrView.ParentGrandGrandKey.ToString();  //get nominal table

            // Lower-casing both sides matches the upper-case keys seeded in DoNewLayout, such as
            // "H_TUR".
            if (tbl.ToLowerInvariant() == "h_tur" || tbl.ToLowerInvariant() == "h_cos")
            {
                // Columns 0 and 1 of a range row hold the From and To nominal codes.
                String LowRange = mrView.getRowValue(e.RowIndex, 0).ToString();
                String HighRange = mrView.getRowValue(e.RowIndex, 1).ToString();

                double openingBalance = ControlLedger.getOpeningBalance(LowRange, HighRange);

                // Any non-zero balance triggers the warning, whether it is positive or negative.
                if (openingBalance != 0)
                {
                    // Both codes are HTML-encoded because the prompt text carries markup tags.
                    ErrorLogger.Prompt(String.Format("<u>Nominal Code Range: ['{0}' -> '{1}']</u><br/><br/><b>This nominal range contains opening balance!</b>" +
                        "<br/>Please note that an account with an opening balance should not be <br/>classified as a 'TurnOver' or 'Cost of Sales' item.",
                                    SharedRoutines.HTMLEncode(LowRange), SharedRoutines.HTMLEncode(HighRange)));
                }
            }
        }

        /// <summary>
        /// Closes the host form straight away; nothing is saved on this path.
        /// </summary>
        private void wizard1_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.FindForm() != null)
                this.FindForm().Close();
        }

        private void wizard1_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The form closes only when the save succeeds. Declining the confirmation or a failed
            // transaction leaves the wizard open.
            if (SaveChartLayout())
            {
                if (this.FindForm() != null)
                    this.FindForm().Close();
            }
        }

        private void chkDefa_ValueChanged(object sender, EventArgs e)
        {
            // Classify and auto-insert are available only when the chart is marked as default.
            this.btnClassify.Enabled = this.chkDefa.BooleanValue;
            this.chkInsRange.Enabled = this.chkDefa.BooleanValue;
            // Auto-insert is reset to unchecked on every change, so the user must tick it again
            // after toggling the default flag.
            this.chkInsRange.Value = "0";
        }

        /// <summary>
        /// Only the move away from page one is intercepted; moves back from page two pass through
        /// unchanged.
        /// </summary>
        private void wizard1_WizardPageChanging(object sender, DevComponents.DotNetBar.WizardCancelPageChangeEventArgs e)
        {
            if (e.OldPage == this.wizardPage1)
            {
                if (!SaveChartRecord())
                {
                    // A failed SaveChartRecord cancels the move, so page two never opens for an
                    // unsaved chart name.
                    e.Cancel = true;
                }
                else
                {
                    this.wizardPage2.PageTitle = string.Format("Chart Name: {0}", this.cboLayouts.Text);
                    this.gridReport1.Visible_ToolBar = true;
                    // Once a chart is the default, its default flag and its delete link are locked
                    // on page two.
                    this.chkDefa.Enabled = !this.chkDefa.BooleanValue;
                    this.lnkDelete.Enabled = !this.chkDefa.BooleanValue;
                }
            }
        }

        /// <summary>
        /// Tab 0 holds the design tree and tab 1 the report grid. This keeps the Design/View
        /// toggles and the New button in step when code selects a tab directly.
        /// </summary>
        private void tabSects_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Index == 0)
            {
                this.btnDesign.Checked = true;
                this.btnNew.Enabled = true;
            }
            else
            {
                this.btnView.Checked = true;
                this.btnNew.Enabled = false;
            }
        }

        /// <summary>
        /// If edits are still flagged, reclassifies the accounts through the ledger; any error or
        /// leftover unclassified codes are shown in prompts.
        /// </summary>
        private void NominalLayout_Disposed(object sender, EventArgs e)
        {
            if (this.isModified)
                this.Classify();
        }

        /// <summary>
        /// Hides the key columns in every grid band that has them; the IndexOf check skips bands
        /// that lack a column.
        /// </summary>
        private void gridReport1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

            for (int i = 0; i < e.Layout.Bands.Count; i++)
            {
                if (e.Layout.Bands[i].Columns.IndexOf("Top_ID") >= 0)
                    e.Layout.Bands[i].Columns["Top_ID"].Hidden = true; 

                if (e.Layout.Bands[i].Columns.IndexOf("ID") >= 0)
                    e.Layout.Bands[i].Columns["ID"].Hidden = true; 
            }
        }

        private void NominalLayout_Leave(object sender, EventArgs e)
        {

        }

        private void NominalLayout_VisibleChanged(object sender, EventArgs e)
        {

        }


        private void txtLayout_LostFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter runs the full layout save, including its confirmation prompt.
        /// </summary>
        private void txtLayout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SaveChartLayout();
            }
        }
        /// <summary>
        /// A DropDown style marks a new chart, because the selection handler switches to it only
        /// for the add-new entry; DropDownList marks an existing chart, which is updated instead.
        /// Returns false, and shows a prompt, on an empty name or a failed insert or update.
        /// </summary>
        private bool SaveChartRecord()
        {
            if (cboLayouts.Text.Trim() == "")
            {
                ErrorLogger.Prompt("Please specify the name of the nominal chart.");
                return false;
            }

            if (this.cboLayouts.DropDownStyle == Infragistics.Win.DropDownStyle.DropDown)
            {
                // The insert fails, among other cases, when a chart with this name already exists.
                if (ControlLedger.InsertNominalLayout(this.cboLayouts.Text, this.chkDefa.BooleanValue))
                {
                    // The typed name is added as an item, with the value blanked and then
                    // restored, so the new chart becomes a selected entry in the list.
                    String cur_val = cboLayouts.Value;
                    cboLayouts.Value = "";
                    cboLayouts.AddItem(cur_val, cur_val);
                    cboLayouts.Value = cur_val;
                }
                else
                {
                    ErrorLogger.Prompt("Could not save the new chart.\n\rHint: It may already exist.");
                    return false;
                }
            }
            else
            {
                if (!ControlLedger.UpdateNominalLayout(this.cboLayouts.Text, this.chkDefa.BooleanValue))
                {
                    ErrorLogger.Prompt("Sorry, Could not update the chart record.");
                    return false;
                }
            }
            // Runs for new and existing charts alike, once the chart record itself has been
            // stored.
            bool i = ControlLedger.RestoreAccountClasses(this.cboLayouts.Text);

            // Auto-insert runs only while the box is both ticked and still visible. Because the
            // box is hidden right after, this happens at most once for each instance of the
            // control.
            if (this.chkInsRange.BooleanValue)
            {

                if (this.chkInsRange.Visible)
                {
                    ControlLedger.AutoInsertCodesIntoChart();
                }
            }

            // Nothing in this class makes the auto-insert option visible again.
            this.chkInsRange.Visible = false;

            return true;
        }

        /// <summary>
        /// Sets up the top level of the tree. It shows a lookup column for Top_Descr (at most 50
        /// characters) and a hidden column for Top_ID, which is the key, stored in table Top_Class.
        /// A hidden header stamps each row with the company code.
        /// </summary>
        private void NominalLayout_Load(object sender, EventArgs e)
        {
            ColumnHeader[] headers = new ColumnHeader[2];

            headers[0] = new ColumnHeader("Top Nominal Class".ToUpperInvariant(), EditControl.Lookup, 300, "Top_Descr", FieldType.StringType, "", 50);
            headers[1] = new ColumnHeader("ID", EditControl.Blank, 100, "Top_ID", FieldType.StringType, "");
            headers[1].Visible = false;

            this.mrLayout.ColumnHeaders = headers;
            this.mrLayout.HiddenHeaders = new ColumnHeader[1];
            this.mrLayout.HiddenHeaders[0] = new ColumnHeader("CompanyRecNo", FieldType.IntType, DatabaseHandlers.CompanyCode);
            this.mrLayout.PrimaryKey = "Top_ID";
            this.mrLayout.DataTable = "Top_Class";

            // Loading the charts can change the combo selection, and the selection handler fills
            // the tree, so the headers must be in place first.
            LoadAllCharts();
        }
        /// <summary>
        /// Rebuilds the chart combo. Index 0 is the "&lt;&lt; Add New Layout &gt;&gt;" entry,
        /// followed by one item per chart name from column 0. Column 1 is the default flag, and the
        /// last flagged row ends up selected. Example: rows A(false), B(true), C(false) give the
        /// items [add-new, A, B, C], with index 2 selected.
        /// </summary>
        private void LoadAllCharts()
        {
            DataSet ds = ControlLedger.getNominalLayouts();

            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    this.cboLayouts.ClearItems();
                    this.cboLayouts.AddItem("<< Add New Layout >>");

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        this.cboLayouts.AddItem(dr[0], dr[0].ToString());
                        // ItemCount - 1 is the index of the item just added.
                        if (Convert.ToBoolean(dr[1]))
                            this.cboLayouts.SelectedIndex = this.cboLayouts.ItemCount - 1;
                    }
                }
            }

            // With no charts, or no dataset, the selection falls back to the add-new entry, which
            // starts a new layout.
            if (this.cboLayouts.SelectedIndex == -1)
                this.cboLayouts.SelectedIndex = 0;
        }
        /// <summary>
        /// Shared by every level of the tree; changes and removals at any depth mark the chart as
        /// modified.
        /// </summary>
        private void Chart_Modified(object sender, RecLine_Event e)
        {
            this.Modified = true;
        }

        private void cboLayouts_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting the flag always clears the report grid, so a view, clash or unclassified list is
        /// never left showing after edits or a save.
        /// </summary>
        private bool Modified
        {
            set
            {
                this.isModified = value;
                gridReport1.DataSource = null;
            }
            get
            {
                return this.isModified;
            }
        }
        /// <summary>
        /// Creates the ledger on first access and then reuses it, so state such as
        /// UnclassifiedCodes carries over between calls.
        /// </summary>
        private NominalLedger ControlLedger
        {
            get
            {
                if (this.nomLedger == null)
                    this.nomLedger = new NominalLedger();

                return this.nomLedger;
            }
        }

        private void cboLayouts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection events raised by this handler's own changes to the combo.
            if (this.ignoreLoad)
                return;

            this.ignoreLoad = true;

            this.gridReport1.DataSource = null;

            // Each chart switch returns the user to the design tab.
            this.btnDesign.RaiseClick();

            int cur_Idx = this.cboLayouts.SelectedIndex;

            // Index 0 is the add-new entry, so this branch starts a fresh chart seeded with the
            // default top classes.
            if (cur_Idx == 0)
            {
                this.mrLayout.ClearRows();
                this.chkDefa.Value = "false";
                this.chkDefa.Enabled = true;
                this.lnkDelete.Enabled = false;
                DoNewLayout();

                // DropDown lets the user type a name, and SaveChartRecord reads this style as
                // meaning "insert new chart".
                if (this.cboLayouts.DropDownStyle != Infragistics.Win.DropDownStyle.DropDown)
                    this.cboLayouts.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

                // Finds the first unused default name. FindString returns a positive index only
                // for an existing chart item, because index 0 is the add-new entry. Example: with
                // New_Layout1 and New_Layout2 present, ind ends at 3, giving "New_Layout3".
                string newName = "New_Layout";
                int ind = 1;

                while(this.cboLayouts.DropdownItems.ValueList.FindString(newName + ind.ToString()) > 0)
                {
                    ind++;
                }
                newName += ind.ToString();

                this.cboLayouts.Text = newName;
            }
            else
            {
                // The current value is kept across the style change and written back, so the
                // chosen chart stays selected.
                string curVal = this.cboLayouts.Value;
                this.cboLayouts.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;

                this.cboLayouts.Value = curVal;

                // The default flag comes from the stored chart, and a default chart has its flag
                // and delete link locked.
                this.chkDefa.Value = ControlLedger.isDefaultLayout(this.cboLayouts.Text).ToString();
                this.chkDefa.Enabled = !this.chkDefa.BooleanValue;
                this.lnkDelete.Enabled = !this.chkDefa.BooleanValue;

                // Clears the flag and the report grid for the freshly loaded chart.
                this.Modified = false;
                // The top level is loaded without a chart name; only the deeper levels are
                // filtered by chart.
                this.mrLayout.DataSource = ControlLedger.getNominalTopClass();

                // A chart with no stored top classes is seeded with the default set.
                if (this.mrLayout.RowCount == 0)
                    DoNewLayout();
            }
            // Runs after every selection, for new charts too, using the name now shown in the
            // combo.
            ControlLedger.UpgradeAcctClass(this.cboLayouts.Text);
            this.ignoreLoad = false;
        }

        /// <summary>
        /// Seeds the nine fixed top classes. Each row key, such as "H_TUR", becomes Top_ID and is
        /// passed down the tree as the nominal table key that the opening-balance check and the
        /// range queries use.
        /// </summary>
        private void DoNewLayout()
        {
            this.mrLayout.ClearRows();	//clear list first

            int row_0 = this.mrLayout.AddRow(new string[] { "TURNOVER", "H_TUR" }, "H_TUR");
            int row_1 = this.mrLayout.AddRow(new string[] { "COST OF SALES", "H_COS" }, "H_COS");
            int row_2 = this.mrLayout.AddRow(new string[] { "TAXATIONS", "H_TAX" }, "H_TAX");
            int row_3 = this.mrLayout.AddRow(new string[] { "DIVIDENDS", "H_DIV" }, "H_DIV");
            int row_4 = this.mrLayout.AddRow(new string[] { "ADMINISTRATIVE EXPENSES", "H_ADM" }, "H_ADM");
            int row_5 = this.mrLayout.AddRow(new string[] { "INTERESTS", "H_INT" }, "H_INT");
            int row_6 = this.mrLayout.AddRow(new string[] { "ASSETS", "H_ASE" }, "H_ASE");
            int row_7 = this.mrLayout.AddRow(new string[] { "LIABILITIES", "H_LIB" }, "H_LIB");
            int row_8 = this.mrLayout.AddRow(new string[] { "CAPITAL & RESERVE", "H_CAP" }, "H_CAP");
        }
        /// <summary>
        /// Builds the class editor for an expanded top-class row. Rows go to Acct_Class keyed by
        /// Type, stamped with the chart name, the parent Top_ID and the company code, and are
        /// loaded for the current chart only. The handlers wired here chain on to the subclass
        /// level and flag edits.
        /// </summary>
        private void mrLayout_GetLineEditor(object sender, LineExpand_Event e)
        {
            MultipleRecorder mr = get1stClass_Entry();

            mr.PrimaryKey = "Type";
            mr.DataTable = "Acct_Class";
            mr.ParentKey = e.RowKey;
            mr.HiddenHeaders = new ColumnHeader[3];
            mr.HiddenHeaders[0] = new ColumnHeader("ChartName", FieldType.StringType,  this.cboLayouts.Text);
            mr.HiddenHeaders[1] = new ColumnHeader("Top_ID", FieldType.StringType, e.RowKey.ToString());
            mr.HiddenHeaders[2] = new ColumnHeader("CompanyRecNo", FieldType.IntType, DatabaseHandlers.CompanyCode);
            mr.DataSource = this.ControlLedger.getNominalMainClass(e.RowKey.ToString(), this.cboLayouts.Text);
            mr.GetLineEditor += new EventHandler<LineExpand_Event>(SubClass1_GetLineEditor);
            // A class row without a key cannot be expanded; see Class1_LineExpanding.
            mr.LineExpanding += new EventHandler<RecLine_CancelEvent>(Class1_LineExpanding);
            mr.AfterNewLineAdded += new EventHandler<LineAdded_Event>(Class1_AfterNewLineAdded);
            mr.LineValueChanged += new EventHandler<RecLine_Event>(Chart_Modified);
            mr.LineRemoved += new EventHandler<RecLine_Event>(Chart_Modified);
            e.Editor = mr; 
        }

        /// <summary>
        /// Gives each new class row a GUID as its key and also writes it into column 0, which is
        /// bound to Type. The row can then be expanded, and its children can reference it, before
        /// anything is saved.
        /// </summary>
        private void Class1_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            String guid = Guid.NewGuid().ToString();
            e.OriginatorKey = guid;
            ((MultipleRecorder)sender).setRowValue(e.OriginatorIndex, 0, guid);
        }
        /// <summary>
        /// Blocks expanding any class or subclass row that has no key yet and shows a tip beside
        /// the editor.
        /// </summary>
        private void Class1_LineExpanding(object sender, RecLine_CancelEvent e)
        {
            if (e.RowKey == null)
            {
                e.Cancel = true;
                ErrorLogger.ShowTip("Please enter the class description.", (Control)sender);
            }
        }		
        /// <summary>
        /// Builds the subclass editor for an expanded class row. If the row has no key, no editor
        /// is supplied. Rows go to Acct_SubTypes keyed by SubType, stamped with the chart, Top_ID,
        /// the parent class Type and the company code.
        /// </summary>
        private void SubClass1_GetLineEditor(object sender, LineExpand_Event e)
        {
            if (e.RowKey == null) 
				return; 

            MultipleRecorder mr = getSubClass_Entry("Sub Class");

            mr.SetColumnField(0, "SubType", FieldType.StringType);
            mr.SetColumnField(1, "Description", FieldType.StringType);
            // The sender is the class editor, whose ParentKey is the top-class key, so this
            // carries the nominal table key down one level.
            mr.ParentGrandKey = ((MultipleRecorder) sender).ParentKey;
            String tbl = mr.ParentGrandKey.ToString();  //get nominal table

            String key = e.RowKey.ToString();
            mr.ParentKey = key;

            mr.HiddenHeaders = new ColumnHeader[4];
            mr.HiddenHeaders[0] = new ColumnHeader("ChartName", FieldType.StringType, this.cboLayouts.Text);
            mr.HiddenHeaders[1] = new ColumnHeader("Top_ID", FieldType.StringType, tbl);
            mr.HiddenHeaders[2] = new ColumnHeader("Type", FieldType.StringType, key);
            mr.HiddenHeaders[3] = new ColumnHeader("CompanyRecNo", FieldType.IntType, DatabaseHandlers.CompanyCode);
            mr.PrimaryKey = "SubType";
            mr.DataTable = "Acct_SubTypes";
            mr.DataSource = this.ControlLedger.getNominalSubClass(tbl, key, this.cboLayouts.Text);
            mr.GetLineEditor += new EventHandler<LineExpand_Event>(SubClass2_GetLineEditor);
            mr.LineExpanding += new EventHandler<RecLine_CancelEvent>(Class1_LineExpanding);
            mr.AfterNewLineAdded += new EventHandler<LineAdded_Event>(Class2_AfterNewLineAdded);
            mr.LineValueChanged += new EventHandler<RecLine_Event>(Chart_Modified);
            mr.LineRemoved += new EventHandler<RecLine_Event>(Chart_Modified);
            e.Editor = mr;
		}

        /// <summary>
        /// Same as Class1_AfterNewLineAdded: the GUID key is written into column 0, here bound to
        /// SubType.
        /// </summary>
        private void Class2_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            String guid = Guid.NewGuid().ToString();
            e.OriginatorKey = guid;
            ((MultipleRecorder)sender).setRowValue(e.OriginatorIndex, 0, guid);
        }
		
        /// <summary>
        /// Builds the code-range editor for an expanded subclass row. Keys shift down one level:
        /// the sender's ParentKey (the class Type) becomes ParentGrandKey, and its ParentGrandKey
        /// (the top-class key) becomes ParentGrandGrandKey. Rows go to Acct_SubClass keyed by
        /// RecNo, stamped with the full path and company code. No child editor is wired, so ranges
        /// are the leaves of the tree.
        /// </summary>
        private void SubClass2_GetLineEditor(object sender, LineExpand_Event e)
        {
            MultipleRecorder mr = getNominal_Entry();
            String tbl = ((MultipleRecorder)sender).ParentGrandKey.ToString();	//get nominal table
            String key = ((MultipleRecorder)sender).ParentKey.ToString();	//get class type
            mr.ParentKey = e.RowKey;    //subclass guid
            mr.ParentGrandKey = ((MultipleRecorder)sender).ParentKey; //subclass key, i.e. oustanding debtors, foreign etc...
            mr.ParentGrandGrandKey = ((MultipleRecorder)sender).ParentGrandKey;    //nominal table, ie. H_TUR, H_COS etc...
            mr.HiddenHeaders = new ColumnHeader[5];
            mr.HiddenHeaders[0] = new ColumnHeader("ChartName", FieldType.StringType, cboLayouts.Text);
            mr.HiddenHeaders[1] = new ColumnHeader("Top_ID", FieldType.StringType, tbl);
            mr.HiddenHeaders[2] = new ColumnHeader("Type", FieldType.StringType, key);
            mr.HiddenHeaders[3] = new ColumnHeader("SubType", FieldType.StringType, mr.ParentKey.ToString());
            mr.HiddenHeaders[4] = new ColumnHeader("CompanyRecNo", FieldType.IntType, DatabaseHandlers.CompanyCode);
            mr.PrimaryKey = "RecNo";
            mr.DataTable = "Acct_SubClass";
            mr.DataSource = this.ControlLedger.getNominalClassRange(tbl, key, cboLayouts.Text, mr.ParentKey.ToString());
            mr.LineValueChanged += new EventHandler<RecLine_Event>(Chart_Modified);
            mr.LineRemoved += new EventHandler<RecLine_Event>(Chart_Modified);
			e.Editor = mr;
		}
        /// <summary>
        /// Inserts a range record at once with an empty Low value and uses the returned integer as
        /// the new line's key.
        /// </summary>
        private void Range_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            String tbl = ((MultipleRecorder)sender).ParentGrandGrandKey.ToString();	//Get Nominal Table, i.e. H_TUR, H_COS
            String key = ((MultipleRecorder)sender).ParentGrandKey.ToString(); //Get SubClass, i.e. Sales, Taxation
            String type = ((MultipleRecorder)sender).ParentKey.ToString();
            String chartName = this.cboLayouts.Text;
            int newIndex = ControlLedger.InsertNominalSubClass("Low", "", type, key, tbl, chartName);
            e.OriginatorKey =  newIndex;
        }
        /// <summary>
        /// Reuses the validation logic through a cancel-event wrapper, then copies RowKey back so a
        /// key created by an insert reaches the caller.
        /// </summary>
        private void Range_LineValueChanged(object sender, RecLine_Event e)
        {
            RecLine_CancelEvent args = new RecLine_CancelEvent(e);
            Range_LineValidating(sender, args);
            e.RowKey = args.RowKey;
        }
        /// <summary>
        /// Lines without a key are removed with no prompt. A stored line needs confirmation and is
        /// deleted from the database immediately, outside the save transaction; declining cancels
        /// the removal.
        /// </summary>
        private void Range_LineRemoving(object sender, RecLine_CancelEvent e)
        {
            if (e.RowKey != null)
            {
                if (!ErrorLogger.ConfirmTrue("About to delete selected line from database. Proceed?"))
                {
                    e.Cancel = true;
                    return;
                }
                int index = Convert.ToInt32(e.RowKey.ToString());
                bool res = this.ControlLedger.DeleteNominalSubClass(index);
                this.Modified = true;
            }
        }
        /// <summary>
        /// Writes one field straight to the database. A new line with an empty value is skipped and
        /// the modified flag is not set. A new line with a value is inserted and gets the returned
        /// index as its key. A stored line is updated by that index.
        /// </summary>
        private void Range_LineValidating(object sender, RecLine_CancelEvent e)
        {
            string fieldName = e.FieldName;
            String tbl = ((MultipleRecorder)sender).ParentGrandGrandKey.ToString();	//get nominal table
            String key = ((MultipleRecorder)sender).ParentGrandKey.ToString();	//get subclass key
            String type = ((MultipleRecorder)sender).ParentKey.ToString();	//get class type
            String fieldValue = e.ColumnValue.ToString();	//get low range value
            String chartName = this.cboLayouts.Text;	//get chart name value
            int index = 0;

            if (e.RowKey == null)
            {
                if (e.ColumnValue.ToString() != "")
                {
                    index = ControlLedger.InsertNominalSubClass(fieldName, fieldValue, type, key, tbl, chartName);
                    e.RowKey = index;
                }
                else
                    return;
            }
            else
            {
                // Stored range lines are keyed by an integer index; Convert.ToInt32 throws on a
                // key that is not numeric.
                index = Convert.ToInt32(e.RowKey.ToString());
                bool res = this.ControlLedger.UpdateNominalSubClass(fieldName, fieldValue, index);
            }

            this.Modified = true;
        }
        /// <summary>
        /// Builds a leaf editor with two lookup columns over Accounts_NLA that show AcctCode and
        /// AcctName. The columns are bound to Low and High, with at most 50 characters each. The
        /// line editor is off, so range rows cannot expand further.
        /// </summary>
        private MultipleRecorder getNominal_Entry()
        {
            MultipleRecorder mr = new MultipleRecorder();
            mr.TitleBarVisible = false;
            mr.ColumnsVisible = true;

            mr.FooterVisible = false;

            ColumnHeader[] lowHeaders = new ColumnHeader[2]; //create a header column to  pass column(s) title

            lowHeaders[0] = new ColumnHeader("From Nominal Code".ToUpperInvariant(), EditControl.Lookup, 150);
            lowHeaders[0].MaximumLength = 50;
            lowHeaders[0].Lookup_CodeFieldName = "AcctCode";
            lowHeaders[0].Lookup_DescriptionFieldName = "AcctName";
            lowHeaders[0].Lookup_Filter = "";
            lowHeaders[0].Lookup_OtherFieldNames = new string[] { "AcctType", "FX_Currency" };
            lowHeaders[0].Lookup_TableName = "Accounts_NLA";
            lowHeaders[0].DataFieldName = "Low";
            lowHeaders[0].DataFieldType = FieldType.StringType;

            lowHeaders[1] = new ColumnHeader("To Nominal Code".ToUpperInvariant(), EditControl.Lookup, 150);
            lowHeaders[1].MaximumLength = 50;
            lowHeaders[1].Lookup_CodeFieldName = "AcctCode";
            lowHeaders[1].Lookup_DescriptionFieldName = "AcctName";
            lowHeaders[1].Lookup_Filter = "";
            lowHeaders[1].Lookup_OtherFieldNames = new string[] { "AcctType", "FX_Currency" };
            lowHeaders[1].Lookup_TableName = "Accounts_NLA";
            lowHeaders[1].DataFieldName = "High";
            lowHeaders[1].DataFieldType = FieldType.StringType;

            mr.ColumnHeaders = lowHeaders; /* Add the Column to the Record */

            mr.UseLineEditor = false;
            mr.EnableRowInsert = true;
            mr.EnableRowDelete = true;

            // Starts with one blank row ready for input.
            mr.RowCount = 1;
            mr.BorderStyle = BorderStyle.FixedSingle;
            // Each range editor gets its own opening-balance check.
            mr.LineValueChanged += new EventHandler<RecLine_Event>(mrLayout_LineValueChanged);
            mr.Height = 145;
            return mr;
        }
        private void Nominal_LineValidating(object sender, RecLine_CancelEvent e)
        {

        }

        private void mr_DoFinderQuery(object sender, Finder_Event e)
        {
            e.Records = this.DatabaseHandler.GetRecordset(e.QueryString);
        }
        /// <summary>
        /// Builds the base layout shared by the class and subclass editors: a hidden ID column plus
        /// a visible lookup column titled by the caller. The line editor is enabled so rows can be
        /// expanded.
        /// </summary>
        private MultipleRecorder getSubClass_Entry(string title)
        {
            MultipleRecorder mr = new MultipleRecorder();
            mr.TitleBarVisible = false;
            mr.ColumnsVisible = true;
            mr.FooterVisible = false;
			
            ColumnHeader[] subHeaders = new ColumnHeader[2]; //create a header column to  pass column(s) title
            subHeaders[0] = new ColumnHeader("ID", EditControl.Blank, 300);
            subHeaders[0].Visible = false;
            subHeaders[1] = new ColumnHeader(title, EditControl.Lookup, 300, "", FieldType.StringType, "", 50);

            mr.ColumnHeaders = subHeaders; /* Add the Column to the Record */
            mr.UseLineEditor = true;
            mr.EnableRowInsert = true;
            mr.EnableRowDelete = true;

            mr.RowCount = 1;
            mr.BorderStyle = BorderStyle.FixedSingle;
            mr.Height = 145;
            return mr;
        }
        /// <summary>
        /// Adds a third cycle column of class types and binds the three columns to Type,
        /// Description and Section. Section therefore stores the type code, for example "CLIB", not
        /// its label. The first entry has a null code and a blank label, so a class can be left
        /// without a type.
        /// </summary>
        private MultipleRecorder get1stClass_Entry()
        {
            MultipleRecorder mr = getSubClass_Entry("Class Description");

            ColumnHeader AccountType = new ColumnHeader("Class Type", EditControl.Cycle, 150);
            AccountType.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            var empty = AccountType.DropdownValues.Add(null, "");
            var capAccts = AccountType.DropdownValues.Add("CAP", "Capital Accounts");
            var currAccts = AccountType.DropdownValues.Add("CASS", "Current Assets Accounts");
            var currLiabilities = AccountType.DropdownValues.Add("CLIB", "Current Liability Accounts");
            var fixedAssets = AccountType.DropdownValues.Add("FASS", "Fixed Assets Accounts");
            var longLiabilities = AccountType.DropdownValues.Add("LLIB", "Long-Term Liability Accounts");
            var reservedAccts = AccountType.DropdownValues.Add("RESV", "Reserved Accounts");
            var profitLoss = AccountType.DropdownValues.Add("P&L", "Profit & Loss Accounts");

            mr.AddColumnHeader(AccountType);	/* Add the Column to the Record */

            mr.SetColumnField(0, "Type", FieldType.StringType);
            mr.SetColumnField(1, "Description", FieldType.StringType);
            mr.SetColumnField(2, "Section", FieldType.StringType);

            return mr;
        }

#region export to view
        /// <summary>
        /// After confirmation, collects insert queries from every level of the tree and runs them
        /// as one transaction. Redundant classes are removed and Modified is cleared only when the
        /// transaction succeeds. Returns false when the user declines or the transaction fails,
        /// leaving Modified set.
        /// </summary>
        private bool SaveChartLayout()
        {
            // save charts first
            if (ErrorLogger.ConfirmTrue("About to save the nominal chart layout... Proceed?"))
            {
                List<QueryHandler> querylist = new List<QueryHandler>();
                this.mrLayout.FillInsertHandlers(querylist, true);

                if (ControlLedger.DATABASE.ExecuteTransaction(querylist))
                {
                    bool rsult = ControlLedger.DeleteRedundantClasses();
                    this.Modified = false;
                    return true;
                }
            }
            return false;
        }
#endregion

        /// <summary>
        /// Lets the host close any open nested editor windows.
        /// </summary>
        internal void ClosePopups()
        {
            this.mrLayout.CloseEditorWindows();
        }

#region Designer/View
        /// <summary>
        /// Re-enables the design-only buttons and turns off any clash or classify report, clearing
        /// its grid, before showing the tree tab.
        /// </summary>
        private void btnDesign_Click(object sender, EventArgs e)
        {
            this.btnNew.Enabled = true;
            this.btnFind.Enabled = true;

            if (this.btnClash.Checked || this.btnClassify.Checked)
            {
                this.gridReport1.DataSource = null;
                this.btnClash.Checked = false;
                this.btnClassify.Checked = false;
            }

            this.tabSects.Tabs[0].Selected = true;
        }

        /// <summary>
        /// Does nothing more while a clash or classify report is active. Otherwise it offers to
        /// save pending edits and loads the view for the chart name in the combo.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            this.btnNew.Enabled = false;
            this.btnFind.Enabled = false;

            if (this.btnClash.Checked || this.btnClassify.Checked) 
                return;

            // If the user declines the save, the view is built from what is already stored and
            // Modified stays true.
            if (this.Modified) 
                this.SaveChartLayout();

            this.gridReport1.Focus();
            // Open editor windows are closed before the grid is filled.
            this.mrLayout.CloseEditorWindows();
            this.gridReport1.DataSource = this.ControlLedger.getNominalLayoutView(this.cboLayouts.Text);
            this.gridReport1.DocumentTitle = "Nominal Class View";
            this.tabSects.Tabs[1].Selected = true;
        }
#endregion 

#region Clash / Classify
        /// <summary>
        /// Toggles classify mode and always switches clash mode off. Turning it on offers to save
        /// pending edits, asks for confirmation, reclassifies all accounts and lists the codes
        /// still unclassified. Declining, or turning the mode off, clears the grid and returns to
        /// the tree tab.
        /// </summary>
        private void btnClassify_Click(object sender, EventArgs e)
        {
            this.btnClash.Checked = false;
            this.btnClassify.Checked = !this.btnClassify.Checked;

            if (this.btnClassify.Checked)
            {
                if (this.Modified) 
                    this.SaveChartLayout();

                if (ErrorLogger.ConfirmTrue("About to re-classify ALL nominal accounts."))
                {
                    this.Classify();
                    this.gridReport1.DataSource = this.ControlLedger.getUnclassifiedCodes();
                    this.gridReport1.DocumentTitle = "Unclassified Nominal Codes";
                    this.tabSects.Tabs[1].Selected = true;
                }
                else
                {
                    this.btnClassify.Checked = false;
                    this.gridReport1.DataSource = null;
                    this.tabSects.Tabs[0].Selected = true;
                }
            }
            else
            {
                this.gridReport1.DataSource = null;
                this.tabSects.Tabs[0].Selected = true;
            }
        }
        /// <summary>
        /// Errors from ClassifyAccounts are shown in a prompt, not rethrown. The finally block
        /// still reports any leftover unclassified codes, even after a failure; a blank or
        /// whitespace list shows nothing.
        /// </summary>
        private void Classify()
        {
            try
            {
                bool result = this.ControlLedger.ClassifyAccounts();
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
            }
            finally
            {
                string temp = this.ControlLedger.UnclassifiedCodes;
                if (!string.IsNullOrWhiteSpace(temp))
                {
                    ErrorLogger.Prompt("The following account code(s) still unclassified:\r\n" + temp);
                }
            }
        }
        /// <summary>
        /// Offers to save pending edits before toggling, even when clash mode is being turned off.
        /// Turning it off raises the Design click, which re-enables the design buttons and shows
        /// the tree tab.
        /// </summary>
        private void btnClash_Click(object sender, EventArgs e)
        {
            if (this.Modified) 
                this.SaveChartLayout();

            this.btnClassify.Checked = false;
            this.btnClash.Checked = !this.btnClash.Checked;

            if (this.btnClash.Checked)
            {
                this.gridReport1.DataSource = this.ControlLedger.getNominalClassClashes(this.cboLayouts.Text);
                this.gridReport1.DocumentTitle = "Nominal Class Clashes";
                this.tabSects.Tabs[1].Selected = true;
            }
            else
            {
                this.gridReport1.DataSource = null;
                this.btnDesign.RaiseClick();
            }
        }
        #endregion

        private void cboLayouts_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Deletes the chart named in the combo after confirmation. On success it reloads the list,
        /// which reselects the default chart or falls back to the add-new entry.
        /// </summary>
        private void lnkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.cboLayouts.Text.Trim() != "")
            {
                if (ErrorLogger.ConfirmTrue("About to delete nominal chart. Proceed?"))
                {
                    if (this.ControlLedger.DeleteNominalChart(this.cboLayouts.Text))
                    {
                        this.LoadAllCharts();
                    }
                }
            }
        }
        /// <summary>
        /// True only when the active cell belongs to a code-range editor, that is one whose table
        /// is Acct_SubClass; New and Find require this.
        /// </summary>
        private bool InNominalRange
        {
            get
            {
                if (this.mrLayout.ActiveCell != null)
                {
                    MultipleRecorder Parent = this.mrLayout.getMultiple_Recorder(this.mrLayout.ActiveCell);
                    if (Parent != null)
                    {
                        if (Parent.DataTable.ToLowerInvariant() == "acct_subclass")
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Works only on page two with a range cell active. It opens a modal dialog preset to the
        /// range's nominal table; a created account code is written back into the active cell
        /// through d_NewRecordCreated.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (this.wizard1.SelectedPage == this.wizardPage2)
            {
                bool noError = false;

                if (this.InNominalRange)
                {
                    noError = true;
                    NominalNewRec nominalNewRec = new NominalNewRec();
                    MultipleRecorder Parent = this.mrLayout.getMultiple_Recorder(this.mrLayout.ActiveCell);
                    nominalNewRec.NominalClass = Parent.ParentGrandGrandKey.ToString();
                    nominalNewRec.NewRecordCreated += (d_NewRecordCreated);

                    DialogResult dr = SharedDialogs.displayPopupModal("New nominal account...", nominalNewRec, null, nominalNewRec.DefaultWindowSize);

                    // Focus returns to the same range cell once the dialog closes.
                    this.mrLayout.SetFocus(this.mrLayout.ActiveCell);
                }
                if (!noError)
                    ErrorLogger.Prompt("Please select the nominal code range.");
            }
        }

        /// <summary>
        /// Writes the code of the account just created into the active range cell, if there still
        /// is one.
        /// </summary>
        private void d_NewRecordCreated(object sender, EventArgs e)
        {
            if (this.mrLayout.ActiveCell != null)
            {
                NominalNewRec nominalNewRec = (NominalNewRec)sender;
                this.SetActiveCellText(nominalNewRec.AccountCode);
            }
        }
        /// <summary>
        /// Writes the code into the active range cell. When that cell is in the From column (index
        /// 0), the same code is also copied into the To column of that row. Example: choosing 4000
        /// in From gives the range 4000 to 4000; choosing it in To changes only To.
        /// </summary>
        private void SetActiveCellText(string nomCode)
        {
            MultipleRecorder Parent = this.mrLayout.getMultiple_Recorder(this.mrLayout.ActiveCell);

            if (Parent != null)
            {
                if (Parent.DataTable.ToLowerInvariant() == "acct_subclass")
                {
                    int index = this.mrLayout.ActiveCell.Parent.Cells.IndexOf(this.mrLayout.ActiveCell);
                    this.mrLayout.ActiveCellText = nomCode;
                    if (index == 0)
                    {
                        int RowIndex = this.mrLayout.ActiveCell.Parent.Index;
                        Parent.setRowValue(RowIndex, index + 1, nomCode);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the dropdown of the hidden code finder; the chosen code arrives in
        /// txtCode_ItemSelected.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            if (this.wizard1.SelectedPage == this.wizardPage2)
            {
                bool noError = false;

                if (this.InNominalRange)
                {
                    noError = true;
                    this.txtCode.OpenDropDown("", null);
                }
                if (!noError)
                    ErrorLogger.Prompt("Please select the nominal code range.");
            }
        }

        private void txtCode_ItemSelected(object sender, EventArgs e)
        {
            // Uses the same write-back rule as for newly created codes.
            this.SetActiveCellText(this.txtCode.Value.ToString());
        }

#region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// Top-level design tree; the class, subclass and range editors open from its rows.
        /// </summary>
        private TreeRecorder mrLayout;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnClassify;
        private DevComponents.DotNetBar.ButtonItem btnClash;
        private DevComponents.Editors.ComboItem comboItem1;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ButtonItem btnDesign;
        private DevComponents.DotNetBar.ButtonItem btnView;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Shared report grid for the view, clash and unclassified lists; the Modified setter
        /// clears it.
        /// </summary>
        private GridReport gridReport1;
        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        /// <summary>
        /// Its text is the chart name passed to every chart-specific ledger call and stamped on
        /// every saved row.
        /// </summary>
        private EntryPack cboLayouts;
        private EntryPack chkDefa;
        private System.Windows.Forms.LinkLabel lnkDelete;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        /// <summary>
        /// Stays invisible and is used only for its search dropdown over Accounts_NLA.
        /// </summary>
        private RecordFinder txtCode;
        private EntryPack chkInsRange;

        /// <summary>
        /// Frees the designer's component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the wizard across the whole control. Page one holds the chart name, default flag,
        /// auto-insert option and delete link. Page two holds the toolbar and a two-tab area, with
        /// the tree on the first tab and the report grid on the second. The code finder sits
        /// outside the wizard and is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NominalLayout));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mrLayout = new TreeRecorder();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridReport1 = new GridReport();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnDesign = new DevComponents.DotNetBar.ButtonItem();
            this.btnView = new DevComponents.DotNetBar.ButtonItem();
            this.btnClash = new DevComponents.DotNetBar.ButtonItem();
            this.btnClassify = new DevComponents.DotNetBar.ButtonItem();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.tabSects = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.chkInsRange = new EntryPack();
            this.lnkDelete = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkDefa = new EntryPack();
            this.cboLayouts = new EntryPack();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.txtCode = new RecordFinder();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).BeginInit();
            this.tabSects.SuspendLayout();
            this.wizard1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.mrLayout);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(586, 249);
            // 
            // mrLayout
            // 
            this.mrLayout.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrLayout.BackColor = System.Drawing.Color.Transparent;
            this.mrLayout.BorderVisible = true;
            this.mrLayout.CancelButtonVisible = false;
            this.mrLayout.CanHandleQuery = true;
            this.mrLayout.ColumnHeaders = new ColumnHeader[0];
            this.mrLayout.ColumnsVisible = true;
            this.mrLayout.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrLayout.DataSource = null;
            this.mrLayout.DataTable = null;
            this.mrLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrLayout.DragDropEnabled = true;
            this.mrLayout.DragDropFreely = false;
            this.mrLayout.EnableRowDelete = false;
            this.mrLayout.EnableRowInsert = false;
            this.mrLayout.FooterHeight = 0;
            this.mrLayout.FooterVisible = false;
            this.mrLayout.HeaderHeight = 22;
            this.mrLayout.HiddenHeaders = new ColumnHeader[0];
            this.mrLayout.HorizontalScrollVisible = true;
            this.mrLayout.Location = new System.Drawing.Point(0, 0);
            this.mrLayout.MinimumHeight = 0;
            this.mrLayout.MultiSelectRows = false;
            this.mrLayout.Name = "mrLayout";
            this.mrLayout.ParentGrandGrandKey = null;
            this.mrLayout.ParentGrandKey = null;
            this.mrLayout.ParentKey = null;
            this.mrLayout.PrimaryKey = "";
            this.mrLayout.RowCount = 0;
            this.mrLayout.RowHeight = 20;
            this.mrLayout.SecondaryKey = "";
            this.mrLayout.Size = new System.Drawing.Size(586, 249);
            this.mrLayout.TabIndex = 2;
            this.mrLayout.Title = "Nominal Account Layout";
            this.mrLayout.TitleBarVisible = false;
            this.mrLayout.UseLineEditor = true;
            this.mrLayout.VerticalScrollVisible = true;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridReport1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(586, 249);
            // 
            // gridReport1
            // 
            this.gridReport1.AllowSelection = true;
            this.gridReport1.AllowSelectionDrag = false;
            this.gridReport1.AllowSorting = true;
            this.gridReport1.BackColor = System.Drawing.Color.Transparent;
            this.gridReport1.CardCaptionFieldName = "";
            this.gridReport1.CardView = false;
            this.gridReport1.DataSource = null;
            this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport1.DocumentTitle = "";
            this.gridReport1.HiddenColumns = new string[] { "RecNo" };
            this.gridReport1.HideColors = false;
            this.gridReport1.Location = new System.Drawing.Point(0, 0);
            this.gridReport1.MultiSelection = false;
            this.gridReport1.Name = "gridReport1";
            this.gridReport1.SelectedIndex = -1;
            this.gridReport1.Size = new System.Drawing.Size(586, 249);
            this.gridReport1.SummaryColumns = null;
            this.gridReport1.TabIndex = 0;
            this.gridReport1.Tooltip = "";
            this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
            this.gridReport1.Visible_ToolBar = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.bar1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(586, 25);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Images = this.imageList1;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDesign,
            this.btnView,
            this.btnClash,
            this.btnClassify,
            this.btnNew,
            this.btnFind});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(586, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "P_Accept_Md_N.gif");
            // 
            // btnDesign
            // 
            this.btnDesign.AutoCheckOnClick = true;
            this.btnDesign.Checked = true;
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.OptionGroup = "s";
            this.btnDesign.Text = "Design";
            this.btnDesign.Tooltip = "Show the input screen.";
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // btnView
            // 
            this.btnView.AutoCheckOnClick = true;
            this.btnView.Name = "btnView";
            this.btnView.OptionGroup = "s";
            this.btnView.Text = "View";
            this.btnView.Tooltip = "Show the view-only screen.";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClash
            // 
            this.btnClash.BeginGroup = true;
            this.btnClash.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClash.Image = Properties.Resources.caution_search_16;
            this.btnClash.Name = "btnClash";
            this.btnClash.Text = "Clashes";
            this.btnClash.Tooltip = "Check for clashes accross the nominal layout.";
            this.btnClash.Click += new System.EventHandler(this.btnClash_Click);
            // 
            // btnClassify
            // 
            this.btnClassify.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClassify.Image = Properties.Resources.document_write_16;
            this.btnClassify.Name = "btnClassify";
            this.btnClassify.Text = "Classify";
            this.btnClassify.Tooltip = "Classify nominal accounts using this nominal layout.";
            this.btnClassify.Click += new System.EventHandler(this.btnClassify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BeginGroup = true;
            this.btnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNew.Image = Properties.Resources.document_add_16;
            this.btnNew.Name = "btnNew";
            this.btnNew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.btnNew.Text = "Create && Insert code";
            this.btnNew.Tooltip = "Create new nominal code and insert into the nominal code range.";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnFind
            // 
            this.btnFind.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFind.Image = Properties.Resources.Find;
            this.btnFind.Name = "btnFind";
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnFind.Text = "Search && Insert code";
            this.btnFind.Tooltip = "Find existing nominal code and insert into the nominal code range.";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "[New Layout]";
            // 
            // tabSects
            // 
            this.tabSects.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSects.Controls.Add(this.ultraTabPageControl1);
            this.tabSects.Controls.Add(this.ultraTabPageControl2);
            this.tabSects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSects.Location = new System.Drawing.Point(0, 25);
            this.tabSects.Name = "tabSects";
            this.tabSects.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSects.Size = new System.Drawing.Size(586, 249);
            this.tabSects.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabSects.TabIndex = 3;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            this.tabSects.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabSects.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(586, 249);
            // 
            // wizard1
            // 
            this.wizard1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(229)))), ((int)(((byte)(253)))));
            this.wizard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizard1.BackgroundImage")));
            this.wizard1.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizard1.CancelButtonText = "Cancel";
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FinishButtonTabIndex = 3;
            this.wizard1.FinishButtonText = "Ok";
            this.wizard1.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            this.wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.FinishAndNext;
            this.wizard1.FormCancelButton = DevComponents.DotNetBar.eWizardFormCancelButton.Cancel;
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.wizard1.HeaderDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard1.HeaderDescriptionIndent = 125;
            this.wizard1.HeaderHeight = 50;
            this.wizard1.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wizard1.HeaderImageSize = new System.Drawing.Size(111, 48);
            this.wizard1.HeaderImageVisible = false;
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard1.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HeaderTitleIndent = 125;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(600, 394);
            this.wizard1.TabIndex = 4;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2});
            // 
            // wizardPage1
            // 
            this.wizardPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage1.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage1.Controls.Add(this.chkInsRange);
            this.wizardPage1.Controls.Add(this.lnkDelete);
            this.wizardPage1.Controls.Add(this.label1);
            this.wizardPage1.Controls.Add(this.label2);
            this.wizardPage1.Controls.Add(this.label3);
            this.wizardPage1.Controls.Add(this.chkDefa);
            this.wizardPage1.Controls.Add(this.cboLayouts);
            this.wizardPage1.InteriorPage = false;
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(600, 348);
            this.wizardPage1.Style.BackgroundImage = Properties.Resources.FAP_Wiz_Image;
            this.wizardPage1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.wizardPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.TabIndex = 7;
            // 
            // chkInsRange
            // 
            this.chkInsRange.AutoSizeBox = true;
            this.chkInsRange.AutoSort = true;
            this.chkInsRange.BackColor = System.Drawing.Color.Transparent;
            this.chkInsRange.Canceled = false;
            this.chkInsRange.CheckList = false;
            this.chkInsRange.ContentOrientation = Library.Orientation.Horizontal;
            this.chkInsRange.Customizable = false;
            this.chkInsRange.DataFieldName = "";
            this.chkInsRange.DataFieldType = FieldType.StringType;
            this.chkInsRange.DataTableName = "Accounts_NLA";
            this.chkInsRange.DecimalPlaces = 2;
            this.chkInsRange.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkInsRange.DropdownItems")));
            this.chkInsRange.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.chkInsRange.DropDownWidth = 0;
            this.chkInsRange.EditorLeftMargin = 91;
            this.chkInsRange.EditorTopMargin = 15;
            this.chkInsRange.Enabled = false;
            this.chkInsRange.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkInsRange.FileFilter = "All File (*.*)|*.*";
            this.chkInsRange.FileSelectionType = FileSelectorType.File;
            this.chkInsRange.FinderCriteriaFieldNames = null;
            this.chkInsRange.FinderType = FinderPadType.Standard;
            this.chkInsRange.InitialFolder = "C:\\";
            this.chkInsRange.ISBN_Type = ISBN_Types.ISBN13;
            this.chkInsRange.Items = new Tupple[0];
            this.chkInsRange.Key = null;
            this.chkInsRange.LabelText = "Auto-Insert Nominal Code Ranges";
            this.chkInsRange.LabelVisible = false;
            this.chkInsRange.ListColumnSortable = false;
            this.chkInsRange.ListColumnTitle = "";
            this.chkInsRange.ListColumnWidth = 0;
            this.chkInsRange.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkInsRange.ListItemImage")));
            this.chkInsRange.ListMultiSelection = true;
            this.chkInsRange.ListOnlyView = false;
            this.chkInsRange.Location = new System.Drawing.Point(213, 240);
            this.chkInsRange.LookupAsPopupList = false;
            this.chkInsRange.LookupAutoSearchFields = new string[0];
            this.chkInsRange.LookupCanCreate = false;
            this.chkInsRange.LookupField1 = "";
            this.chkInsRange.LookupField2 = "";
            this.chkInsRange.LookupFilter = "";
            this.chkInsRange.LookupOtherFields = null;
            this.chkInsRange.LookupTable = "";
            this.chkInsRange.MaximumLength = 50;
            this.chkInsRange.MultiLineText = false;
            this.chkInsRange.Name = "chkInsRange";
            this.chkInsRange.NumericMask = "";
            this.chkInsRange.NumericMaximum = ((long)(2147483647));
            this.chkInsRange.NumericMinimum = ((long)(-2147483647));
            this.chkInsRange.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkInsRange.Orientation = Library.Orientation.Vertical;
            this.chkInsRange.ReadOnly = false;
            this.chkInsRange.RestrictedChars = "";
            this.chkInsRange.SelectedIndex = -1;
            this.chkInsRange.Size = new System.Drawing.Size(310, 21);
            this.chkInsRange.TabIndex = 6;
            this.chkInsRange.TooltipText = "";
            this.chkInsRange.TreeItems = null;
            this.chkInsRange.Value = "False";
            this.chkInsRange.Visible_FileBox_AddButton = false;
            // 
            // lnkDelete
            // 
            this.lnkDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkDelete.AutoSize = true;
            this.lnkDelete.Location = new System.Drawing.Point(545, 148);
            this.lnkDelete.Name = "lnkDelete";
            this.lnkDelete.Size = new System.Drawing.Size(38, 13);
            this.lnkDelete.TabIndex = 5;
            this.lnkDelete.TabStop = true;
            this.lnkDelete.Text = "Delete";
            this.lnkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDelete_LinkClicked);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label1.Location = new System.Drawing.Point(210, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(376, 66);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome to the Nominal Chart Layouts";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(375, 45);
            this.label2.TabIndex = 1;
            this.label2.Text = "This will guide you through the process of creating or updating your nominal chart.\r\n";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(210, 325);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To continue, click Next.";
            // 
            // chkDefa
            // 
            this.chkDefa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDefa.AutoSizeBox = true;
            this.chkDefa.AutoSort = true;
            this.chkDefa.BackColor = System.Drawing.Color.Transparent;
            this.chkDefa.Canceled = false;
            this.chkDefa.CheckList = false;
            this.chkDefa.ContentOrientation = Library.Orientation.Horizontal;
            this.chkDefa.Customizable = false;
            this.chkDefa.DataFieldName = "";
            this.chkDefa.DataFieldType = FieldType.StringType;
            this.chkDefa.DataTableName = "";
            this.chkDefa.DecimalPlaces = 2;
            this.chkDefa.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkDefa.DropdownItems")));
            this.chkDefa.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkDefa.DropDownWidth = 0;
            this.chkDefa.EditorLeftMargin = 91;
            this.chkDefa.EditorTopMargin = 15;
            this.chkDefa.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkDefa.FileFilter = "All File (*.*)|*.*";
            this.chkDefa.FileSelectionType = FileSelectorType.File;
            this.chkDefa.FinderCriteriaFieldNames = null;
            this.chkDefa.FinderType = FinderPadType.Standard;
            this.chkDefa.InitialFolder = "C:\\";
            this.chkDefa.ISBN_Type = ISBN_Types.ISBN13;
            this.chkDefa.Items = new Tupple[0];
            this.chkDefa.Key = null;
            this.chkDefa.LabelText = "Use as the company's default nominal chart.";
            this.chkDefa.LabelVisible = false;
            this.chkDefa.ListColumnSortable = false;
            this.chkDefa.ListColumnTitle = "";
            this.chkDefa.ListColumnWidth = 0;
            this.chkDefa.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkDefa.ListItemImage")));
            this.chkDefa.ListMultiSelection = true;
            this.chkDefa.ListOnlyView = false;
            this.chkDefa.Location = new System.Drawing.Point(213, 208);
            this.chkDefa.LookupAsPopupList = false;
            this.chkDefa.LookupAutoSearchFields = new string[0];
            this.chkDefa.LookupCanCreate = false;
            this.chkDefa.LookupField1 = "";
            this.chkDefa.LookupField2 = "";
            this.chkDefa.LookupFilter = "";
            this.chkDefa.LookupOtherFields = null;
            this.chkDefa.LookupTable = "";
            this.chkDefa.MaximumLength = 50;
            this.chkDefa.MultiLineText = false;
            this.chkDefa.Name = "chkDefa";
            this.chkDefa.NumericMask = "";
            this.chkDefa.NumericMaximum = ((long)(2147483647));
            this.chkDefa.NumericMinimum = ((long)(-2147483647));
            this.chkDefa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkDefa.Orientation = Library.Orientation.Horizontal;
            this.chkDefa.ReadOnly = false;
            this.chkDefa.RestrictedChars = "";
            this.chkDefa.SelectedIndex = -1;
            this.chkDefa.Size = new System.Drawing.Size(370, 26);
            this.chkDefa.TabIndex = 4;
            this.chkDefa.TooltipText = "";
            this.chkDefa.TreeItems = null;
            this.chkDefa.Value = "False";
            this.chkDefa.Visible_FileBox_AddButton = false;
            // 
            // cboLayouts
            // 
            this.cboLayouts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLayouts.AutoSizeBox = true;
            this.cboLayouts.AutoSort = true;
            this.cboLayouts.BackColor = System.Drawing.Color.Transparent;
            this.cboLayouts.Canceled = false;
            this.cboLayouts.CheckList = false;
            this.cboLayouts.ContentOrientation = Library.Orientation.Horizontal;
            this.cboLayouts.Customizable = false;
            this.cboLayouts.DataFieldName = "";
            this.cboLayouts.DataFieldType = FieldType.StringType;
            this.cboLayouts.DataTableName = "";
            this.cboLayouts.DecimalPlaces = 2;
            this.cboLayouts.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboLayouts.DropdownItems")));
            this.cboLayouts.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboLayouts.DropDownWidth = 0;
            this.cboLayouts.EditorLeftMargin = 91;
            this.cboLayouts.EditorTopMargin = 20;
            this.cboLayouts.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboLayouts.FileFilter = "All File (*.*)|*.*";
            this.cboLayouts.FileSelectionType = FileSelectorType.File;
            this.cboLayouts.FinderCriteriaFieldNames = null;
            this.cboLayouts.FinderType = FinderPadType.Standard;
            this.cboLayouts.InitialFolder = "C:\\";
            this.cboLayouts.ISBN_Type = ISBN_Types.ISBN13;
            this.cboLayouts.Items = new Tupple[0];
            this.cboLayouts.Key = null;
            this.cboLayouts.LabelText = "Select Nominal Chart:";
            this.cboLayouts.LabelVisible = true;
            this.cboLayouts.ListColumnSortable = false;
            this.cboLayouts.ListColumnTitle = "";
            this.cboLayouts.ListColumnWidth = 0;
            this.cboLayouts.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLayouts.ListItemImage")));
            this.cboLayouts.ListMultiSelection = true;
            this.cboLayouts.ListOnlyView = false;
            this.cboLayouts.Location = new System.Drawing.Point(215, 148);
            this.cboLayouts.LookupAsPopupList = false;
            this.cboLayouts.LookupAutoSearchFields = new string[0];
            this.cboLayouts.LookupCanCreate = false;
            this.cboLayouts.LookupField1 = "";
            this.cboLayouts.LookupField2 = "";
            this.cboLayouts.LookupFilter = "";
            this.cboLayouts.LookupOtherFields = null;
            this.cboLayouts.LookupTable = "";
            this.cboLayouts.MaximumLength = 50;
            this.cboLayouts.MultiLineText = false;
            this.cboLayouts.Name = "cboLayouts";
            this.cboLayouts.NumericMask = "";
            this.cboLayouts.NumericMaximum = ((long)(2147483647));
            this.cboLayouts.NumericMinimum = ((long)(-2147483647));
            this.cboLayouts.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLayouts.Orientation = Library.Orientation.Vertical;
            this.cboLayouts.ReadOnly = false;
            this.cboLayouts.RestrictedChars = "";
            this.cboLayouts.SelectedIndex = -1;
            this.cboLayouts.Size = new System.Drawing.Size(370, 42);
            this.cboLayouts.TabIndex = 3;
            this.cboLayouts.TooltipText = "";
            this.cboLayouts.TreeItems = null;
            this.cboLayouts.Value = "";
            this.cboLayouts.Visible_FileBox_AddButton = false;
            // 
            // wizardPage2
            // 
            this.wizardPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage2.AntiAlias = false;
            this.wizardPage2.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage2.Controls.Add(this.tabSects);
            this.wizardPage2.Controls.Add(this.panelEx1);
            this.wizardPage2.Location = new System.Drawing.Point(7, 62);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageDescription = "Set up the nominal chart and assign the nominal code ranges.";
            this.wizardPage2.PageTitle = "Chart Name";
            this.wizardPage2.Size = new System.Drawing.Size(586, 274);
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.TabIndex = 8;
            // 
            // txtCode
            // 
            this.txtCode.AllowAutoHide = true;
            this.txtCode.AllowAutoSearch = true;
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Appearance = appearance1;
            this.txtCode.AutoSearchFields = new string[] { null, "AcctCode" };
            this.txtCode.AutoSize = false;
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance2;
            editorButton1.Width = 22;
            this.txtCode.ButtonsRight.Add(editorButton1);
            this.txtCode.CanCreateNew = false;
            this.txtCode.Code_Field = "AcctCode";
            this.txtCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCode.DropDownHeight = 270;
            this.txtCode.DropDownList = false;
            this.txtCode.FinderType = FinderPadType.Standard;
            this.txtCode.IsModified = false;
            this.txtCode.Location = new System.Drawing.Point(220, 187);
            this.txtCode.Name = "txtCode";
            this.txtCode.Other_Fields = new string[] { "Department", "CostCentre", "AcctType", "FX_Currency" };
            this.txtCode.Record_Filter = "";
            this.txtCode.Size = new System.Drawing.Size(160, 21);
            this.txtCode.TabIndex = 5;
            this.txtCode.Table_Name = "Accounts_NLA";
            this.txtCode.Title_Field = "AcctName";
            this.txtCode.Visible = false;
            // 
            // NominalLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.wizard1);
            this.Controls.Add(this.txtCode);
            this.Name = "NominalLayout";
            this.Size = new System.Drawing.Size(600, 394);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSects)).EndInit();
            this.tabSects.ResumeLayout(false);
            this.wizard1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.wizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            this.ResumeLayout(false);
        }
#endregion

    }
}
