/*
 * Edits the bibliography blurbs of one stock record. A breadcrumb menu built from the standard
 * blurb types picks a blurb, and its text is shown in the multiline box on the second tab. Typed
 * text is cached per blurb id in blurbEdits until FillBlurbUpdateHandlers turns the cache, the
 * additional-data text and the finished checkbox into query handlers, which SaveBlurb runs as one
 * transaction. Setting StockCode clears the cache and reloads the header fields, while blurb text
 * is only fetched when its menu is chosen. Ids of zero or more go to Stock_Biblio rows, ids -1 to
 * -5 go to columns of the master table, and every edit sets the modified flag and raises
 * ValueChanged.
 */
#region Using_Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Library;
using System.Windows.Forms;
using Database;
using FocusFAPInterfaces;
using Utilities;
using EventClasses;
using Infragistics.Win.UltraWinTabControl;

#endregion

namespace NortaLor
{
    #region Code

    public partial class Stock_Blurbs : UserControl
    {
        #region All Declarations

        #region Private Declrations

        /// <summary>
        /// Set by every edit handler and cleared by ClearEntries, LoadRecords and
        /// FillBlurbUpdateHandlers; while it is false, AddBlurbHandler emits no query.
        /// </summary>
        private bool _modified;
        private IContainer components;

        /// <summary>
        /// Blurb types from GetStandardBlurbTypes; rows of table 0 are read for their Code, Title
        /// and Id columns.
        /// </summary>
        private DataSet _blurbMetaData;
        private EventHandler valueChanged;
        private StockLedger stk = new StockLedger();
        /// <summary>
        /// Unsaved text per blurb id, negative ids included. It is filled on each text change while
        /// the box's Tag holds an id, and it is preferred over the database when a menu is chosen
        /// again, so edits survive moving between menus.
        /// </summary>
        private Dictionary<int, string> blurbEdits = new Dictionary<int, string>();
        /// <summary>
        /// Empty until StockCode is set; used by every where clause and insert.
        /// </summary>
        private string Stock_Code = "";

        #endregion

        #region Public Declarations

        /// <summary>
        /// Explicit accessors combine into the private delegate that RaiseValueChanged invokes.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add { valueChanged = (EventHandler)Delegate.Combine(valueChanged, value); }
            remove { valueChanged = (EventHandler)Delegate.Remove(valueChanged, value); }
        }

        private void HtmlEntryBox1_ValueChanged(object sender, EventArgs e)
        {
            // A null Tag means the text is being loaded in code rather than typed, so nothing is
            // recorded.
            if (htmlEntryBox1.Tag != null)
            {
                int id = htmlEntryBox1.Tag.ToInteger();
                if (blurbEdits.ContainsKey(id))
                {
                    blurbEdits[id] = htmlEntryBox1.Text;
                }
                else
                {
                    blurbEdits.Add(id, htmlEntryBox1.Text);
                }
                _modified = true;
                RaiseValueChanged();
            }
        }

        /// <summary>
        /// Builds one top-level crumb item per blurb type row, with no children; it leaves the menu
        /// untouched when there is no metadata.
        /// </summary>
        private void LoadMenus()
        {
            if (_blurbMetaData == null || _blurbMetaData.Tables.Count == 0)
            {
                return;
            }

            crumbMenus.SubItems =
                _blurbMetaData.Tables[0].Rows.Cast<DataRow>()
                    .Select(row => new CrumbItem
                    {
                        Code = row["Code"].ToString(),
                        Title = row["Title"].ToString(),
                        SubItems = new CrumbItem[0]
                    })
                    .ToArray();
        }

        private void LnkMenus_RecordClicked(object sender, EventClasses.Tupple e)
        {
            // Advances the crumb box using the key of the clicked link entry.
            crumbMenus.SelectNextMenu(e.Key);
        }

