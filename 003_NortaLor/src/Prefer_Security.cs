/*
 * A settings control that edits password levels in the mrLevels grid and password entries in the
 * mrPass grid, tracking unsaved changes per tab. Level rows are inserted, updated and deleted in
 * the database at once through SharedRoutines as the grid raises its line events. Password rows
 * and each expanded level editor only add query handlers, which SaveAllRecords runs together in
 * one transaction. Reset reloads both grids and clears the change marks. LevelModified and
 * UserModified both write one shared flag and star tab 0 or tab 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Database;
using DevComponents.DotNetBar;
using Library;
using Utilities;
using Infragistics.Win.UltraWinTabControl;
using EventClasses;

namespace NortaLor
{
    public partial class Prefer_Security : UserControl, Uniformity, RecordBrowser
    {
        /// <summary>
        /// Fills column 2 of the password grid with level titles before any data loads, then wires
        /// the grid events; disposal closes any open level editor windows.
        /// </summary>
        public Prefer_Security()
        {
            InitializeComponent();

            mrPass.setDropdownValues(2, SharedRoutines.getPwdLevelTitles());

            this.mrLevels.LineExpanding += new EventHandler<RecLine_CancelEvent>(mrLevels_LineExpanding);
            this.mrLevels.GetLineEditor += new EventHandler<LineExpand_Event>(mrLevels_GetLineEditor);
            this.mrLevels.LineValidating += new EventHandler<RecLine_CancelEvent>(mrLevels_LineValidating);
            this.mrLevels.LineRemoving += new EventHandler<RecLine_CancelEvent>(mrLevels_LineRemoving);
            this.mrLevels.AfterNewLineAdded += new EventHandler<LineAdded_Event>(mrLevels_AfterNewLineAdded);

            // The password grid's validating and removing events are routed to handlers named for
            // other events, so those names describe the wiring, not the event.
            this.mrPass.LineValidating += new EventHandler<RecLine_CancelEvent>(mrPass_EditorValidated);
            this.mrPass.LineRemoving += new EventHandler<RecLine_CancelEvent>(mrPass_AfterRowsDeleted);
            this.mrPass.LinkClicked += new EventHandler<RecLine_Event>(mrPass_LinkClicked);
            this.Disposed += new EventHandler(Prefer_Security_Disposed);
        }

        /// <summary>
        /// Raised after password row edits and removals and when a level line expands, but not by
        /// level validation, level removal or the password dialog.
        /// </summary>
        public event EventHandler EntryModified;

        /// <summary>
        /// Single flag behind both LevelModified and UserModified, so whichever setter runs last
        /// decides IsModified, whatever the other tab's star shows.
        /// </summary>
        bool _modified = false;

        private bool modified
        {
            get { return _modified; }
            set
            {
                this._modified = value;
            }
        }

        #region EVENTS *****************************
        private void npPwd_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
        }

        /// <summary>
        /// Runs on mrPass LineRemoving and never sets Cancel, so the row is always removed; it only
        /// marks the password tab and notifies listeners.
        /// </summary>
        private void mrPass_AfterRowsDeleted(object sender, RecLine_CancelEvent e)
        {
            UserModified = true;
            if (this.EntryModified != null) this.EntryModified(this, EventArgs.Empty);
        }

        private void mrPass_LinkClicked(object sender, RecLine_Event e)
        {
            SetPasswordFromUI(e.RowIndex);
        }

        /// <summary>
        /// Runs on mrPass LineValidating for any column; it marks the password tab and raises
        /// EntryModified every time.
        /// </summary>
        private void mrPass_EditorValidated(object sender, RecLine_CancelEvent e)
        {
            if (e.ColumnIndex == 0)
            {
                Boolean IsEmpty = (mrPass.getRowValue(e.RowIndex, 1).ToString() == "");
            }

            UserModified = true;
            if (this.EntryModified != null) this.EntryModified(this, EventArgs.Empty);
        }

        /// <summary>
        /// Column 10 holds the password in serialized form: the dialog receives the deserialized
        /// text and, only when OK is clicked, the text is serialized back into the row. Any
        /// exception along the way is shown through ErrorLogger.Prompt rather than propagating.
        /// </summary>
        private void SetPasswordFromUI(int rowIndex)
        {
            try
            {
                PasswordEntry pwdEntry = new PasswordEntry(mrPass.getRowValue(rowIndex, 10).ToString().Deserialize());
                pwdEntry.OkButtonClicked += (s, e) =>
                {
                    String serialPwd = e.Text.Serialize();
                    this.mrPass.setRowValue(rowIndex, 10, serialPwd);
                    UserModified = true;
                };

                // The dialog result is not used; only the OK handler above changes the row.
                DialogResult dlgResult = SharedDialogs.displayPopupModal("Password entry...", pwdEntry, null, new Size(396, 150));
            }
            catch (Exception err)
            {
                ErrorLogger.Prompt(err.Message);
            }
        }

        private void Prefer_Security_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void Prefer_Security_Disposed(object sender, EventArgs e)
        {

            this.mrLevels.CloseEditorWindows();
        }
        #endregion EVENTS ---------------------------

        #region PASSWORDS
        private void mrPass_LineValidating(object sender, RecLine_CancelEvent e)
        {

        }
        #endregion PASSWORDS

        #region PASSWORD LEVELS
        /// <summary>
        /// The new level is inserted in the database as soon as the line is added, and the returned
        /// key becomes the line's key, so later validation and removal can address that row.
        /// </summary>
        void mrLevels_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            e.OriginatorKey = SharedRoutines.InsertPwdLevel();
        }

        /// <summary>
        /// The line is removed only when the user confirms and DeletePwdLevel reports success; a
        /// refusal or a failed delete cancels the removal and leaves the star unchanged.
        /// </summary>
        void mrLevels_LineRemoving(object sender, RecLine_CancelEvent e)
        {
            if (ErrorLogger.Confirm("This action will delete the password level from your database. Proceed?") == DialogResult.OK)
            {
                e.Cancel = !SharedRoutines.DeletePwdLevel(e.RowKey);
                if (!e.Cancel) LevelModified = true;
            } 
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Writes the row to the database at once. The column being edited is taken from
        /// ColumnText, the other two from the grid. A blank title is replaced by "Password Level"
        /// both in the grid and in the update. Example: editing column 1 to "08:00" on a row whose
        /// title is "  " sends "Password Level", "08:00" and the stored column 2 value.
        /// </summary>
        void mrLevels_LineValidating(object sender, RecLine_CancelEvent e)
        {
            Object oKey = e.RowKey;
            // Rows without a key are skipped before anything is marked as modified.
            if (oKey == null) return;

            LevelModified = true;
            Object oColT = e.ColumnIndex == 0 ? e.ColumnText : this.mrLevels.getRowValue(e.RowIndex, 0);
            Object oColOne = e.ColumnIndex == 1 ? e.ColumnText : this.mrLevels.getRowValue(e.RowIndex, 1);
            Object oColTw = e.ColumnIndex == 2 ? e.ColumnText : this.mrLevels.getRowValue(e.RowIndex, 2);
            if (oColT.ToString().Trim() == "")
            {
                oColT = "Password Level";
                this.mrLevels.setRowValue(e.RowIndex, 0, oColT);
            }
            bool okay = SharedRoutines.UpdatePwdLevel(oKey, oColT, oColOne, oColTw);
            if (okay)
            {
                // getRowEditor returns the editor built in mrLevels_GetLineEditor; when the row
                // has not been expanded it is null and only the grid and database are updated.
                Prefer_Security_Level pswLevel = (Prefer_Security_Level)this.mrLevels.getRowEditor(e.RowIndex);
                if (pswLevel != null)
                {
                    pswLevel.LevelTitle = oColT.ToString();
                    pswLevel.LoginTime = oColOne.ToString();
                    pswLevel.LogoffTime = oColTw.ToString();
                }
            }
        }

        void mrLevels_DropDownDataRequest(object sender, DataRequest_Event e)
        {
        }

        /// <summary>
        /// Expansion is refused while the title cell is blank, with a tip shown on the grid.
        /// </summary>
        void mrLevels_LineExpanding(object sender, RecLine_CancelEvent e)
        {
            String title = this.mrLevels.getRowValue(e.RowIndex, 0).ToString();
            if (title.Trim() == "")
            {
                e.Cancel = true;
                ErrorLogger.ShowTip("Please enter the Level Title.", this.mrLevels);
                return;
            }

            LevelModified = true;
            if (this.EntryModified != null) this.EntryModified(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds the editor for an expanded level from the row key, converted to an integer ID,
        /// and cells 0 to 2. LoadRecord is called only after these values are set.
        /// </summary>
        void mrLevels_GetLineEditor(object sender, LineExpand_Event e)
        {
            Object currTitle = this.mrLevels.getRowValue(e.RowIndex, 0);
            Object currLoginT = this.mrLevels.getRowValue(e.RowIndex, 1);
            Object currLogoffT = this.mrLevels.getRowValue(e.RowIndex, 2);

            Prefer_Security_Level edit = new Prefer_Security_Level();
            edit.PasswordLevelID = Convert.ToInt32(e.RowKey);
            edit.LevelTitle = currTitle.ToString();
            edit.LoginTime = currLoginT.ToString();
            edit.LogoffTime = currLogoffT.ToString();
            edit.LoadRecord();
            edit.Height = 300;
            e.Editor = edit;
        }
        #endregion PASSWORD LEVELS

        #region GENERAL METHODS
        private void Prefer_Security_Load(object sender, EventArgs e)
        {
            Reset();
        }

        public Boolean SaveRecord()
        {
            return SaveAllRecords();
        }

        /// <summary>
        /// Handlers from every level editor are collected first, then insert handlers for the
        /// password rows, and all run in one transaction whose success is returned. The change
        /// flags are not touched here.
        /// </summary>
        public bool SaveAllRecords()
        {
            List<QueryHandler> ExecuteCompulsory = new List<QueryHandler>();
            // Every editor is cast to Prefer_Security_Level, the type mrLevels_GetLineEditor
            // creates.
            foreach (Control c in this.mrLevels.getAllEditors()) ((Prefer_Security_Level)c).FillUpdateHandlers(ExecuteCompulsory);
            // Each password row's handlers get two extra columns: CompanyRecNo set to
            // DatabaseHandlers.CompanyCode and for_FAP set to 1.
            EventClasses.ColumnHeader[] hiddenColumns = new EventClasses.ColumnHeader[]
                                                       {
                                                           new EventClasses.ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.IntegerType, DatabaseHandlers.CompanyCode),
                                                           new EventClasses.ColumnHeader("for_FAP", FocusFAPInterfaces.FieldType.BooleanType, 1)
                                                       };
            this.mrPass.HiddenHeaders = hiddenColumns;
            this.mrPass.FillInsertHandlers(ExecuteCompulsory, true);

            DatabaseHandlers db = new DatabaseHandlers();

            return db.ExecuteTransaction( ExecuteCompulsory );
        }

        /// <summary>
        /// Discards unsaved edits. Levels load first, then column 2 of the password grid gets the
        /// current level titles, and only then are the password rows bound. Both flags are cleared.
        /// </summary>
        public void Reset()
        {
            DataSet dSet = SharedRoutines.getPwdLevelRecords();
            this.mrLevels.DataSource = dSet;
            this.mrPass.PopulateDropDownValues(2, SharedRoutines.getPwdLevelTitles());
            dSet = SharedRoutines.getPasswordRecords();
            this.mrPass.DataSource = dSet;
            this.UserModified = false;
            this.LevelModified = false;
        }

        #endregion GENERAL METHODS

        #region PROPERTIES *************************
        public bool IsModified
        {
            get { return modified; }
        }

        #region Uniformity
        string Uniformity.AccountCode
        {
            set { throw new Exception("The method or operation is not implemented."); }
            get { throw new Exception("The method or operation is not implemented."); }
        }
        #endregion Uniformity

        /// <summary>
        /// Moves focus to the levels grid; the returned success value is not used.
        /// </summary>
        public void Focus()
        {
            bool focusUserPassLevels = this.mrLevels.Focus();
        }
        #endregion PROPERTIES ---------------------------

        #region IMPLEMENTATION OF RECORD BROWSER ****************************
        void RecordBrowser.NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// After a successful save the password grid's level dropdown is refilled, since titles may
        /// have been renamed, and both stars are cleared; after a failure the flags and stars stay
        /// as they were.
        /// </summary>
        void RecordBrowser.SaveRecord()
        {
            if (this.SaveAllRecords())
            {
                mrPass.setDropdownValues(2, SharedRoutines.getPwdLevelTitles());
                LevelModified = false;
                UserModified = false;
            }
        }

        /// <summary>
        /// Reset runs only if the user confirms, since it drops unsaved entries.
        /// </summary>
        void RecordBrowser.ReLoadRecord()
        {
            if (ErrorLogger.ConfirmTrue("About to reset your entries. Proceed?")) Reset();
        }

        void RecordBrowser.DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void RecordBrowser.Print_DataList()
        {
        }

        void RecordBrowser.Preview_DataList()
        {
        }

        void RecordBrowser.PDF_DataList()
        {
        }

        void RecordBrowser.Excel_DataList()
        {
        }

        void RecordBrowser.CSV_DataList()
        {
        }

        event EventHandler<Tupple> RecordBrowser.AccountAccessed
        {
            add { throw new Exception("The method or operation is not implemented."); }
            remove { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// For the hosting container, only saving and refreshing are offered; browsing, deletion,
        /// creation and data lists are not.
        /// </summary>
        Boolean RecordBrowser.BrowsingEnabled
        {
            get { return false; }
        }

        Boolean RecordBrowser.DeletionEnabled
        {
            get { return false; }
        }

        Boolean RecordBrowser.SavingEnabled
        {
            get { return true; }
        }

        Boolean RecordBrowser.CreatingEnabled
        {
            get { return false; }
        }

        Boolean RecordBrowser.RefreshingEnabled
        {
            get { return true; }
        }

        String RecordBrowser.AccountCode
        {
            get { throw new Exception("The method or operation is not implemented."); }
            set { throw new Exception("The method or operation is not implemented."); }
        }

        Boolean RecordBrowser.ContainsDataList
        {
            get { return false; }
        }

        public void Share_DataList()
        {
        }
        #endregion IMPLEMENTATION OF RECORD BROWSER ------------------------------

        #region Container properties
        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Printing and preview follow ContainsDataList, which returns false here.
        /// </summary>
        public bool PrintingEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ((RecordBrowser)this).ContainsDataList; }
        }

        /// <summary>
        /// Every asterisk is removed from the tab title before one is added back when value is
        /// true, so repeated calls never stack stars: "Title*" becomes "Title" and then "Title*"
        /// again. Asterisks that are part of the title itself are removed too.
        /// </summary>
        public bool LevelModified
        {
            set { 
                this.modified = value;
                this.tabControl1.TabPages[0].Text = this.tabControl1.TabPages[0].Text.Replace("*", "") + (value ? "*" : "");
            }
        }

        /// <summary>
        /// Same as LevelModified, but for tab 1, the password entries tab.
        /// </summary>
        public bool UserModified
        {
            set
            {
                this.modified = value; this.tabControl1.TabPages[1].Text =
                    this.tabControl1.TabPages[1].Text.Replace("*", "") + (value ? "*" : "");
            }
        }
        #endregion
    }
}
