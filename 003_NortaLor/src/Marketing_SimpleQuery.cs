/*
 * Builds a stack of per-field query units for one table, keeps track of which of that table's
 * fields are in use, and turns the units into a SQL-style criteria fragment or an XML settings
 * string. On Load it fetches the table's field names into a popup menu and then adds default
 * units, or, in read-only mode, the units named by ReadOnlyFields. The three field lists stay in
 * step with each unit that is added, removed or renamed. Events raised by each unit are passed on
 * with this control as the sender.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Market = Utilities.Market;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using DevComponents.DotNetBar;
using System.Web;
using System.ComponentModel;
using NortaLor.Properties;

namespace NortaLor
{
    public partial class Marketing_SimpleQuery : UserControl
    {
        public Marketing_SimpleQuery()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Raised when a unit's value changes, and also when a unit is removed or has its field
        /// replaced.
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// Raised when a field is added from the menu, removed or replaced.
        /// </summary>
        public event EventHandler FieldChanged;
        public event EventHandler ExecutionRequested;

        Market mark = new Market();
        /// <summary>
        /// Field names of the units, in the order they were appended; a replaced field keeps its
        /// position.
        /// </summary>
        List<string> Fields_Shown = new List<string>();
        /// <summary>
        /// Fields_Avail and Fields_Used split the table's field names into free and in use, and
        /// both are kept sorted.
        /// </summary>
        List<string> Fields_Avail = new List<string>();
        List<string> Fields_Used = new List<string>();
        // Read-Only values
        bool _readOnly;
        string[] _initReadOnlyFields;
        DataSet _readOnlyDataset;
        public string[] ReadOnlyFields
        {
            get
            {
                // Reading this replaces the stored list with the fields now shown, so a later
                // setupReadOnlyLayout or menu check state uses the current units rather than the
                // list that was set.
                _initReadOnlyFields = Fields_Shown.ToArray();
                return _initReadOnlyFields;
            }
            set { _initReadOnlyFields = value; }
        }
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
                try
                {
                    // The cast fails on any control in pnlUnits that is not a unit, and the catch
                    // then leaves the remaining units unchanged.
                    foreach (Marketing_SimpleQUnit unit in pnlUnits.Controls) unit.ReadOnly = value;
                }
                catch
                {
                }
            }
        }
        private string _srcTable = "";
        public string TableName
        {
            get { return _srcTable; }
            set
            {
                // Null and case-only changes are ignored. Units are rebuilt only on Load, not when
                // this is set.
                if (value == null) return;
                if (_srcTable.ToLowerInvariant() == value.ToLowerInvariant()) return;
                _srcTable = value;
            }
        }
        internal DataSet ReadOnlyDatasource
        {
            set
            {
                // Values are refreshed at once, but only while the control is in read-only mode.
                _readOnlyDataset = value;
                displayReadOnlyData();
            }
        }
        void displayReadOnlyData()
        {
            if (!_readOnly) return;
            foreach (Marketing_SimpleQUnit unit in pnlUnits.Controls)
            {
                unit.Value = getReadOnlyValue(unit.FieldName);
            }
        }

        private string getReadOnlyValue(string fieldName)
        {
            try
            {
                if (_readOnlyDataset != null)
                {
                    if (_readOnlyDataset.Tables.Count > 0)
                    {
                        // Values always come from the first row of the first table; a missing
                        // column throws and falls through to an empty value.
                        if (_readOnlyDataset.Tables[0].Rows.Count > 0)
                        {
                            return _readOnlyDataset.Tables[0].Rows[0][fieldName].ToString();
                        }
                    }
                }
                return "";
            }
            catch { return ""; }
        }
        public string CriteriaString
        {
            get
            {
                string str = "";
                foreach (Marketing_SimpleQUnit unit in pnlUnits.Controls)
                {
                    // Units with blank criteria are skipped. For example, criteria "A=1" and "B=2"
                    // give " And A=1 And B=2", so the result can be appended straight after an
                    // existing condition; with none it is "".
                    if (unit.Criteria.Trim() != "")
                    {
                        if (str != "") str += " And ";
                        str += unit.Criteria;
                    }
                }
                if (str != "") str = " And " + str;
                return str;
            }
        }

        private void ClearAll()
        {
            while (pnlUnits.Controls.Count > 0) ClearUnit((Marketing_SimpleQUnit)pnlUnits.Controls[0]);
            Fields_Shown.Clear();
            pnlUnits.Controls.Clear();
        }

        public string getSettingsXML(string headTag) { return getSettingsXML(headTag, ""); }

        public string getSettingsXML(string headTag, string fields)
        {
            string txt = "<?xml version=\"1.0\" ?>";
            txt += "<" + headTag + ">";
            // Each append moves its unit to index 0, so walking from the last index writes units
            // in the order they were added, which loadSettingsXML then replays. Only the value is
            // HTML-encoded; headTag, field names and fields are written as given.
            for (int i = pnlUnits.Controls.Count - 1; i >= 0; i--)
            {
                Marketing_SimpleQUnit unit = (Marketing_SimpleQUnit)pnlUnits.Controls[i];
                txt += string.Format("<ITEM name='{0}'>{1}</ITEM>", unit.FieldName, HttpUtility.HtmlEncode(unit.Value));
            }
            if (fields != null)
                if (fields.Trim() != "") txt += "<FIELDS>" + fields + "</FIELDS>";
            txt += "</" + headTag + ">";
            return txt;
        }

        private void Marketing_SimpleQuery_Load(object sender, EventArgs e)
        {
            setupLayout();
        }

        private void setupLayout()
        {
            // Without a table there are no field names to load, so any existing units stay.
            if (string.IsNullOrEmpty(_srcTable)) return;
            ClearAll();
            BackgroundWorker worker = new BackgroundWorker();
            // Runs after DoWork, so the default or read-only units are added only once
            // Fields_Avail is filled and MakeUsed can take their fields out of it.
            worker.RunWorkerCompleted += (s, e) =>
            {
                if (!_readOnly) setupSearchLayout();
                else setupReadOnlyLayout();
            };
            worker.DoWork += (s, e) =>
            {
                // Invoke runs the loading on the UI thread and blocks the worker until it is done,
                // because it touches the menu.
                this.Invoke(new InitFieldNames_Callback(InitFieldNames_Called));
            };
            worker.RunWorkerAsync();
        }
        void InitFieldNames_Async()
        {
            Thread thr = new Thread(new ThreadStart(InitFieldNames_Thread));
            // A background thread does not keep the process alive.
            thr.IsBackground = true;
            thr.Start();
        }
        #region "Functional"

        void InitFieldNames_Thread()
        {
            if (mnuFields.InvokeRequired)
            {
                InitFieldNames_Callback del = InitFieldNames_Called;
                del();
                return;
            }
            InitFieldNames_Called();
        }
        //Set all fieldnames
        private delegate void InitFieldNames_Callback();
        void InitFieldNames_Called()
        {
            try
            {
                // Everything is reset, including Fields_Shown and Fields_Used, so this must run
                // before any units are added. A failed query is swallowed and leaves an empty
                // menu.
                Fields_Avail.Clear();
                Fields_Shown.Clear();
                Fields_Used.Clear();
                mnuFields.SubItems.Clear();
                DataSet ds = mark.DATABASE.getFieldNames(_srcTable);
                if (ds != null)
                    if (ds.Tables.Count > 0)
                    {
                        // Rows are sorted by the "Fields" column, but each name is read from
                        // column 0.
                        DataRow[] drs = ds.Tables[0].Select("", "Fields");
                        for (int i = 0; i < drs.Length; i++)
                        {
                            var dr = drs[i];
                            Fields_Avail.Add(dr[0].ToString());
                            ButtonItem item = new ButtonItem("", drs[i][0].ToString());
                            // The menu stays open, so several fields can be picked in a row.
                            item.AutoCollapseOnClick = false;
                            // Fields listed in ReadOnlyFields start checked, matched without
                            // regard to case.
                            item.Checked = _initReadOnlyFields != null && _initReadOnlyFields.Any(x => x.Equals(dr[0].ToString(), StringComparison.OrdinalIgnoreCase));
                            mnuFields.SubItems.Add(item);
                            item.Click += new EventHandler(btn_Click);
                        }
                    }
            }
            catch (Exception) { }
        }
        void setupSearchLayout()
        {
            // Only these two table names, in any case, get default units; other tables start
            // empty.
            if (_srcTable.ToLowerInvariant() == "dealers")
            {
                AppendSearchField("Company");
                AppendSearchField("Address1");
                AppendSearchField("PostCode");
            }
            else if (_srcTable.ToLowerInvariant() == "stock_rec")
            {
                AppendSearchField("BKTitle");
                AppendSearchField("ISBN");
                AppendSearchField("Series_Title");
            }
        }

        void setupReadOnlyLayout()
        {
            if (_initReadOnlyFields == null) return;
            for (int i = 0; i < _initReadOnlyFields.Length; i++)
                AppendSearchField(_initReadOnlyFields[i]);
        }
        private void btn_Click(object sender, EventArgs e)
        {
            ButtonItem btn = sender as ButtonItem;
            // The item is not unchecked when its unit is later removed.
            btn.Checked = true;
            Marketing_SimpleQUnit newUnit = AppendSearchField(btn.Text);
            // Fills the new unit from the read-only dataset when in read-only mode.
            displayReadOnlyData();
            RaiseFieldChanged();
        }
        internal Marketing_SimpleQUnit AppendSearchField(string fieldName)
        {
            MakeUsed(fieldName);
            Fields_Shown.Add(fieldName);
            // The unit gets its table and read-only state before FieldName is set.
            Marketing_SimpleQUnit unit = new Marketing_SimpleQUnit();
            unit.TableName = _srcTable;
            unit.ReadOnly = _readOnly;
            unit.FieldName = fieldName;
            unit.Dock = DockStyle.Top;
            unit.FieldReplaced += new EventHandler(unit_FieldReplaced);
            unit.PopupOpenning += new EventHandler(unit_PopupOpenning);
            unit.FieldRemoved += new EventHandler(unit_FieldRemoved);
            unit.ValueChanged += new EventHandler(unit_ValueChanged);
            unit.ExecutionRequested += new EventHandler(unit_ExecutionRequested);
            pnlUnits.Controls.Add(unit);
            // Docking is laid out from the highest index down, so moving the unit to index 0
            // places it below the units already shown.
            unit.BringToFront();
            return unit;
        }


        void unit_ExecutionRequested(object sender, EventArgs e)
        {
            // Unit events are re-raised with this control as sender, so subscribers never see
            // individual units.
            if (ExecutionRequested != null) ExecutionRequested(this, EventArgs.Empty);
        }

        void unit_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        void unit_FieldRemoved(object sender, EventArgs e)
        {
            Marketing_SimpleQUnit unit = (Marketing_SimpleQUnit)sender;
            // The unit is disposed here, after its field goes back to Fields_Avail.
            ClearUnit(unit);
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            RaiseFieldChanged();
        }

        private void ClearUnit(Marketing_SimpleQUnit unit)
        {
            MakeAvail(unit.FieldName);
            pnlUnits.Controls.Remove(unit);
            unit.Dispose();
        }

        void RaiseFieldChanged()
        {
            if (FieldChanged != null) FieldChanged(this, EventArgs.Empty);
        }

        private void MakeUsed(string newFieldName)
        {
            if (newFieldName.Trim() == "") return;
            // List.Remove drops only the first match, and Add does not check for duplicates. For
            // example, Avail [A, B, C] with B used gives Avail [A, C] and Used [B].
            bool isRemove = Fields_Avail.Remove(newFieldName);
            Fields_Used.Add(newFieldName);
            Fields_Used.Sort();
            Fields_Avail.Sort();
        }

        private void MakeAvail(string fieldName)
        {
            if (fieldName.Trim() == "") return;
            bool isRemove = Fields_Used.Remove(fieldName);
            Fields_Avail.Add(fieldName);
            Fields_Used.Sort();
            Fields_Avail.Sort();
        }

        void unit_PopupOpenning(object sender, EventArgs e)
        {
            Marketing_SimpleQUnit unit = (Marketing_SimpleQUnit)sender;
            // Hands the unit the current free fields, so its picker offers only names no other
            // unit uses.
            unit.setFieldNames(Fields_Avail);
        }
        void unit_FieldReplaced(object sender, EventArgs e)
        {
            Marketing_SimpleQUnit unit = (Marketing_SimpleQUnit)sender;
            // The new name is taken out of the free list before the old name is put back.
            MakeUsed(unit.FieldName);
            MakeAvail(unit.FieldName_Old);
            // Keep the shown fields in step with the replaced field name
            int index = Fields_Shown.IndexOf(unit.FieldName_Old);
            if (index >= 0) Fields_Shown[index] = unit.FieldName;

            displayReadOnlyData();

            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            RaiseFieldChanged();
        }


        #endregion

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Point pts = new Point(btnAdd.Right+10,0);
            // Opens the menu built by InitFieldNames_Called; it is empty if the table was unset or
            // the lookup failed.
            mnuFields.Popup(pts);
        }






        //Loading xml data
        public void loadSettingsXML(string fileName)
        {
            try
            {
                // Existing units are dropped before reading, so a failed load leaves only the ITEM
                // elements read before the error.
                ClearAll();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(fileName);
                XmlElement rootNode = xmlDoc.DocumentElement;
                for (int i = 0; i < rootNode.ChildNodes.Count; i++)
                {
                    // Other children, such as FIELDS, are ignored.
                    if (rootNode.ChildNodes[i].Name == "ITEM")
                    {
                        // An ITEM without a name attribute throws here, and the catch ends the
                        // load.
                        string fName = Convert.ToString(rootNode.ChildNodes[i].Attributes["name"].Value);
                        // The first child is the element's text, already decoded from the entities
                        // getSettingsXML wrote; an empty element gives "".
                        string fValue = rootNode.ChildNodes[i].ChildNodes.Count > 0 ? rootNode.ChildNodes[i].ChildNodes[0].Value : "";
                        Marketing_SimpleQUnit unit = AppendSearchField(fName);
                        unit.Value = fValue;
                    }
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        public void Clear()
        {
            // Only the units' values are cleared; the units and field lists stay as they are.
            foreach (Marketing_SimpleQUnit unit in pnlUnits.Controls) unit.Clear();
        }
    }
}
