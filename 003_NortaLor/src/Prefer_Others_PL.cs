/*
 * A user control showing fields bound to the Purch_Prefers table on a tab control. The constructor
 * fills three report-file drop-downs from one report data set and the payment-method drop-down
 * from a code list, then hands the control to an EntryProcessor. That processor loads the record
 * when the Load event fires and adds update queries through FillUpdateHandler. Sections are
 * exposed as 1-based tab positions.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FocusFAPInterfaces;
using Utilities;
using InputPrompt;
using Library;

namespace NortaLor
{
    public partial class Prefer_Others_PL : UserControl
    {
        private EntryProcessor procesor;

        #region Public methods

        public Prefer_Others_PL()
        {
            InitializeComponent();

            // One data set is fetched once and shared by the three report-file lists.
            System.Data.DataSet ds = SharedRoutines.getCrystalReports();
            SharedDialogs.PopulateCombo(ds, this.cboRepJob);
            SharedDialogs.PopulateCombo(ds, this.cboRepRemmit);
            SharedDialogs.PopulateCombo(ds, this.cboRepSupp);
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(24), this.cboPayMethod);

            // Built last, after InitializeComponent and the combo fills, and given this control.
            this.procesor = new EntryProcessor(this);
        }

        public void LoadRecord()
        {
            bool b = this.procesor.LoadRecord("", "", null);
        }

        public void FillUpdateHandler(List<Database.QueryHandler> qhs)
        {
            this.procesor.FillUpdateHandler(qhs, null);
        }

        public int SectionCount
        {
            get { return this.tabSects.Tabs.Count; }
        }

        public int SectionIndex
        {
            get
            {
                // Returns the selected tab's 1-based position, matching the setter, or 0 when no
                // tab is selected.
                if (this.tabSects.SelectedTab != null)
                    return this.tabSects.SelectedTab.Index + 1;
                else
                    return 0;
            }
            set
            {
                // Out-of-range values such as 0 or anything above SectionCount are ignored; with
                // one tab, 1 selects it and 2 does nothing.
                if (value > 0 && value <= this.SectionCount)
                    this.tabSects.Tabs[value - 1].Selected = true;
            }
        }

        #endregion Public methods

        #region Control event handlers

        /// <summary>
        /// Hooked to Load in InitializeComponent, so the record is read on load rather than in the
        /// constructor.
        /// </summary>
        private void Prefer_Others_PL_Load(object sender, EventArgs e)
        {
            this.LoadRecord();
        }

        #endregion Control event handlers
    }
}

#pragma warning restore 1591
