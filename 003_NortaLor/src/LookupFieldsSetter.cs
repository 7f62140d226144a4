/*
 * A user control for choosing, per database table, the ordered list of field names shown in a
 * lookup search. Picking a table in the combo builds that table's tab the first time, with a
 * TreeRecorder seeded from the stored comma-separated list that FinderSynchroniser returns.
 * Picking the same table again only reselects its tab. FillUpdateHandlers turns each tab's rows
 * back into a comma list and passes it to the same synchroniser. ClearAll throws away every tab so
 * the next selection rebuilds it from stored data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FocusFAPInterfaces;

using EventClasses;

namespace NortaLor
{
    public partial class LookupFieldsSetter : UserControl
    {
        private Database.DatabaseHandlers db = new global::Database.DatabaseHandlers();
        FinderSynchroniser synch = new NortaLor.FinderSynchroniser();

        public LookupFieldsSetter()
        {
            InitializeComponent();

            SharedDialogs.PopulateCombo(DATABASE.getTableNames(), cboFinder);

            cboFinder.ValueChanged += new EventHandler(cboFinder_ValueChanged);

        }

        void cboFinder_ValueChanged(object sender, EventArgs e)
        {
            SetupFinderTab(cboFinder.Value);
        }

        void SetupFinderTab(string srcTable)
        {
            // A blank or whitespace-only value, such as the "" that ClearAll sets, creates no tab.
            if (srcTable.Trim() == "")
                return;

            Infragistics.Win.UltraWinTabControl.UltraTab tab = null;

            // Any failure of the key lookup leaves tab null, which is treated as meaning no tab
            // exists yet for this table.
            try
            {
                tab = tabFinder.Tabs[srcTable];
            }
            catch { }

            //If no tab found create and initialize new one
            if (tab == null)
            {
                tab = tabFinder.Tabs.Add(srcTable);

                Library.TreeRecorder tr = new Library.TreeRecorder();

                // These field names become the dropdown choices for the recorder's single column.
                var fields = DATABASE.getFieldNames(srcTable, false, true);

                tr.ColumnHeaders = new EventClasses.ColumnHeader[] { new EventClasses.ColumnHeader("Field names", EditControl.EntryPackControl, 150, "", FieldType.Lookup_Field, "", Infragistics.Win.DropDownStyle.DropDown, fields) };
                tr.FooterVisible = false;
                tr.TitleBarVisible = true;
                tr.Title = string.Format("List of Fields in '{0}' table.", srcTable);
                tr.EnableRowDelete = true;
                tr.EnableRowInsert = true;
                tr.DragDropEnabled = true;
                tr.DragDropFreely = false;
                tr.UseLineEditor = false;
                tr.Dock = DockStyle.Fill;

                // The stored list is split on commas into rows, so "Code,Name" gives two rows.
                System.Data.DataSet ds = Utilities.SharedRoutines.ExplodeValues(synch.getFieldList(srcTable),",");

                tr.DataSource = ds;

                tab.TabPage.Controls.Add(tr);  
            }

            tab.Selected = true;
        }

        internal void FillUpdateHandlers(List<Database.QueryHandler> qhs)
        {
            foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabFinder.Tabs)
            {
                // The recorder is expected to be the tab page's first control, because
                // SetupFinderTab adds only that control.
                Library.TreeRecorder tr = (Library.TreeRecorder)tab.TabPage.Controls[0];

                string fieldList = "";

                // Blank rows are skipped and commas go only between kept values, so rows "Code",
                // "", "Name" give "Code,Name".
                for (int i = 0; i < tr.RowCount; i++)
                {
                    string data = tr.getRowValue(i, 0).ToString();

                    if (data.Trim()=="")
                        continue;

                    if (fieldList.Trim() != "")
                        fieldList += ",";

                    fieldList += data;
                }

                // The tab key is the table name that SetupFinderTab passed to Tabs.Add.
                synch.FillUpdateFieldHandler(qhs, tab.Key, fieldList);
            }
        }

        internal void ClearAll()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabFinder.Tabs)
                {
                    Library.TreeRecorder tr = (Library.TreeRecorder)tab.TabPage.Controls[0];
                    // The recorders are disposed and the tabs removed, so the next selection of a
                    // table rebuilds its tab from stored data.
                    tr.Dispose();
                    tab.TabPage.Controls.Clear();
                }
                tabFinder.Tabs.Clear();
                cboFinder.Value = "";
            }
            catch (Exception er)
            {
                // Errors are shown through the logger prompt instead of being thrown to the
                // caller.
                Utilities.ErrorLogger.Prompt(er.Message);
            }
        }

        Database.DatabaseHandlers DATABASE
        {
            get { return db; }
        }

    }
}
