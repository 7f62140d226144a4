/*
 * Collects a nominal code, a tax code and, when not for sales, a cost code for a sorted list of
 * import files, then raises OkButtonClicked and closes the host form once the entries pass
 * validation. The nominal code finder answers its lookups from the ledger's database.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace NortaLor
{
    public partial class LedgerPosting_eImport : UserControl
    {
        public event EventHandler OkButtonClicked;

        public LedgerPosting_eImport(string[] filesToImport, bool forSales)
        {
            InitializeComponent();
            // A null file array leaves Items null; each path becomes a pair holding the path
            // twice.
            lstFiles.Items = filesToImport?.OrderBy(x=>x).Select(x=> new EventClasses.Tupple(x,x)).ToArray();
            ControlLedger = new Utilities.Ledger(forSales); 
            // For sales the cost code is disabled and hidden, so btnOk_Click does not require it.
            cboCostCode.Enabled = !forSales;
            gbCostCode.Visible = !forSales;
            SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getTaxRecords(), cboTaxCode);
            SharedDialogs.PopulateJobCostCodes(cboCostCode);
            txtNomCode.QueryDatabase += TxtNomCode_QueryDatabase;
        }

        private void TxtNomCode_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            e.Records = ControlLedger.DATABASE.GetRecordset(e.QueryString);
        }
        public Utilities.Ledger ControlLedger { get; private set; }
        public string NominalCode { get { return txtNomCode.Value; } }
        public string CostCode { get { return cboCostCode.Value; } }
        public string TaxCode { get { return cboTaxCode.Value; } }
        public bool DoNotDisplay { get { return chkDoNot.Checked; } }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The cost code is required only while enabled.
            if (string.IsNullOrWhiteSpace(txtNomCode.Value) || (cboCostCode.Enabled && string.IsNullOrWhiteSpace(cboCostCode.Value)  || string.IsNullOrWhiteSpace(cboTaxCode.Value)))
            {
                Utilities.ErrorLogger.Prompt("Please complete all entries.");
                return;
            }
            // Handlers read the code properties before the form closes.
            OkButtonClicked?.Invoke(this, EventArgs.Empty);
            FindForm().Close();
        }
    }
}
