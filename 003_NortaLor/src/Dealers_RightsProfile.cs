/*
 * A user control that edits a dealer account's company profile, comments, contact people, and its
 * lists of rights types, territories and languages. The constructor fills the grids' dropdown
 * lists, creates the EntryProcessor, and sets ForSales, which creates the ControlLedger that every
 * later load and save goes through. Setting AccountCode loads the dealer record and all four
 * grids. FillUpdateHandlers then appends the queries that save the record and rewrite each list.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utilities;
using Database;
using FocusFAPInterfaces;
using DevComponents.AdvTree;
using Infragistics.Win;

namespace NortaLor
{
    public partial class Dealers_RightsProfile : UserControl
    {
        private string _acctCode;
        private EntryProcessor _processor;

        public Dealers_RightsProfile()
        {
            InitializeComponent();
            // Column 0 is Title and column 3 is Position, the two ComboBox columns in tvPeople.
            tvPeople.setDropdownValues(0, Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.Salutation));
            tvPeople.setDropdownValues(3, Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.Position));
            tvLanguages.setDropdownValues(0, Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.Language));
            tvTerr.setDropdownValues(0, Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.Country));
            tvRights.setDropdownValues(0, new Utilities.Rights().getRightsTypes());


            _processor = new EntryProcessor(this);
            _processor.UsesCompanyRecNo = true;
            _processor.EntryModified += new System.EventHandler(_processor_EntryModified);
            // This replaces ControlLedger. LoadRecord and FillUpdateHandlers both call into it, so
            // it must be set before either runs.
            ForSales = true;
        }

        /// <summary>
        /// Any edit the processor detects is passed on to outside listeners as ValueChanged.
        /// </summary>
        private void _processor_EntryModified(object sender, System.EventArgs e)
        {
            RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        public string AccountCode
        {
            get { return _acctCode; }
            set 
            { 
                _acctCode = value;
                // Each assignment reloads at once and replaces every grid's data source, even when
                // the same code is set again.
                LoadRecord();
            }
        }

        private void LoadRecord()
        {
            // A null, empty or whitespace-only code returns early and leaves the current contents
            // as they are.
            if (_acctCode == null || _acctCode.Trim() == "")
                return;

            _processor.LoadRecord("Code", _acctCode);

            //rights and Territory
            tvLanguages.DataSource = ControlLedger.GetDealerRightsProfileItem(AccountCode, Utilities.Rights_AcctItemType.Language);
            tvTerr.DataSource = ControlLedger.GetDealerRightsProfileItem(AccountCode, Utilities.Rights_AcctItemType.Territory);
            tvRights.DataSource = ControlLedger.GetDealerRightsProfileItem(AccountCode, Utilities.Rights_AcctItemType.Rights);
            tvPeople.DataSource = ControlLedger.GetDealerRightsProfilePeople(AccountCode);
        }
        #region Properties

        internal bool ForSales
        {
            get
            { return ControlLedger.ForSalesLedger; }
            set
            {
                ControlLedger = new Utilities.Ledger(value);
            }
        }

        public EventHandler ValueChanged { get; internal set; }
        public Utilities.Ledger ControlLedger { get; private set; }
        #endregion

        #region Methods

        /// <summary>
        /// The processor's own handlers come first. Then each list adds one clear query followed by
        /// one insert per row, so the saved lists are replaced as a whole. For example, two
        /// language rows give one clear and two inserts.
        /// </summary>
        internal void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            _processor.FillUpdateHandler(qhs);

            //add rights
            this.FillRightsItemsHandler(qhs, tvRights, Rights_AcctItemType.Rights);
            this.FillRightsItemsHandler(qhs, tvTerr, Rights_AcctItemType.Territory);
            this.FillRightsItemsHandler(qhs, tvLanguages, Rights_AcctItemType.Language);
            //add people
            //clear
            qhs.Add(ControlLedger.ClearDealerRightsProfilePeople(AccountCode));
            for (int i = 0; i < tvPeople.RowCount; i++)
            {
                // Columns 0 to 6 are Title, First Name, Last Name, Position, Email, Phone and Fax.
                // An empty cell is passed as null.
                QueryHandler qh = ControlLedger.InsertDealerRightsProfilePeople(AccountCode, tvPeople.getRowValue(i, 0)?.ToString(), tvPeople.getRowValue(i, 1)?.ToString(), tvPeople.getRowValue(i, 2)?.ToString(), tvPeople.getRowValue(i, 3)?.ToString(), tvPeople.getRowValue(i, 4)?.ToString(), tvPeople.getRowValue(i, 5)?.ToString(), tvPeople.getRowValue(i, 6)?.ToString());
                // A null handler adds nothing, but the clear query above is still queued.
                if (qh != null)
                    qhs.Add(qh);
            }
        }

        private void FillRightsItemsHandler(List<QueryHandler> qhs, Library.TreeRecorder tv, Rights_AcctItemType itemType)
        {
            //clear
            qhs.Add(ControlLedger.ClearDealerRightsProfileItems(AccountCode, itemType));
            for (int i = 0; i < tv.RowCount; i++)
            {
                // Only column 0 of each row is saved, tagged with itemType.
                QueryHandler qh = ControlLedger.InsertDealerRightsProfileItems(AccountCode, tv.getRowValue(i, 0)?.ToString(), itemType);
                if (qh != null)
                    qhs.Add(qh);
            }
        }

        #endregion
    }
}
