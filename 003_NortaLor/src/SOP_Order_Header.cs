/*
 * Holds the header part of a sales order: account, order and delivery-address fields, filled from
 * dealer or saved-order rows and read back through properties. The constructor fills the combo
 * lists and wires the control handlers. LoadDealer or LoadOrderHeader then fills the fields, and
 * OkToSave checks them before the caller reads the properties. A single SalesOrderProcess
 * instance, sop, supplies configuration, lookups and address building to every method. Most edits
 * funnel into one ValueChanged event. Any tick of weight postage or delivery address, or bulk CSV
 * export, locks the don't-merge box on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using EventClasses;
using Utilities;
using Library;
using Infragistics.Win.Misc;

namespace NortaLor
{
    public partial class SOP_Order_Header : UserControl
    {
        public SOP_Order_Header()
        {
            InitializeComponent();

            // The lists are filled before any dealer or order is loaded into them. Account types
            // start with the Account_Types category; LoadDealer refills them with the dealer's own
            // category.
            SharedDialogs.PopulateSources_Order(cboSource);
            SharedDialogs.PopulateJournalType(cboJournType);
            SharedDialogs.PopulateSaleTypes(cboSaleType);
            SharedDialogs.PopulateAcctTypes(cboAcctType, AcctTypeCategory.Account_Types);

            // Today's date replaces the designer's fixed date. LoadOrderHeader overwrites all
            // three dates with stored values unless partLoad is set.
            mskDateAmended.Value = DateTime.Today.ToString();
            mskDateInput.Value = DateTime.Today.ToString();
            mskDateRecvd.Value = DateTime.Today.ToString();

            // Handlers are attached only after the lists and dates above are set, so that setup
            // raises no ValueChanged.
            this.cboDelvAddr.Leave += cboDelvAddr_Leave;
            this.cboAcctType.ValueChanged += cboAcctType_ValueChanged;
            this.chkDelvAddr.ValueChanged += chkDelvAddr_ValueChanged;
            this.cboDelvAddr.SelectedIndexChanged += cboDelvAddr_SelectedIndexChanged;
            this.cboJournType.ValueChanged += cboJournType_ValueChanged;
            this.txtDelvAddr.ValueChanged += txtDelvAddr_ValueChanged;
            this.chkWTPost.ValueChanged += chkWTPost_ValueChanged;
            this.txtDisc.Validated += txtDisc_Validated;
        }
        #region Event handling 
        /// <summary>
        /// Backing delegate for the ValueChanged event, exposed through explicit add and remove
        /// accessors.
        /// </summary>
        EventHandler ValueChangedEvent;
        public event EventHandler ValueChanged
        {
            add { ValueChangedEvent += value; }
            remove { ValueChangedEvent -= value; }
        }

        /// <summary>
        /// Every control handler below ends here, so the host gets one notification per edit. The
        /// null check skips the call when nothing has subscribed.
        /// </summary>
        void RaiseValueChanged()
        {
            if (ValueChangedEvent != null)
            {
                ValueChangedEvent(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Event handling - Controls
        /// <summary>
        /// Leaving the combo with the first entry selected clears the selection, so
        /// AddressSelection then returns null.
        /// </summary>
        void cboDelvAddr_Leave(object sender, EventArgs e)
        {
            if (cboDelvAddr.SelectedIndex == 0)
            {
                cboDelvAddr.SelectedIndex = -1;
            }
        }

        void cboAcctType_ValueChanged(object sender, EventArgs e)
        {
            // The journal-type combo is enabled only when sop reports the account type as being
            // for subscriptions. JournalType and OkToSave both depend on this enabled state.
            cboJournType.Enabled = sop.IsForSubscriptions(cboAcctType.Value);
            RaiseValueChanged();
        }

        void chkDelvAddr_ValueChanged(object sender, EventArgs e)
        {
            // The combo and the text box both follow the tick, and don't-merge is then recomputed
            // from it.
            cboDelvAddr.Enabled = Convert.ToBoolean(chkDelvAddr.Value);
            txtDelvAddr.Enabled = Convert.ToBoolean(chkDelvAddr.Value);
            setDontMerge();
            RaiseValueChanged();
        }

        void cboDelvAddr_SelectedIndexChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        void cboJournType_ValueChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        void txtDelvAddr_ValueChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        void chkWTPost_ValueChanged(object sender, EventArgs e)
        {
            setDontMerge();
            RaiseValueChanged();
        }

        void txtDisc_Validated(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }
        #endregion

        /// <summary>
        /// Don't-merge is forced on if any of three conditions holds. For example, ticking weight
        /// postage sets the box to "True" and disables it. When all three are false, the box is set
        /// to "False" and unlocked, which also clears a tick the user made earlier.
        /// </summary>
        void setDontMerge()
        {
            Boolean dontMerge = (Convert.ToBoolean(chkWTPost.Value)
                || Convert.ToBoolean(chkDelvAddr.Value)
                || sop.DefaultCSVExport == CSVExportTypes.ExportOrders_InBulk);
            chkDontMerge.Value = dontMerge.ToString();
            chkDontMerge.Enabled = !dontMerge;

        }

        public bool IsPostageByWeight { get { return chkWTPost.BooleanValue; } }
        public bool IsToNearestPack { get { return chkPack.BooleanValue; } }

        public string JournalType
        {
            get
            {
                // When the combo is disabled, this returns empty even if it still holds a value,
                // for example one set by LoadDealer.
                if (cboJournType.Enabled)
                {
                    return cboJournType.Value;
                }
                return String.Empty;
            }
        }

        public double FixedDiscount
        { get { return txtDisc.NumericValue; } }

        public string OrderSaleType
        { get { return cboSaleType.Value; } }

        public string OrderAccountType
        {
            get { return cboAcctType.Value; }
            set { cboAcctType.Value = value; }
        }

        public bool AllowAllocateAndReserve
        {
            get { return chkAllocResv.BooleanValue; }
            set { chkAllocResv.Value = Convert.ToString(value); }
        }

        /// <summary>
        /// This reads true whenever the tick box is disabled. Setting it to true also ticks the box
        /// and disables the address combo. Setting it to false only re-enables the tick box and
        /// leaves its value as it was.
        /// </summary>
        public bool ForceAddressChange
        {
            get { return !chkDelvAddr.Enabled; }
            internal set
            {
                chkDelvAddr.Enabled = !value;
                if (value)
                {
                    chkDelvAddr.Value = "1";
                    cboDelvAddr.Enabled = false;
                }
            }
        }

        public string OrderStatus
        { get { return cboStatus.Value; } }

        public string OrderSource
        { get { return cboSource.Value; } }

        public bool IsAddressChanged
        { get { return chkDelvAddr.BooleanValue; } }

        public string OrderTrackNumber
        { get { return txtTrackNo.Value; } }

        public string OrderDeliveryAddress
        {
            get { return txtDelvAddr.Value; }
            set { txtDelvAddr.Value = value; }
        }

        public DateTime OrderReceivedDate
        { get { return mskDateRecvd.DateValue; } }

        public Boolean IsDontMerge
        { get { return chkDontMerge.BooleanValue; } }

        public string OrderInformation
        {
            get { return txtAbout.Value; }
        }

        /// <summary>
        /// As a field initializer, this runs before the constructor body, so sop already exists
        /// when the handlers and Load use it.
        /// </summary>
        SalesOrderProcess sop = new SalesOrderProcess(true);

        /// <summary>
        /// The reference box is ReadOnly in the designer, so this is where its value is set.
        /// </summary>
        internal void SetOrderReference(long orderReference)
        {
            txtOrdRef.Value = orderReference.ToString();
        }

        internal void LoadDealer(DataRow dr)
        {
            // Balance and limit use the SponsoredBy code when it is not blank after trimming;
            // otherwise they use the dealer's own Code. Delivery addresses always use Code.
            var code = dr["SponsoredBy"].ToString();
            if (code.Trim() == "")
            {
                code = dr["Code"].ToString();
            }
            txtAcctBal.Value = SharedRoutines.FormatAmount(sop.ACCOUNT.getDealerBalance(code));
            txtAcctLimit.Value = sop.ACCOUNT.getDealerCredLimit(code).ToString();
            txtAcctTerms.Value = dr["CreditTerms"].ToString();

            // Sale type and account type are filled only when empty, so an existing choice
            // survives. Journal type is always overwritten.
            if (cboSaleType.Value.Trim() == "")
            {
                cboSaleType.Value = dr["SaleType"].ToString();
            }

            // BizRelate is read as an integer category, and the account-type list is rebuilt for
            // it before the current type is checked.
            var btype = (AcctTypeCategory)Convert.ToInt32(dr["BizRelate"]);
            SharedDialogs.PopulateAcctTypes(cboAcctType, btype);
            if (OrderAccountType.Trim() == "")
            {
                OrderAccountType = dr["Type_Code"].ToString();
            }
            cboJournType.Value = dr["JournType"].ToString();
            sop.PopulateDeliveryAddresses(dr["Code"].ToString(), cboDelvAddr);
            // In bulk CSV export mode the address is built through sop.ACCOUNT; otherwise it is
            // built through sop.BuildAddress.
            if (sop.CanExportCSV
                && sop.DefaultCSVExport == CSVExportTypes.ExportOrders_InBulk)
            {
                txtDelvAddr.Text = sop.ACCOUNT.BuildAddress(dr["Code"].ToString(), false, true);
            }
            else
            {
                txtDelvAddr.Text = sop.BuildAddress(dr["Code"].ToString(), false);
            }
            cboSource.Value = sop.DefaultOrderSource;
            // The dealer's stored flag applies only while setDontMerge has not locked the box.
            if (chkDontMerge.Enabled)
            {
                chkDontMerge.Value = dr["DoNotMerge"].ToString();
            }
        }

        internal void ClearEntries()
        {
            // These set each combo to its first item. The final line then blanks the account type
            // again.
            cboAcctType.SelectedIndex = 0;
            cboJournType.SelectedIndex = 0;
            cboSaleType.SelectedIndex = 0;
            txtTrackNo.Text = "";
            txtDelvAddr.Text = "";
            OrderAccountType = "";
        }

        private void SOP_Order_Header_Load(object sender, EventArgs e)
        {
            // In bulk CSV export mode the address tick is locked on and the combo is disabled, the
            // same state that ForceAddressChange(true) produces.
            chkAllocResv.Value = sop.Allocate_n_Reserve.ToString();
            chkDelvAddr.Enabled = !(sop.CanExportCSV
                && sop.DefaultCSVExport == CSVExportTypes.ExportOrders_InBulk);
            if (!chkDelvAddr.Enabled)
            {
                chkDelvAddr.Value = "1";
                cboDelvAddr.Enabled = false;
            }
        }

        internal void LoadOrderHeader(DataRow dr, bool partLoad)
        {
            // A partial load skips the dates, status, source, journal, tracking, merge and weight
            // fields, and leaves the account-type combo editable. The address, sale type, account
            // type and notes always load.
            if (!partLoad)
            {
                mskDateInput.Value = dr["Input_Date"].ToString();
                mskDateAmended.Value = dr["Amend_Date"].ToString();
                mskDateRecvd.Value = dr["Recvd_Date"].ToString();
                this.cboStatus.Value = dr["Status"].ToString();
                this.cboSource.Value = dr["Source"].ToString();
                this.cboJournType.Value = dr["Journ_Type"].ToString();
                this.txtTrackNo.Value = dr["TrackNo"].ToString();

                this.chkDontMerge.Value = dr["DontMerge"].ToString();
                // Any non-blank carrier ticks weight postage, and through its handler that also
                // forces don't-merge on.
                if (dr["WT_Carrier"].ToString().Trim() != "")
                {
                    chkWTPost.Value = "1";
                }
                // After a full load the account type can no longer be changed here.
                cboAcctType.Enabled = false;
            }

            if (Convert.ToBoolean(dr["Delv_Change"]))
            {
                this.chkDelvAddr.Value = "True";
                this.txtDelvAddr.Value = dr["Delv_Addr"].ToString();
            }
            else
            {
                this.chkDelvAddr.Value = "False";
            }
            // The address tick above can reset don't-merge, so the stored flag is applied again
            // while the box is unlocked.
            if (!partLoad && chkDontMerge.Enabled)
            {
                this.chkDontMerge.Value = dr["DontMerge"].ToString();
            }
            this.cboSaleType.Value = dr["SaleType"].ToString();

            // A blank stored account type keeps the current one.
            if (dr["AcctType"].ToString().Trim() != "")
            {
                OrderAccountType = dr["AcctType"].ToString();
            }
            txtAbout.Value = dr["ABOUT_ORDER"].ToString();
        }

        /// <summary>
        /// The checks run in order, and the first failure prompts the user and returns false. Most
        /// failures also focus the offending control, but the address check does not. Journal type
        /// is required only while its combo is enabled.
        /// </summary>
        internal Boolean OkToSave()
        {
            if (OrderAccountType.Trim() == "")
            {
                ErrorLogger.Prompt("Please enter the Account Type.");
                cboAcctType.Focus();
                return false;
            }
            if (OrderDeliveryAddress.Trim() == "")
            {
                ErrorLogger.Prompt("Please enter the delivery address.");
                return false;
            }
            if (cboJournType.Value.Trim() == "")
            {
                if (cboJournType.Enabled)
                {
                    ErrorLogger.Prompt("Please enter the Journal Type.");
                    cboJournType.Focus();
                    return false;
                }
            }
            if (cboSaleType.Value.Trim() == "") { ErrorLogger.Prompt("Please enter the Sale Type."); cboSaleType.Focus(); return false; }
            if (cboStatus.Value.Trim() == "") { ErrorLogger.Prompt("Please enter the Order Status."); cboStatus.Focus(); return false; }
            if (cboSource.Value.Trim() == "") { ErrorLogger.Prompt("Please enter the Order Source."); cboSource.Focus(); return false; }
            return true;
        }

        internal void ClearAddressSelection()
        {
            this.cboDelvAddr.SelectedIndex = -1;
        }

        internal String AddressSelection
        {
            // This returns null when nothing is selected. Otherwise each " | " separator becomes a
            // line break, so "A | B" returns "A\r\nB".
            get
            {
                var item = cboDelvAddr.SelectedItem;
                if (item == null)
                {
                    return null;
                }
                return item.ToString().Replace(" | ", "\r\n");
            }
        }
    }
}
