/*
 * Sales preference fields are edited here: the constructor fills the receipt, statement and VAT
 * territory combos, then hands the control to an EntryProcessor. That processor loads the record
 * when the control's Load event fires and adds update queries when FillUpdateHandler is called.
 * Sections are exposed as 1-based tab positions.
 */
namespace NortaLor {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using FocusFAPInterfaces;
    using Library;
    using Utilities;

    public partial class Prefer_Others_SL : System.Windows.Forms.UserControl {
        #region Class Level Variables
        private EntryProcessor procesor = null;
        #endregion

        public Prefer_Others_SL() {
            InitializeComponent();
            // The same report DataSet fills both the receipt and the statement combos.
            DataSet ds = SharedRoutines.getCrystalReports();
            SharedDialogs.PopulateCombo(ds, cboReceipt);
            SharedDialogs.PopulateCombo(ds, cboStmt);
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(MiscCodeTypes.VAT_Country), cboTerritory);
            procesor = new EntryProcessor(this);
        }
        // #############################################################
        #region Finding and Filling

        public void LoadRecord() {
            procesor.LoadRecord("", "", null);
        }

        public void FillUpdateHandler(System.Collections.Generic.List<Database.QueryHandler> qhs) {
            procesor.FillUpdateHandler(qhs, null);
        }
        #endregion

        #region Other Routines


        public int SectionCount {
            get { return tabSects.Tabs.Count; }
        }

        public int SectionIndex {
            set {
                // Values outside 1..SectionCount, including 0, are ignored; for example 1 selects
                // Tabs[0].
                if (value > 0 && value <= this.SectionCount) {
                    tabSects.Tabs[value - 1].Selected = true;
                }
            }
            get {
                // Returns 0 when no tab is selected, otherwise the selected tab's 1-based position.
                if (tabSects.SelectedTab is null)
                    return 0;
                else
                    return tabSects.SelectedTab.Index + 1;
            }
        }

        #endregion

        /// <summary>
        /// The record is loaded when the control loads, not in the constructor.
        /// </summary>
        private void Prefer_Others_SL_Load(object sender, EventArgs e) {
            LoadRecord();
        }
    }
}
