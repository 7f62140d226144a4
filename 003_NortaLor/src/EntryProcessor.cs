/*
 * Finds data-bound entry controls in a form's control tree and groups them by the table they bind
 * to. It then moves one record per table between the database and those controls. The constructor
 * walks the parent control once. Afterwards LoadRecord reads each table through the index field
 * and value and copies the first row into the controls, while FillUpdateHandler builds one insert
 * or update query per table from the controls' current values. Both directions share IndexField,
 * IndexValue and the company setting, and any registered control's change sets Modified and raises
 * EntryModified.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Commons;
using Library;
using DataTable = System.Data.DataTable;
using Database;
using Utilities;
using Infragistics.Win.Misc;
using FocusFAPInterfaces;


namespace NortaLor
{
    internal sealed class EntryProcessor
    {
        #region Fields
        /// <summary>
        /// Backing delegate for EntryModified; it is invoked only when Modified is set to true.
        /// </summary>
        EventHandler EntryModifiedEvent;
        /// <summary>
        /// batches and tableNames are parallel lists: batches[i] holds the entry controls bound to
        /// tableNames[i], in the order they were found.
        /// </summary>
        List<List<EntryPack>> batches = new List<List<EntryPack>> ();
        List<string> tableNames = new List<string>();
        DatabaseHandlers db = new DatabaseHandlers();
        /// <summary>
        /// codeField and codeValue identify the record; a null or blank field means no field
        /// filter, so the row is chosen by company alone or the table is read unfiltered.
        /// </summary>
        string codeField = "";
        string codeValue = "";
        bool _IsModified = false;
        /// <summary>
        /// When true, every read and write is limited to CompanyRecNo equal to
        /// DatabaseHandlers.CompanyCode.
        /// </summary>
        bool useCompanyRecNo = true;
        #endregion

        public event EventHandler EntryModified
        {
            add { EntryModifiedEvent = (EventHandler)System.Delegate.Combine(EntryModifiedEvent, value); }
            remove { EntryModifiedEvent = (EventHandler)System.Delegate.Remove(EntryModifiedEvent, value); }
        }

        #region Constructors
        /// <summary>
        /// Controls are registered only here and through AddEntryPack, so controls added to parent
        /// later are not picked up unless passed to AddEntryPack.
        /// </summary>
        internal EntryProcessor(Control parent)
        {
            ParseControl(parent);
        }
        #endregion

        #region Accessors
        internal DatabaseHandlers DATABASE
        {
            get { return db; }
        }
        internal bool UsesCompanyRecNo
        {
            get { return useCompanyRecNo; }
            set { useCompanyRecNo = value; }
        }

        internal bool Modified
        {
            get { return _IsModified; }
            // Setting false clears quietly; setting true raises EntryModified every time, even
            // when it was already true.
            set { _IsModified = value; if (_IsModified) if (EntryModifiedEvent != null) EntryModifiedEvent(this, EventArgs.Empty); }
        }

        internal string IndexField
        {
            get { return codeField; }
            set { codeField = value; }
        }

        internal string IndexValue
        {
            get { return codeValue; }
            set { codeValue = value; }
        }
        #endregion

        #region Load Record and Parsing 
        internal bool LoadRecord()
        {
            return LoadRecord(null, null);
        }

        /// <summary>
        /// Stores the filter as the current index, then reads every table; returns true only if
        /// each table produced a row. A null FilterValue becomes "", and RecordProcessor runs once
        /// per table that has a row, after its controls are filled.
        /// </summary>
        internal bool LoadRecord(string FilterField, string FilterValue, Action<DataRow> RecordProcessor = null)
        {
            bool flag = true;

            if (FilterValue == null) FilterValue = "";
            codeField = FilterField;
            codeValue = FilterValue;

            for (int x = 0; x < tableNames.Count; x++)
                if (!ReadRecord(x, RecordProcessor)) flag = false;

            return flag;
        }

        bool ReadRecord(int index, System.Action<DataRow> RecordProcessor)
        {
            bool rs = false;
            try
            {
                string sql;
                // Doubling quotes keeps the value inside the quoted literal, e.g. A'1 becomes
                // A''1.
                string safeValue = codeValue?.Replace("'", "''");
                if (useCompanyRecNo)
                {
                    // Example: table Cust, CompanyCode 5, field Code, value A1 gives "Select *
                    // from Cust where companyrecno = 5 and Code = 'A1'"; with no field the last
                    // clause is left off.
                    sql = @"Select * from {0} where companyrecno = {1}" + (codeField?.Trim().Length > 0 ? @" and {2} = '{3}'" : "");
                    sql = string.Format(sql, tableNames[index], DatabaseHandlers.CompanyCode, codeField, safeValue);
                }
                else
                {
                    sql = @"Select * from {0} " + (codeField?.Trim().Length > 0 ? @" where {1} = '{2}'" : "");
                    sql = string.Format(sql, tableNames[index], codeField, safeValue);
                }

                DataSet ds = db.GetRecordset(sql);  
                if (ds != null)
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Only the first row is used when the filter matches several.
                            foreach (EntryPack ep in batches[index])                                        //This Routine will Load the Record Across ALL Form Entry Boxes
                            {
                                // Each control has its own try, so a missing column or bad value
                                // skips only that control and the rest still load.
                                try
                                {
                                    // A control without a field name is reported with a tip and
                                    // left unchanged.
                                    if (ep.DataFieldName.Trim() == "")
                                    {
                                        ErrorLogger.ShowTip($"The entry box '{((Control)ep).Name}' has no field name.", (Control)ep);
                                        continue;
                                    }

                                    // The cast makes the assignment use the Value declared on
                                    // MiscCode_ComboBox.
                                    if (ep is MiscCode_ComboBox)
                                        ((MiscCode_ComboBox)ep).Value = ds.Tables[0].Rows[0][ep.DataFieldName].ToString();
                                    else
                                        ep.Value = ds.Tables[0].Rows[0][ep.DataFieldName].ToString();
                                }
                                catch (Exception ex) { ex.HandleError(); }
                            }
                            rs = true;
                            if (RecordProcessor != null) RecordProcessor(ds.Tables[0].Rows[0]);
                        }
                        else ClearBatch(index);
                    else ClearBatch(index);
                else ClearBatch(index);
            }
            catch (Exception ex) { ex.HandleError(); }
            // Assigning control values raises ValueChanged, which sets Modified; resetting it here
            // makes a freshly loaded or cleared record count as unmodified, even after an error.
            Modified = false;
            return rs;
        }
        #endregion

        #region Adding Entriespack from Panel Controls
        #region Parsing
        /// <summary>
        /// Recursion enters only the listed container types, so entry controls inside any other
        /// container are not found.
        /// </summary>
        void ParseControl(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is MiscCode_ComboBox || c is Library.EntryPack)
                {
                    EntryPack ep = (EntryPack)c;
                    AddEntryPack(ep);
                }
                else if (c is TabControl || c is Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage || c is DevComponents.DotNetBar.TabControlPanel
                    || c is DevComponents.DotNetBar.TabControl || c is DevComponents.DotNetBar.ExpandablePanel || c is DevComponents.DotNetBar.Controls.GroupPanel || c is System.Windows.Forms.Panel
                    || c is System.Windows.Forms.FlowLayoutPanel || c is DevComponents.DotNetBar.PanelEx || c is Infragistics.Win.Misc.UltraGroupBox || c is Infragistics.Win.Misc.UltraExpandableGroupBox
                    || c is Infragistics.Win.Misc.UltraExpandableGroupBoxPanel || c is Infragistics.Win.UltraWinTabControl.UltraTabPageControl || c is Infragistics.Win.UltraWinTabControl.UltraTabControl
                    || c is System.Windows.Forms.SplitContainer || c is System.Windows.Forms.SplitterPanel)
                    ParseControl(c);
            }
        }
        #endregion

        internal void AddEntryPack(EntryPack ep)
        {
            // A control with a blank table name joins no batch, so it is never loaded or saved,
            // yet its changes still set Modified.
            if (ep.DataTableName.Trim() != "")
            {
                List<EntryPack> currBatch;
                int idx = tableNames.IndexOf(ep.DataTableName);
                if (idx < 0)
                {
                    tableNames.Add(ep.DataTableName);
                    currBatch = new List<EntryPack>();
                    batches.Add(currBatch);
                }
                else
                    currBatch = batches[idx];

                currBatch.Add(ep);
            }
            ep.ValueChanged += new EventHandler(ep_ValueChanged);
        }

        private void ep_ValueChanged(object sender, EventArgs e)
        {
            Modified = true;
        }
        #endregion  //Adding Values to Entries

        #region Update Record
        /// <summary>
        /// Only builds queries and appends one per table to qhs; nothing runs here. continueWith
        /// can alter each query before it is appended, and Modified is cleared before the queries
        /// are run.
        /// </summary>
        internal void FillUpdateHandler(List<QueryHandler> qhs, Action<QueryHandler> continueWith = null)
        {
            for (int x = 0; x < tableNames.Count; x++)
                UpdateRecord(x, qhs, continueWith);
            Modified = false;
        }
        
        
        void UpdateRecord(int index, List<QueryHandler> qhs, Action<QueryHandler> continueWith)
        {
            QueryHandler qh;

            // With no index field, the existence of the company's row, or of any row when company
            // scoping is off, decides between update and insert.
            if (codeField == null || codeField.Trim() == "")
            {
                // When company scoping is off, the update built below gets no where clause.
                if (useCompanyRecNo ? db.Exists(tableNames[index], "CompanyRecNo", DatabaseHandlers.CompanyCode) : db.ExistsAny(tableNames[index]))
                {
                    qh = new QueryHandler(tableNames[index], QueryType.Update);
                    if (useCompanyRecNo) qh.AddWhereClause(Relation.NONE, Brackets.NONE, "CompanyRecNo", Condition.Equal, DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.Int);
                }
                else
                {
                    qh = new QueryHandler(tableNames[index], QueryType.Insert);
                    if (useCompanyRecNo) qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Int);
                }
            }
            else
            {
                if (db.Exists(tableNames[index], codeField, codeValue))
                {
                    qh = new QueryHandler(tableNames[index], QueryType.Update);
                    qh.AddWhereClause(Relation.NONE, Brackets.NONE, codeField, Condition.Equal, codeValue, Brackets.NONE, FieldType.TextField);
                    if (useCompanyRecNo) qh.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.Equal, DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.Int);
                }
                else
                {
                    qh = new QueryHandler(tableNames[index], QueryType.Insert);
                    if (useCompanyRecNo)
                    {
                        // When CompanyRecNo is itself the index field it is added only once, and
                        // it takes CompanyCode rather than codeValue.
                        if (codeField.ToLowerInvariant() != "companyrecno")
                            qh.AddParameter(codeField, codeValue, FieldType.TextField);

                        qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Int);
                    }
                    else
                        qh.AddParameter(codeField, codeValue, FieldType.TextField);
                }
            }

            // Every control in the batch becomes a parameter with its declared field type; in an
            // update the key fields come from the where clause.
            foreach (EntryPack ep in batches[index])            //Both Insert and Update use Same Batch.............
                qh.AddParameter(ep.DataFieldName, ep.Value, ep.DataFieldType);

            continueWith?.Invoke(qh);

            qhs.Add(qh);
        }
        #endregion

        #region Clear Entries
        internal void ClearEntries()
        {
            for (int x = 0; x < batches.Count; x++)
                ClearBatch(x);
            Modified = false;
        }

        /// <summary>
        /// Only controls with a field name are blanked. This raises ValueChanged, which is why
        /// ReadRecord and ClearEntries reset Modified afterwards.
        /// </summary>
        void ClearBatch(int index)
        {
            foreach (EntryPack ep in batches[index])
                if (ep.DataFieldName.Trim() != "")
                    ep.Value = "";
        }
        #endregion
    }

}