        /// <summary>
        /// Refills the link list, then takes the last segment of the crumb path and shows the
        /// matching blurb on the second tab, or the first tab if no type has that code. With the
        /// initial value "/crumbItem" the segment is "crumbItem".
        /// </summary>
        private void CrumbMenus_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                SharedDialogs.PopulateCombo(crumbMenus.GetNextMenus(), lnkMenus);
                string mName = crumbMenus.SelectedValue.Split('/').Last();
                UltraTab tabToSelect;
                if (_blurbMetaData != null && _blurbMetaData.Tables.Count > 0)
                {
                    if (_blurbMetaData.Tables[0].Rows.Cast<DataRow>().Any(row => row["Code"].ToString() == mName))
                    {
                        DataRow row = _blurbMetaData.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(x => x["Code"].ToString() == mName);
                        // Clearing Tag before Text is set keeps HtmlEntryBox1_ValueChanged from
                        // caching the loaded text as an edit.
                        htmlEntryBox1.Tag = null;
                        Int32 id = row["Id"].ToInteger();
                        // A cached edit wins over the stored text.
                        if (blurbEdits.ContainsKey(id))
                        {
                            htmlEntryBox1.Text = blurbEdits[id];
                        }
                        else
                        {
                            String sel_blurb = GetSelectedBlurb(id);
                            htmlEntryBox1.Text = sel_blurb;
                        }
                        // Tag is restored only after the text is in place, so only later typing is
                        // recorded under this id.
                        htmlEntryBox1.Tag = id;
                        tabToSelect = tabBiblio.Tabs[1];
                    }
                    else
                    {
                        tabToSelect = tabBiblio.Tabs[0];
                    }
                }
                else
                {
                    tabToSelect = tabBiblio.Tabs[0];
                }
                tabBiblio.SelectedTab = tabToSelect;
            }
            catch (Exception ex)
            {
                // On any error the message is prompted and the selected tab is left as it was.
                ErrorLogger.Prompt(ex.Message);
            }
        }

        private void RaiseValueChanged()
        {
            valueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void txtAddedData_TextChanged(object sender, EventArgs e)
        {
            // These fields are not cached; FillBlurbUpdateHandlers reads them straight from the
            // controls.
            _modified = true;
            RaiseValueChanged();
        }

        private void chkFin_CheckedChanged(object sender, EventArgs e)
        {
            _modified = true;
            RaiseValueChanged();
        }

        public Stock_Blurbs() : this("Stock_Rec")
        {
        }

        /// <param name="tableName">Possible Values: STOCK_REC, Stock_REC_PUBLIC, PURCH_REC</param>
        public Stock_Blurbs(string tableName)
        {
            InitializeComponent();
            // The menu and entry panel are disabled only for a "stock_rec" table (compared in
            // lower case) while stock entries are disabled and bibliography copying is not
            // avoided.
            Boolean a_condition = ((tableName.ToLowerInvariant() == "stock_rec" && SharedRoutines.DisableStockEntries) &&
                (!SharedRoutines.AvoidBibliographyCopy));
            crumbMenus.Enabled = !a_condition;
            panelEx1.Enabled = !a_condition;
            txtAdditional.ValueChanged += txtAddedData_TextChanged;
            htmlEntryBox1.TextChanged += HtmlEntryBox1_ValueChanged;

            chkBiblioFinished.ValueChanged += chkFin_CheckedChanged;
            crumbMenus.ValueChanged += CrumbMenus_ValueChanged;
            lnkMenus.RecordClicked += LnkMenus_RecordClicked;
            // The link list is filled once before the blurb types are loaded and again after
            // LoadMenus has built the crumb items.
            SharedDialogs.PopulateCombo(crumbMenus.GetNextMenus(), lnkMenus);
            _blurbMetaData = stk.GetStandardBlurbTypes();
            LoadMenus();
            SharedDialogs.PopulateCombo(crumbMenus.GetNextMenus(), lnkMenus);
            // The control starts unmodified whatever the setup above did.
            _modified = false;

            MasterTableName = tableName;
        }



        public string StockCode
        {
            get { return Stock_Code; }
            // Assigning a code clears all pending edits and reloads the header fields for it.
            set
            {
                Stock_Code = value;
                LoadRecords();
            }
        }

        #region properties

        public string AdditionalData
        {
            get { return txtAdditional.Value; }
        }

        public bool Completed
        {
            get { return chkBiblioFinished.BooleanValue; }
            // Stored in the entry as the string "True" or "False".
            set { chkBiblioFinished.Value = value.ToString(); }
        }

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Drops the pending blurb edits and resets the crumb menu; the text already in the blurb
        /// box is left as it is.
        /// </summary>
        public void ClearEntries()
        {
            blurbEdits.Clear();
            chkBiblioFinished.Value = "False";
            txtAdditional.Value = "";
            crumbMenus.ResetToStart();
            _modified = false;
        }

        /// <summary>
        /// Adds nothing unless modified. For id 0 or more it updates or inserts a Stock_Biblio row
        /// and splits the text into 20 chunks of 250 characters. A 600-character blurb gives
        /// BlurbField1 and BlurbField2 with 250 each, BlurbField3 with 100, and empty strings for
        /// fields 4 to 20. Text beyond 5000 characters lands only in Blurb_RTF and Blurb_FULL.
        /// </summary>
        private void AddBlurbHandler(List<QueryHandler> qhs, string blurb, Int32 id)
        {
            if (!_modified)
            {
                return;
            }
            if (id >= 0)
            {
                QueryHandler qh;
                // Update or insert is chosen by checking whether a row already exists for this
                // stock code and blurb type.
                if (stk.BlurbExists(Stock_Code, id))
                {
                    qh = new QueryHandler("Stock_Biblio", QueryType.UPDATE);
                    qh.AddWhereClause(Relation.NONE, Brackets.NONE, "StockCode", Condition.EQUALS, Stock_Code,
                        Brackets.NONE, FieldType.STRING);
                    qh.AddWhereClause(Relation.AND, Brackets.NONE, "BlurbType", Condition.EQUALS, id,
                        Brackets.NONE, FieldType.NUMERIC);
                    qh.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EQUALS, DatabaseHandlers.CompanyCode,
                        Brackets.NONE, FieldType.NUMERIC);
                }
                else
                {
                    qh = new QueryHandler("Stock_Biblio", QueryType.INSERT);
                    qh.AddParameter("StockCode", Stock_Code, FieldType.STRING);
                    qh.AddParameter("BlurbType", id, FieldType.NUMERIC);
                    qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.NUMERIC);
                }

                string a = blurb;
                for (int i = 1; i <= 20; i++)
                {
                    int len = 250;
                    if (len > a.Length)
                    {
                        len = a.Length;
                    }
                    qh.AddParameter("BlurbField" + i, a.Substring(0, len), FieldType.STRING);
                    a = a.Substring(len, a.Length - len);
                }
                qh.AddParameter("Blurb_RTF", blurb, FieldType.STRING);

                qh.AddParameter("Blurb_FULL", blurb, FieldType.STRING);
                string textFormat = blurb.ParseBlurbTextFormat();
                qh.AddParameter("TextFormat", textFormat, FieldType.STRING);

                ONIX2_1 ONIX2 = new ONIX2_1();
                // TypeCode is the id converted through the default ONIX screen type.
                String blurTypeCode = ONIX2.ConvertToOnixCode(id, ONIX2.DefaultOnixScreenType);
                qh.AddParameter("TypeCode", blurTypeCode, FieldType.STRING);



                qhs.Add(qh);
                return;
            }

            String fieldName;

            // Ids -1 to -5 are columns of the master table row; any other negative id adds no
            // query.
            switch (id)
            {
                case -1:
                    fieldName = "MarketPointEU";
                    break;
                case -2:
                    fieldName = "MarketPointUK";
                    break;
                case -3:
                    fieldName = "MarketPointUS";
                    break;
                case -4:
                    fieldName = "Readership";
                    break;
                case -5:
                    fieldName = "AuthorsWorks";
                    break;
                default:
                    return;
            }

            QueryHandler qh2 = new QueryHandler(MasterTableName, QueryType.UPDATE);
            qh2.AddWhereClause(Relation.NONE, Brackets.NONE, "Code", Condition.EQUALS, Stock_Code,
                        Brackets.NONE, FieldType.STRING);
            qh2.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EQUALS, DatabaseHandlers.CompanyCode,
                Brackets.NONE, FieldType.NUMERIC);
            qh2.AddParameter(fieldName, blurb, FieldType.STRING);
            qhs.Add(qh2);
        }

        /// <summary>
        /// Uses the same id-to-column mapping as AddBlurbHandler. Ids of zero or more are read
        /// through getStockBlurbRTF, and an unknown negative id returns null, which the text box
        /// shows as empty.
        /// </summary>
        private String GetSelectedBlurb(Int32 selIndex)
        {
            if (selIndex >= 0)
            {
                return stk.getStockBlurbRTF(Stock_Code, selIndex);
            }
            String fieldName;

            switch (selIndex)
            {
                case -1:
                    fieldName = "MarketPointEU";
                    break;
                case -2:
                    fieldName = "MarketPointUK";
                    break;
                case -3:
                    fieldName = "MarketPointUS";
                    break;
                case -4:
                    fieldName = "Readership";
                    break;
                case -5:
                    fieldName = "AuthorsWorks";
                    break;
                default:
                    return null;
            }
            // Single quotes in the code are doubled before it is embedded in the filter, and a
            // null code becomes an empty string.
            string query=$"Code='{(Stock_Code ?? "").Replace("'", "''")}' and CompanyRecNo={DatabaseHandlers.CompanyCode}";
            object val = stk.DATABASE.GetValue(MasterTableName, fieldName
                , query);
            // A missing value is shown as an empty blurb.
            if (val == null)
            {
                val = "";
            }
            return val.ToString();
        }

        /// <summary>
        /// Clears everything, then copies the additional data and finished flag from the first row
        /// of the bibliographic details.
        /// </summary>
        private void LoadRecords()
        {
            ClearEntries();
            StockLedger ledger = new StockLedger();
            DataSet ds = ledger.getBibliographicDetails(MasterTableName,Stock_Code, false);

            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                txtAdditional.Value = ds.Tables[0].Rows[0]["Additional_Biblio_Data"].ToString();
                chkBiblioFinished.Value = Convert.ToBoolean(ds.Tables[0].Rows[0]["Biblio_Finished"]).ToString();
            }
            _modified = false;
        }


        /// <summary>
        /// Collects every handler and executes them together, returning the transaction's result.
        /// </summary>
        private bool SaveBlurb()
        {
            List<QueryHandler> qhs = new List<QueryHandler>();
            FillBlurbUpdateHandlers(qhs);
            return stk.DATABASE.ExecuteTransaction(qhs);
        }

        /// <summary>
        /// Adds one handler per cached blurb edit, then always adds the master-row update for the
        /// additional data and finished flag. The caller executes them. blurbEdits is not cleared
        /// here, so if the control is marked modified again a later call emits the same edits
        /// again.
        /// </summary>
        public void FillBlurbUpdateHandlers(List<QueryHandler> qhs)
        {
            foreach (Int32 id in blurbEdits.Keys)
            {
                string html_text = blurbEdits[id];
                AddBlurbHandler(qhs, html_text, id);
            }

            QueryHandler qhMain = new QueryHandler(MasterTableName, QueryType.UPDATE);
            qhMain.AddWhereClause(Relation.NONE, Brackets.NONE, "Code", 
                Condition.EQUALS, Stock_Code, Brackets.NONE, FieldType.STRING);
            qhMain.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", 
                Condition.EQUALS, DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.NUMERIC);
            qhMain.AddParameter("Additional_Biblio_Data", txtAdditional.Value, FieldType.STRING);
            qhMain.AddParameter("Biblio_Finished", chkBiblioFinished.BooleanValue, FieldType.BIT);
            qhs.Add(qhMain);
            _modified = false;
        }

        private void btnAUTH_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the host read or reset the modified flag, for example after saving through
        /// FillBlurbUpdateHandlers.
        /// </summary>
        internal bool IsModified
        {
            get { return _modified; }
            set { _modified = value; }
        }

        /// <summary>
        /// Set only by the constructor. It names the table that AddBlurbHandler, GetSelectedBlurb,
        /// LoadRecords and FillBlurbUpdateHandlers read and write.
        /// </summary>
        public String MasterTableName { get; private set; }



        private void btnEUPoint_Click(object sender, EventArgs e)
        {
        }

        private void btnReadership_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }

    #endregion
}

//  End of File
