/*
 * Edits the company's currency table in a grid bound to the rows from getCurrencyRecords, with
 * seven columns for country, code, symbol, a native flag, rate, bank nominal code and BIC code.
 * The constructor replaces the designer's column settings and hooks grid events. Any value change
 * or row deletion sets Modified, which raises EntryModified, and ticking the native column on one
 * row clears it on every other row and locks that row's rate at 1. InitializeRow applies the same
 * rate lock to rows as they are loaded. SaveRecord turns the grid rows into insert handlers
 * stamped with company, user and date and runs them as one transaction; Reset reloads the data and
 * clears the flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FocusFAPInterfaces;
using InputPrompt;
using Library;
using EventClasses;
using Database;

namespace NortaLor
{
    internal sealed class Prefer_Currency : UserControl
        , Uniformity
    {
        /// <summary>
        /// Entry Modified event.
        /// </summary>
        public event EventHandler EntryModified;
        #region Variables
        private System.ComponentModel.IContainer components;
        // Grid editor
        private GridEditor gridEditor1;
        // Modified flag
        bool modified = false;
        // User validation flag
        bool userValidated = false;
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        internal Prefer_Currency()
        {
            // InitializeComponent builds gridEditor1 with four designer column overrides, and the
            // assignment below replaces them all.
            InitializeComponent();
            // Assign default grid editor colum structure
            DataSet dsCountries = null;
            // Columns are matched by index 0 to 6, and the code lists are fetched once, here.
            // dsCountries is null at this point, so column 1's condition picks a plain text box
            // rather than a list.
            gridEditor1.ColumnOverrides = new GridEditorColumn[]{
				                                            new GridEditorColumn(0, InputPrompt.EntryType.Misc, Utilities.SharedRoutines.getMiscCodeList(27), FocusFAPInterfaces.FieldType.String, 0, 0, "Country", false),
				                                            new GridEditorColumn(1, dsCountries == null || dsCountries.Tables.Count <= 0 || dsCountries.Tables[0].Rows.Count <= 0 ? InputPrompt.EntryType.TextBox: InputPrompt.EntryType.Misc, dsCountries, FocusFAPInterfaces.FieldType.String, 0, 50, "ccode", true),
				                                            new GridEditorColumn(2, InputPrompt.EntryType.TextBox, null, FocusFAPInterfaces.FieldType.String, 0, 3, "Symbol", true),
				                                            new GridEditorColumn(3, InputPrompt.EntryType.Boolean, null, FocusFAPInterfaces.FieldType.Boolean, 0, 0, "native", false),
				                                            new GridEditorColumn(4, InputPrompt.EntryType.Decimal, null, FocusFAPInterfaces.FieldType.Decimal, 0, 999999999, "rates", true, 8),
				                                            new GridEditorColumn(5, InputPrompt.EntryType.Misc, new Utilities.NominalLedger().getBankNominalRecord(), FocusFAPInterfaces.FieldType.String, 0, 0, "BankNC", false),
                                                            new GridEditorColumn(6, InputPrompt.EntryType.Misc, new Utilities.ONIX2_1().getONIXCodeList(96), FocusFAPInterfaces.FieldType.String, 0, 3, "BIC_Code", false)};
            // Hook-up editor events
            gridEditor1.AfterRowsDeleted += new EventHandler(gridEditor1_AfterRowsDeleted);
            // EditorValueChanged gets two handlers: one marks the control modified and the other
            // applies the native-currency rule. Through the next line, the rule runs again on
            // validation, and rerunning it gives the same result.
            gridEditor1.EditorValueChanged += new EventHandler<RecLine_Event>(gridEditor1_EditorValueChanged);
            gridEditor1.EditorValueChanged += new EventHandler<RecLine_Event>(Entry_Validated);
            gridEditor1.EditorValidated += new EventHandler<RecLine_Event>(Entry_Validated);
            gridEditor1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(gridEditor1_InitializeRow);
        }

        /// <summary>
        /// Runs as the grid initialises each row, so a row loaded with the native flag (column 3)
        /// shows a rate (column 4) of 1 that cannot be edited, and every other row's rate stays
        /// editable.
        /// </summary>
        private void gridEditor1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Native currency set
            if (Utilities.SharedRoutines.ToBoolean(e.Row.Cells[3].Value))
            {
                // Set 1 Units;
                e.Row.Cells[4].Value = 1;
                e.Row.Cells[4].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }
            else
            {
                e.Row.Cells[4].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
        }
        /// <summary>
        /// Editor deleted event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEditor1_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Deleting rows counts as a change, so the parent is told through EntryModified.
            Modified = true;
        }
        /// <summary>
        /// Set the parent's modified flag.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEditor1_EditorValueChanged(object sender, RecLine_Event e)
        {
            Modified = true;
        }
        /// <summary>
        /// Presentation - fire entry modified event.
        /// </summary>
        private bool Modified
        {
            get
            {
                return modified;
            }
            // Only setting true raises EntryModified; Reset and SaveRecord clear the backing field
            // directly.
            set
            {
                modified = value;
                if (modified)
                {
                    // Fire event
                    if (EntryModified != null)
                        EntryModified(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Native currency. If set make sure rate column is read-only
        /// and no other rows are native.
        /// </summary>
        private void Entry_Validated(object sender, RecLine_Event e)
        {
            // Only the native column (3) is handled. Blank text is ignored, and other text goes
            // through Convert.ToBoolean, which accepts only true or false in any letter case and
            // throws on anything else.
            if (e.ColumnIndex == 3)
            {
                if (e.ColumnText.Trim() != "")
                {
                    bool switchedOn = Convert.ToBoolean(e.ColumnText);
                    if (switchedOn)
                    {
                        // Example: with three rows, ticking native on row 1 sets its rate to 1 and
                        // locks it, then clears native on rows 0 and 2 and unlocks their rates,
                        // leaving row 1 as the only native row.
                        gridEditor1.SetCellValue(4, e.RowIndex, 1);
                        gridEditor1.EnableCell(4, e.RowIndex, false);
                        for (int count = 0; count < gridEditor1.RowCount; count++)
                        {
                            if (count != e.RowIndex)
                            {
                                gridEditor1.SetCellValue(3, count, false);
                                gridEditor1.EnableCell(4, count, true);
                            }
                        }
                    }
                    else
                    {
                        // Turning native off unlocks the rate but leaves its current value in
                        // place.
                        gridEditor1.EnableCell(4, e.RowIndex, true);
                    }
                }
            }
        }
        #region Uniformity Members
        /// <summary>
        /// FillInsertHandlers is given the grid rows along with three extra columns: CompanyRecNo
        /// from the current company, UpdatedBy from the user ID, and UpdatedDate as today's date
        /// with no time part.
        /// </summary>
        bool Uniformity.SaveRecord()
        {
            List<QueryHandler> qList = new List<QueryHandler>();
            gridEditor1.FillInsertHandlers(qList, new EventClasses.ColumnHeader[]{ new EventClasses.ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.Integer,DatabaseHandlers.CompanyCode, true),
                                                                  new EventClasses.ColumnHeader("UpdatedBy", FocusFAPInterfaces.FieldType.String,DatabaseHandlers.USERID, false),
                                                                  new EventClasses.ColumnHeader("UpdatedDate", FocusFAPInterfaces.FieldType.DateTime,DateTime.Today, false)});

            // The modified flag is cleared only when the whole transaction succeeds; on failure it
            // stays set, so the edits are still reported as pending.
            if (new DatabaseHandlers().ExecuteTransaction(qList))
            {
                modified = false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reset the primary controls.
        /// </summary>
        public void Reset()
        {
            // Binding new data makes the grid initialise each row, which reapplies the native rate
            // lock.
            gridEditor1.DataSource = Utilities.SharedRoutines.getCurrencyRecords();
            modified = false;
        }

        bool Uniformity.IsModified
        {
            get { return modified; }
        }

        string Uniformity.AccountCode
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public void Focus()
        {
            // Focus goes to the grid itself rather than to the container control.
            gridEditor1.Focus();
        }
        #endregion
        /// <summary>
        /// Dispose of resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is disposed only on an explicit Dispose, not during finalisation.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required by Windows Forms designer
        /// Do not change the method contents inside the source code editor.The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            global::Library.GridEditorColumn gridEditorColumn1 = new global::Library.GridEditorColumn();
            global::Library.GridEditorColumn gridEditorColumn2 = new global::Library.GridEditorColumn();
            global::Library.GridEditorColumn gridEditorColumn3 = new global::Library.GridEditorColumn();
            global::Library.GridEditorColumn gridEditorColumn4 = new global::Library.GridEditorColumn();
            this.gridEditor1 = new global::Library.GridEditor();

            this.SuspendLayout();
            // 
            // gridEditor1
            // 
            this.gridEditor1.AllowRowSizing = true;
            this.gridEditor1.BackColor = global::System.Drawing.Color.Transparent;
            this.gridEditor1.CanAddNewRow = true;
            this.gridEditor1.CanDeleteRow = true;
            this.gridEditor1.ColumnHeaders = new global::EventClasses.ColumnHeader[0];
            gridEditorColumn1.ColumnDataSource = null;
            gridEditorColumn1.ColumnDataType = typeof(string);
            gridEditorColumn1.ColumnEntryType = global::InputPrompt.EntryType.Misc;
            gridEditorColumn1.ColumnIndex = 0;
            gridEditorColumn1.Compulsory = false;
            gridEditorColumn1.DataField = "";
            gridEditorColumn1.DataFieldType = global::FocusFAPInterfaces.FieldType.String;
            gridEditorColumn1.DecimalPlaces = 4;
            gridEditorColumn1.DefaultValue = "";
            gridEditorColumn1.Enabled = true;
            gridEditorColumn1.Lookup_CanCreate = false;
            gridEditorColumn1.Lookup_CodeFieldName = "";
            gridEditorColumn1.Lookup_DescriptionFieldName = "";
            gridEditorColumn1.Lookup_Filter = "";
            gridEditorColumn1.Lookup_OtherFieldNames = null;
            gridEditorColumn1.Lookup_TableName = "";
            gridEditorColumn1.Maximum = 0D;
            gridEditorColumn1.Minimum = 0D;
            gridEditorColumn1.Visible = true;
            gridEditorColumn1.Width = 0;
            gridEditorColumn2.ColumnDataSource = null;
            gridEditorColumn2.ColumnDataType = typeof(string);
            gridEditorColumn2.ColumnEntryType = global::InputPrompt.EntryType.Misc;
            gridEditorColumn2.ColumnIndex = 3;
            gridEditorColumn2.Compulsory = false;
            gridEditorColumn2.DataField = "";
            gridEditorColumn2.DataFieldType = global::FocusFAPInterfaces.FieldType.String;
            gridEditorColumn2.DecimalPlaces = 4;
            gridEditorColumn2.DefaultValue = "";
            gridEditorColumn2.Enabled = true;
            gridEditorColumn2.Lookup_CanCreate = false;
            gridEditorColumn2.Lookup_CodeFieldName = "";
            gridEditorColumn2.Lookup_DescriptionFieldName = "";
            gridEditorColumn2.Lookup_Filter = "";
            gridEditorColumn2.Lookup_OtherFieldNames = null;
            gridEditorColumn2.Lookup_TableName = "";
            gridEditorColumn2.Maximum = 0D;
            gridEditorColumn2.Minimum = 0D;
            gridEditorColumn2.Visible = true;
            gridEditorColumn2.Width = 0;
            gridEditorColumn3.ColumnDataSource = null;
            gridEditorColumn3.ColumnDataType = typeof(string);
            gridEditorColumn3.ColumnEntryType = global::InputPrompt.EntryType.Decimal;
            gridEditorColumn3.ColumnIndex = 4;
            gridEditorColumn3.Compulsory = false;
            gridEditorColumn3.DataField = "";
            gridEditorColumn3.DataFieldType = global::FocusFAPInterfaces.FieldType.String;
            gridEditorColumn3.DecimalPlaces = 8;
            gridEditorColumn3.DefaultValue = 0;
            gridEditorColumn3.Enabled = true;
            gridEditorColumn3.Lookup_CanCreate = false;
            gridEditorColumn3.Lookup_CodeFieldName = "";
            gridEditorColumn3.Lookup_DescriptionFieldName = "";
            gridEditorColumn3.Lookup_Filter = "";
            gridEditorColumn3.Lookup_OtherFieldNames = null;
            gridEditorColumn3.Lookup_TableName = "";
            gridEditorColumn3.Maximum = 0D;
            gridEditorColumn3.Minimum = 0D;
            gridEditorColumn3.Visible = true;
            gridEditorColumn3.Width = 0;
            gridEditorColumn4.ColumnDataSource = null;
            gridEditorColumn4.ColumnDataType = typeof(string);
            gridEditorColumn4.ColumnEntryType = global::InputPrompt.EntryType.Misc;
            gridEditorColumn4.ColumnIndex = 5;
            gridEditorColumn4.Compulsory = false;
            gridEditorColumn4.DataField = "";
            gridEditorColumn4.DataFieldType = global::FocusFAPInterfaces.FieldType.String;
            gridEditorColumn4.DecimalPlaces = 4;
            gridEditorColumn4.DefaultValue = "";
            gridEditorColumn4.Enabled = true;
            gridEditorColumn4.Lookup_CanCreate = false;
            gridEditorColumn4.Lookup_CodeFieldName = "";
            gridEditorColumn4.Lookup_DescriptionFieldName = "";
            gridEditorColumn4.Lookup_Filter = "";
            gridEditorColumn4.Lookup_OtherFieldNames = null;
            gridEditorColumn4.Lookup_TableName = "";
            gridEditorColumn4.Maximum = 0D;
            gridEditorColumn4.Minimum = 0D;
            gridEditorColumn4.Visible = true;
            gridEditorColumn4.Width = 0;
            this.gridEditor1.ColumnOverrides = new global::Library.GridEditorColumn[] {
        gridEditorColumn1,
        gridEditorColumn2,
        gridEditorColumn3,
        gridEditorColumn4};
            this.gridEditor1.DataSource = null;
            this.gridEditor1.DataTableName = "CurrencyNotes";
            this.gridEditor1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridEditor1.DocumentTitle = "";
            this.gridEditor1.FooterVisible = false;
            this.gridEditor1.HideHorizontalScroll = false;
            this.gridEditor1.HideVerticalScroll = false;
            this.gridEditor1.Location = new global::System.Drawing.Point(0, 0);
            this.gridEditor1.Name = "gridEditor1";
            this.gridEditor1.Size = new global::System.Drawing.Size(945, 662);
            this.gridEditor1.TabIndex = 2;
            // 
            // Prefer_Currency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gridEditor1);
            this.Name = "Prefer_Currency";
            this.Size = new System.Drawing.Size(945, 662);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
