/*
 * Shows one of several rights reports in a single grid and lets a double-clicked row ask the host
 * for that record's details. Setting ReportType or calling Reset runs LoadReport, which sets the
 * title and fetches a DataSet through the Rights utility. Any other report type falls back to the
 * DataProvider delegate the host assigned, which is run again to refresh the grid. SaveRecord and
 * IsModified always return false, so nothing is ever saved from this control.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Database;
using Infragistics.Win.UltraWinGrid;
using Library;
using Tupple = EventClasses.Tupple;

namespace NortaLor
{
    public partial class Rights_Reporting : UserControl, Uniformity
    {
        Utilities.Rights _rgt = new Utilities.Rights();

        public Rights_Reporting()
        {
            InitializeComponent();
            gridReport1.DoubleClickRow += GridReport1_DoubleClickRow;
            gridReport1.InitializeRow += GridReport1_InitializeRow;
        }
        public event EventHandler<Tupple> RecordDetailsRequested;
        private void GridReport1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void GridReport1_DoubleClickRow(object sender, EventArgs e)
        {
            try
            {
                // Request_Ref is hidden by the grid's designer setup but is still read here; if no
                // row is selected or the cell is missing or null, the exception is swallowed and
                // no event is raised.
                string Invoice_Ref = gridReport1.SelectedRow.Cells["Request_Ref"].Value.ToString();
                // The same reference fills both members of the Tupple.
                RecordDetailsRequested?.Invoke(this, new Tupple(Invoice_Ref, Invoice_Ref));
            }
            catch { }
        }

        internal Rights_ReportTypes ReportType
        {
            get { return _reportType; }
            set
            {
                _reportType = value;
                // Every assignment reloads the grid, even when the value has not changed.
                LoadReport();
            }
        }
        private void LoadReport()
        {
            switch (_reportType)
            {
                case Rights_ReportTypes.TRANSACTIONS_POSTED:
                    gridReport1.DocumentTitle = "Transactions Already Posted";
                    // Limits the report to transactions no older than one year before today's
                    // date.
                    DataSource = _rgt.getRightsTransactions(prmShowGenerated: true, prmEarliest: System.DateTime.Today.AddYears(-1));
                    break;
                case Rights_ReportTypes.RIGHTS_EXPLORER:
                    gridReport1.DocumentTitle = "Rights Explorer";
                    DataSource = _rgt.getExplorerData();
                    break;

                default: 
                    // Assigning the property to itself runs its setter, which calls the current
                    // provider again and binds the result; with no provider the grid gets null.
                    DataProvider = DataProvider;
                    break;
            }
        }
        public bool SaveRecord()
        {
            return false;
        }
        public void Reset()
        {
            LoadReport();
        }
        public void Focus()
        {
        }
        private Rights_ReportTypes _reportType;
        public event EventHandler EntryModified;
        public bool IsModified
        {
            get
            {
                return false;
            }
        }
        public string AccountCode
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        public DataSet DataSource
        {
            get { return gridReport1.DataSource; }
            // Private, so only LoadReport and the DataProvider setter rebind the grid.
            private set { gridReport1.DataSource = value; }
        }
        private Func<DataSet> _DataProvider;
        public Func<DataSet> DataProvider
        {
            get { return _DataProvider; }
            set
            {
                _DataProvider = value;
                DataSource = _DataProvider?.Invoke();
            }
        }
        public string DataProviderTitle
        {
            get { return gridReport1.DocumentTitle; }
            set { gridReport1.DocumentTitle = value; }
        }
    }
}
