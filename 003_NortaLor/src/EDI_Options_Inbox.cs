/*
 * Holds a WinForms control for inbox EDI options that fills its location and order-source combo
 * boxes when built and hands loading and saving of its fields to an EntryProcessor. Edits the
 * processor reports are re-raised as ValueChanged, and on Load it reads the record for the current
 * company.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Database;
using Infragistics.Win.UltraWinTree;
using Utilities;

namespace NortaLor
{
    public partial class EDI_Options_Inbox : UserControl, Interfaces.IScreenEntry
    {
        public event EventHandler<EventClasses.Tupple> EDIPartnerCreated;

        public event EventHandler ValueChanged;
        EntryProcessor defaults;
        private Utilities.EDI_Controller edi;

        public EDI_Options_Inbox()
        {
            InitializeComponent();
            edi = new Utilities.EDI_Controller();

            SharedDialogs.PopulateLocations(this.cboLocn_IN);
            SharedDialogs.PopulateSources_Order(this.cboSource_IN);

            defaults = new EntryProcessor(this);
            // The processor is built with this control, so it must exist before the Load handler
            // or FillUpdateHandlers runs.
            defaults.EntryModified += new EventHandler(defaults_EntryModified);
        }

        #region Partner Management
        public void ProcessPartnerCreated(string code)
        {
        }
        #endregion

        void defaults_EntryModified(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            // With no subscribers the event is null, so nothing is raised.
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        #region EntryCommands
        public void LoadEntries(System.Data.DataSet ds)
        {
        }

        public void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            // Adds the processor's update queries to the caller's list, which the caller owns and
            // runs.
            defaults.FillUpdateHandler(qhs);
        }
        #endregion

        private void EDI_Options_Inbox_Load(object sender, EventArgs e)
        {
            // Loads the row whose CompanyRecNo matches the current company code.
            bool f = defaults.LoadRecord("CompanyRecNo", DatabaseHandlers.CompanyCode.ToString());
        }

        public void LoadEntries()
        {
        }
    }
}
