/*
 * A stock-take screen. It loads a stock-take list for the location and action chosen in the side
 * panel and shows it in a grid where only the first column can be edited. Each valid integer typed
 * there is recorded against the row's stock code in two parallel lists. Typing in the find box, or
 * changing the find field or the sort order, rebuilds the grid from the cached list without
 * touching the recorded entries. Saving builds queries for the recorded codes through the panel's
 * ledger, runs them as one transaction and then reloads, which clears the entries. Most navigation
 * and export members of the record-browser interface throw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Database;
using Utilities;

namespace NortaLor
{
    public partial class StockTaking : UserControl, Library.RecordBrowser
    {
        /// <summary>
        /// Parallel lists: index i of SelStock (a stock code) pairs with index i of SelQuantity
        /// (its entered quantity). Every add and remove touches both lists together so the indexes
        /// stay aligned, and FillStockUpdates relies on that pairing.
        /// </summary>
        List<int> SelQuantity = new List<int>();
        List<String> SelStock = new List<String>();
        DatabaseHandlers DatabaseHandler = new DatabaseHandlers();

        public StockTaking()
        {
            InitializeComponent();

            // The first find field (Value "0", Stock Title) is selected before the change handler
            // is attached, so this assignment does not trigger a filter. After this,
            // TextBox_TextChanged always sees a ComboItem selected.
            cboFind.SelectedIndex = 0;

            jPanel.ActionChanged += jPanel_ActionChanged;
            // A location change and an action change share one handler, so either one resets the
            // title and reloads the list.
            jPanel.StockLocationChanged += jPanel_ActionChanged;
            jPanel.ClearAllRequested += jPanel_ClearAllRequested;

            dgStockTake.DataError += dgStockTake_DataError;
            dgStockTake.CellEndEdit += dgStockTake_CellEndEdit;

            Load += StockTaking_Load;

            txtFind.TextBox.TextChanged += TextBox_TextChanged;
            cboFind.SelectedIndexChanged += cboFind_SelectedIndexChanged;

            // The sort choices are the public instance property names of StockTakeUnit in
            // alphabetical order, so the default selection is "Code". GetOrderPropertyValue later
            // looks the selected name up again by reflection.
            if (cboSort.Items.Count == 0)
            {
                // Populate order list
                StockTakeUnit unit = new StockTakeUnit();
                PropertyInfo[] properties = unit.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
                cboSort.Items.AddRange(properties.Select(x => x.Name).OrderBy(x => x).ToArray());
                cboSort.SelectedIndex = 0;
            }

            // Attached only after the initial SelectedIndex is set, so populating the list does
            // not call the filter.
            cboSort.SelectedIndexChanged += CboSort_SelectedIndexChanged;
        }

        private void CboSort_SelectedIndexChanged(Object sender, EventArgs e) {
            TextBox_TextChanged(sender, e);
        }

        /// <summary>
        /// Produces the OrderBy key for one unit by reading the selected property through
        /// reflection. If nothing is selected or the name matches no property, every key is null
        /// and OrderBy keeps the loaded order.
        /// </summary>
        private Object GetOrderPropertyValue(StockTakeUnit unit) {
            String propName = cboSort.SelectedItem?.ToString();
            PropertyInfo property = unit.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).FirstOrDefault(x => x.Name.Equals(propName));

            return property?.GetValue(unit);
        }

        private void cboFind_SelectedIndexChanged(Object sender, EventArgs e) {
            TextBox_TextChanged(sender, e);
        }

        /// <summary>
        /// Rebuilds the grid from _stockTakeDS, keeping units whose chosen field contains the find
        /// text ignoring case, sorted by the selected property. Empty find text matches every row
        /// because IndexOf of an empty string returns 0. Returns early before the first load, and
        /// while LoadRecords clears the find box.
        /// </summary>
        private void TextBox_TextChanged(Object sender, EventArgs e) {
            if (_stockTakeDS == null || _ignoreFind) {
                return;
            }

            if (cboFind.SelectedItem is ComboItem item) {
                // This is really silly, but there is no other way to do it...
                switch (item.Value.ToString()) {
                    // These case labels are the ComboItem Value strings set in the designer: "0"
                    // filters on title, "1" on ISBN and "2" on code.
                    case "0":
                        this.DataSource = new BindingList<StockTakeUnit>(_stockTakeDS
                                                                         .Where(x => x.Title.IndexOf(txtFind.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                                                                         .OrderBy(x => GetOrderPropertyValue(x))
                                                                         .ToList());
                        break;
                    case "1":
                        this.DataSource = new BindingList<StockTakeUnit>(_stockTakeDS
                                                                         .Where(x => x.ISBN.IndexOf(txtFind.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                                                                         .OrderBy(x => GetOrderPropertyValue(x))
                                                                         .ToList());
                        break;
                    case "2":
                        this.DataSource = new BindingList<StockTakeUnit>(_stockTakeDS
                                                                         .Where(x => x.Code.IndexOf(txtFind.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                                                                         .OrderBy(x => GetOrderPropertyValue(x))
                                                                         .ToList());
                        break;
                }
            }
        }

        private void StockTaking_Load(object sender, EventArgs e)
        {
            LoadRecords();
        }

        private void jPanel_ClearAllRequested(object sender, EventArgs e)
        {
            ClearAll();
        }

        /// <summary>
        /// Blanks the first cell of every row currently bound to the grid and forgets all recorded
        /// entries. Any exception raised here is swallowed.
        /// </summary>
        private void ClearAll()
        {
            try
            {
                bool isSuccess = jPanel.Focus();

                foreach (DataGridViewRow row in dgStockTake.Rows)
                {
                    row.Cells[0].Value = "";
                }

                SelStock.Clear();
                SelQuantity.Clear();
            }
            catch { }
        }

        public String AccountCode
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

        private void dgStockTake_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Utilities.ErrorLogger.ShowTip(e.Exception.Message, dgStockTake);
        }

        /// <summary>
        /// Tracks the value typed into the edited cell against the row's Code cell. A non-blank
        /// value that passes ValidateNumber and IsInteger is stored: the existing pair is updated
        /// if the code is already recorded, otherwise a new pair is appended. An invalid value is
        /// blanked and any earlier entry for that code is removed; a blank value also removes it.
        /// Example: entering "12" for code X appends X and 12. Editing the same cell to "abc" then
        /// clears it and removes both items at X's index.
        /// </summary>
        private void dgStockTake_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            object code = dgStockTake.Rows[e.RowIndex].Cells["Code"].Value.ToString();
            Int32 iIndex = SelStock.IndexOf(code.ToString());

            string s = dgStockTake.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString();
            if (!string.IsNullOrWhiteSpace(s))
            {
                if (Utilities.SharedRoutines.ValidateNumber(dgStockTake, dgStockTake.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), true) && dgStockTake.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().IsInteger())
                {
                    if (iIndex >= 0)
                    {
                        SelQuantity[iIndex] = Convert.ToInt32(dgStockTake.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    else
                    {
                        SelStock.Add(code.ToString());
                        SelQuantity.Add(Convert.ToInt32(dgStockTake.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                    }
                }
                else
                {
                    dgStockTake.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";

                    if (iIndex >= 0)
                    {
                        SelStock.RemoveAt(iIndex);
                        SelQuantity.RemoveAt(iIndex);
                    }
                }
            }
            else
            {
                if (iIndex >= 0)
                {
                    SelStock.RemoveAt(iIndex);
                    SelQuantity.RemoveAt(iIndex);
                }
            }
        }

        private void une_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The heading shows the panel's current action name, then the list is reloaded for the new
        /// action or location.
        /// </summary>
        private void jPanel_ActionChanged(object sender, EventArgs e)
        {
            lblTitle.Text = "Update " + jPanel.StockTakeAction.ToString() + " quantity.";
            LoadRecords();
        }

        private Boolean _ignoreFind = false;
        /// <summary>
        /// _ignoreFind stops TextBox_TextChanged from filtering while the find box is cleared,
        /// because _stockTakeDS still holds the previous list at that moment. The reload fetches
        /// the list for the panel's location and action and binds it sorted but unfiltered. It then
        /// discards recorded entries, since they belong to the old list.
        /// </summary>
        private void LoadRecords()
        {
            _ignoreFind = true;
            txtFind.TextBox.Clear();
            _stockTakeDS = ConvertDataset(jPanel.ControlLedger.getStockTakeList(jPanel.StockLocation, jPanel.StockTakeAction));
            DataSource = new BindingList<StockTakeUnit>(_stockTakeDS.OrderBy(x => GetOrderPropertyValue(x)).ToList());

            SelQuantity.Clear();
            SelStock.Clear();
            _ignoreFind = false;
        }

        void Library.RecordBrowser.NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clearing ActiveControl and validating the form ends any pending cell edit, so
        /// CellEndEdit records the last typed value before the checks run. Nothing is saved if the
        /// location is blank or no entries are recorded. Entries are cleared only when the
        /// transaction succeeds, so after a failed save they remain for another attempt.
        /// </summary>
        void Library.RecordBrowser.SaveRecord()
        {
            ActiveControl = null;
            FindForm().Validate();

            if (jPanel.StockLocation.Trim() == "")
            {
                Utilities.ErrorLogger.Prompt("Please specify the stock location.");
                return;
            }

            if (SelStock.Count == 0)
            {
                Utilities.ErrorLogger.Prompt("Please specify the stock-take figures.");
                return;
            }

            List<QueryHandler> queryHandlers = new List<QueryHandler>();
            FillStockUpdates(queryHandlers);

            if (DatabaseHandler.ExecuteTransaction(queryHandlers))
            {
                LoadRecords();
                Utilities.ErrorLogger.ShowTip("DB Update Handler", "Transaction(s)... Sucessfully Saved.", jPanel);
            }
        }

        /// <summary>
        /// Makes one DoStockTaking call per recorded code, passing the code and quantity at the
        /// same index together with the panel's action, location, date and reference. Each call
        /// receives the same list to collect its queries in.
        /// </summary>
        private void FillStockUpdates(List<QueryHandler> qhs)
        {
            for (Int32 iIndex = 0; iIndex < SelStock.Count; iIndex++)
            {
                jPanel.ControlLedger.DoStockTaking(qhs, jPanel.StockTakeAction, SelStock[iIndex], SelQuantity[iIndex], 0, jPanel.StockLocation, jPanel.TransactionDate, jPanel.TransactionReference);
            }
        }

        void Library.RecordBrowser.ReLoadRecord()
        {
            LoadRecords();
        }

        void Library.RecordBrowser.DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// These flags tell the host which commands to offer: only saving and refreshing return
        /// true.
        /// </summary>
        Boolean Library.RecordBrowser.BrowsingEnabled
        {
            get
            {
                return false;
            }
        }

        Boolean Library.RecordBrowser.DeletionEnabled
        {
            get
            {
                return false;
            }
        }

        Boolean Library.RecordBrowser.SavingEnabled
        {
            get
            {
                return true;
            }
        }

        Boolean Library.RecordBrowser.CreatingEnabled
        {
            get
            {
                return false;
            }
        }

        Boolean Library.RecordBrowser.RefreshingEnabled
        {
            get
            {
                return true;
            }
        }

        public event EventHandler PropertyValueChanged;

        public event EventHandler<EventClasses.Tupple> AccountAccessed;

        void Library.RecordBrowser.Print_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.Preview_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.PDF_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.Excel_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void Library.RecordBrowser.CSV_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        Boolean Library.RecordBrowser.ContainsDataList
        {
            get
            {
                return false;
            }
        }

        public void Share_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Printing and preview follow ContainsDataList, which is false here, so both report
        /// disabled.
        /// </summary>
        public Boolean PrintingEnabled
        {
            get
            {
                return ((Library.RecordBrowser)this).ContainsDataList;
            }
        }

        public Boolean PreviewEnabled
        {
            get
            {
                return ((Library.RecordBrowser)this).ContainsDataList;
            }
        }

        /// <summary>
        /// Binds the list to the grid. When the list has rows, column 0 becomes editable and
        /// string-typed, so any text can be typed and then checked in CellEndEdit; every other
        /// column is read-only. With a null or empty list the column settings are left unchanged.
        /// </summary>
        public BindingList<StockTakeUnit> DataSource
        {
            set
            {
                dgStockTake.DataSource = value;

                if (value != null && value.Count > 0)
                {
                    dgStockTake.Columns[0].ReadOnly = false;
                    dgStockTake.Columns[0].ValueType = typeof(System.String);

                    for (int i = 1; i < dgStockTake.ColumnCount; i++)
                    {
                        dgStockTake.Columns[i].ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// The full, unfiltered list from the last load; every filter and sort starts from it.
        /// </summary>
        List<StockTakeUnit> _stockTakeDS;

        /// <summary>
        /// Maps the first table's rows to units: the first four columns are read by position and
        /// the rest by name, with "Stock Group" mapped to StockGroup. A null dataset or one with no
        /// tables yields an empty list.
        /// </summary>
        private List<StockTakeUnit> ConvertDataset(DataSet dataSet)
        {
            var result = new List<StockTakeUnit>();
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    return dataSet.Tables[0].Rows.Cast<DataRow>().Select(row => new StockTakeUnit()
                    {
                        Revised_Qty = row[0].ToString(),
                        Location_Qty = row[1].ToInteger(),
                        Reserved_Qty = row[2].ToInteger(),
                        Physical_Qty = row[3].ToInteger(),
                        ISBN = row["ISBN"].ToString(),
                        Title = row["Title"].ToString(),
                        Code = row["Code"].ToString(),
                        Cost_Price = row["Cost_Price"].ToDouble(),
                        Tax = row["Tax"].ToString(),
                        Purch_Nominal = row["Purch_Nominal"].ToString(),
                        Supplier = row["Supplier"].ToString(),
                        StockGroup = row["Stock Group"].ToString()
                    }).ToList();
                }
            }
            return result;
        }

        /// <summary>
        /// Row type bound to the grid. Its public property names also serve as the sort choices, so
        /// adding or renaming a property changes the cboSort list.
        /// </summary>
        public class StockTakeUnit
        {

            public StockTakeUnit()
            {
            }

            public String Revised_Qty { get; set; }
            public Int32 Location_Qty { get; set; }
            public Int32 Reserved_Qty { get; set; }
            public Int32 Physical_Qty { get; set; }
            public String ISBN { get; set; }
            public String Title { get; set; }
            public String Code { get; set; }
            public Double Cost_Price { get; set; }
            public String Tax { get; set; }
            public String Purch_Nominal { get; set; }
            public String Supplier { get; set; }
            public String StockGroup { get; set; }
        }
    }
}
