/*
 * Hosts an HTML entry box for a dealer's author blurb. Setting AccountCode loads the stored RTF
 * through a Ledger. Edits in the box are re-raised as this control's ValueChanged, and
 * FillDealerHandler copies the RTF and HTML into a caller's QueryHandler for saving. ForSales must
 * be set before AccountCode, because it creates the Ledger that LoadRecord reads from.
 */
using System;
using System.Data;
using System.Windows.Forms;

using NortaLor.Properties;
using Database;
using Utilities;
using Library;

namespace NortaLor
{
    public partial class Dealers_Blurb : UserControl
    {
        #region Class "Global" Members

        /// <summary>
        /// Created by the ForSales setter and null until then.
        /// </summary>
        private Ledger ControlLedger;
        private string acctCode = "";

        #endregion

        #region Constructors

        public Dealers_Blurb()
        {
            InitializeComponent();

            // make this visible!
            epBlurbs.Visible = true;
            // Forwarding the box's change event lets a parent form track edits without reaching
            // into epBlurbs.
            epBlurbs.ValueChanged += new EventHandler(epBlurbs_ValueChanged);
        }

        #endregion

        #region Events

        public event EventHandler ValueChanged;

        private void epBlurbs_ValueChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        #endregion

        #region Class Methods

        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Properties

        internal bool ForSales
        {
            set
            {
                // Each set builds a new Ledger, and the getter reads the flag back from it.
                ControlLedger = new Ledger(value);
            }
            get
            {
                return ControlLedger.ForSalesLedger;
            }
        }

        public string AccountCode
        {
            set
            {
                acctCode = value;
                // Loading on assignment keeps the blurb shown in step with the latest code set.
                LoadRecord();
            }
            get
            {
                return acctCode;
            }
        }

        #endregion

        #region Dealer Handlers

        internal void FillDealerHandler(QueryHandler qh)
        {
            // Both formats are saved, though LoadRecord reads back only the RTF column.
            qh.AddParameter("AuthorBlurb_RTF", epBlurbs.ValueRTF, FocusFAPInterfaces.FieldType._Text);
            qh.AddParameter("AuthorBlurb_HTM", epBlurbs.ValueHTML, FocusFAPInterfaces.FieldType._Text);
        }

        #endregion

        #region Form Methods

        private void LoadRecord()
        {
            // A blank or whitespace-only code leaves the editor as it was.
            if (acctCode == null || acctCode.Trim() == "")
                return;

            // Any failure, including a ledger not yet created or a missing column, is swallowed
            // and the editor keeps its current text.
            try
            {
                DataSet ds = ControlLedger.getDealerRecord(acctCode);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row of the first table is used, and with no rows nothing
                        // changes.
                        DataRow dr = ds.Tables[0].Rows[0];
                        epBlurbs.ValueRTF = dr["AuthorBlurb_RTF"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion


    }
}
