/*
 * Settings page, split into tabbed sections, for general preferences such as mail server, email
 * batching, data-protection and payment-method options. Loading fills the payment-methods grid and
 * lets an EntryProcessor bound to this control load the record. Saving collects query handlers
 * from that processor, the lookup setter, the payment grid and two CustomFields editors into one
 * caller-supplied list. Value-changed handlers keep dependent inputs enabled and a batching
 * summary label in step with their source fields. A test button builds a mail client from the
 * entered settings and sends a message to the sender address.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;
using Utilities;
using Commons;

// ADO.NET (for Data)
using System.Data.SqlClient;

using Library;

namespace NortaLor
{
    public partial class Prefer_Others_Gen : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared by LoadRecord and FillUpdateHandler; created in the constructor with this control
        /// as its argument.
        /// </summary>
        private EntryProcessor procesor;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Library.TreeRecorder mrPayMethods;
        private Library.EntryPack entryPack1;
        private Library.EntryPack entryPack4;
        private Library.EntryPack entryPack3;
        private Library.EntryPack entryPack2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Library.EntryPack entryPack5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Library.EntryPack entryPack6;
        private Library.EntryPack entryPack7;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Library.EntryPack entryPack12;
        private Library.EntryPack entryPack14;
        private Library.EntryPack entryPack15;
        private Library.EntryPack entryPack11;
        private Library.EntryPack entryPack20;
        private Library.EntryPack entryPack21;
        private Library.EntryPack entryPack22;
        private Library.EntryPack entryPack19;
        private Library.EntryPack entryPack18;
        private Library.EntryPack entryPack17;
        private Library.EntryPack entryPack16;
        private Library.EntryPack entryPack23;
        private Library.EntryPack entryPack24;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        private Library.EntryPack txtSenderAddr;
        private Library.EntryPack txtServerOUT;
        private Library.EntryPack txtServerIN;
        private Library.EntryPack entryPack28;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Library.EntryPack entryPack13;
        private Library.EntryPack entryPack9;
        private Library.EntryPack entryPack8;
        private Library.EntryPack entryPack10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Library.EntryPack entryPack29;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
        private CustomFields dealerAddresses1;
        private Library.EntryPack chkAuth;
        private Library.EntryPack txtPass;
        private Library.EntryPack txtUser;
        private Library.EntryPack txtServerPort;
        private LookupFieldsSetter lookupFieldsSetter1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox12;
        private Library.EntryPack entryPack31;
        private Library.EntryPack entryPack32;
        private Library.EntryPack entryPack33;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton btnTestEmail;
        private System.Windows.Forms.Label label2;
        private PartnerDatabases partnerDatabases1;
        private Library.EntryPack chkMaxWin;
        private Library.EntryPack txtMaxWin;
        private Library.EntryPack entryPack25;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox13;
        private Library.EntryPack entryPack26;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private CustomFields stockFields1;
        private Library.EntryPack cboSecurity;
        private Library.EntryPack entryPack27;
        private Library.EntryPack chkApplyGDPR;
        private Library.EntryPack cboDPsheet;
        private Library.EntryPack entryPack30;
        private Library.EntryPack txtEmailGap;
        private Library.EntryPack txtEmailSize;
        private Library.EntryPack entryPack34;
        private System.Windows.Forms.Label lblEmailRemrk;

		#region Constructor

        public Prefer_Others_Gen()
        {
            InitializeComponent();

			// Gives the payment-methods grid a hidden integer column CompanyRecNo whose value is
			// Database.DatabaseHandlers.CompanyCode.
			this.mrPayMethods.HiddenHeaders = new EventClasses.ColumnHeader[] { new EventClasses.ColumnHeader( "CompanyRecNo", FocusFAPInterfaces.FieldType.Int, Database.DatabaseHandlers.CompanyCode ) };
			// Created after InitializeComponent, so the child controls already exist when this
			// control is handed to the processor.
			this.procesor = new EntryProcessor( this );

            chkAuth.ValueChanged += new EventHandler(chkAuth_ValueChanged);
            // Keeps the checkbox in step with the number field, stored as text: 5 gives "True",
            // while 0 or any negative number gives "False".
            this.txtMaxWin.ValueChanged += (x, y) => { chkMaxWin.Value = (this.txtMaxWin.IntegerValue > 0).ToString();  };
            chkApplyGDPR.ValueChanged += this.ChkApplyGDPR_ValueChanged;

            // Both fields share one handler, so the summary label is rebuilt whichever of the two
            // changes.
            txtEmailSize.ValueChanged += this.TxtEmailGap_ValueChanged;
            txtEmailGap.ValueChanged += this.TxtEmailGap_ValueChanged;
            this.txtEmailSize.Enabled = true;
            this.txtEmailGap.Enabled = true;


            // The data-protection sheet is chosen from the Crystal Reports list; the GDPR checkbox
            // decides whether this combo can be used.
            SharedDialogs.PopulateCombo(SharedRoutines.getCrystalReports(), this.cboDPsheet);
        }

        #endregion

        private void TxtEmailGap_ValueChanged( object sender, EventArgs e )
        {
            // Uses the raw field text, so with size 20 and gap 5 the label reads "20 emails will
            // be sent every 5 minutes."; empty fields leave blanks in the sentence.
            this.lblEmailRemrk.Text = string.Format( "{0} emails will be sent every {1} minutes." , this.txtEmailSize.Value, this.txtEmailGap.Value  );
        }

        private void ChkApplyGDPR_ValueChanged( object sender, EventArgs e )
        {
            // The sheet combo is usable only while GDPR is applied.
            this.cboDPsheet.Enabled = this.chkApplyGDPR.BooleanValue;
        }

        private void chkAuth_ValueChanged( object sender, EventArgs e )
        {
            // Credentials can be edited only while authentication is ticked; turning it off
            // disables both fields but keeps their contents.
            this.txtPass.Enabled = this.chkAuth.BooleanValue;
            this.txtUser.Enabled = this.chkAuth.BooleanValue;
        }

        #region Methods

		public void LoadRecord()
        {
			// The grid's data source is assigned before the processor loads the record.
			this.mrPayMethods.DataSource = SharedRoutines.getPaymentCharges();
			var found = this.procesor.LoadRecord( "", "" );

            // The lookup setter is cleared after every load.
            this.lookupFieldsSetter1.ClearAll();
        }

		/// <summary>
		/// Appends handlers to the caller's list in a fixed order: processor, lookup setter,
		/// payment grid, dealer addresses, then stock fields. Exceptions go to
		/// CommonRoutines.HandleError instead of escaping, so handlers added before a failure stay
		/// in the list.
		/// </summary>
		public void FillUpdateHandler( List< QueryHandler > qhs )
		{
			try
			{
				this.procesor.FillUpdateHandler( qhs );
				this.lookupFieldsSetter1.FillUpdateHandlers( qhs );
				this.mrPayMethods.FillInsertHandlers( qhs, true );
				this.dealerAddresses1.FillInsertHandlers(qhs);
                this.stockFields1.FillInsertHandlers(qhs);
			}
			catch (Exception exc)
			{ CommonRoutines.HandleError(exc); }
		}

		#endregion

        #region Properties

		/// <summary>
		/// One section per tab of tabSects.
		/// </summary>
		public int SectionCount
		{
			get { return this.tabSects.Tabs.Count; }
		}

		public int SectionIndex
		{
			// Reads back the selected tab's 1-based number, or 0 when no tab is selected.
			get { return ( this.tabSects.SelectedTab == null )? 0 : this.tabSects.SelectedTab.Index + 1; }
			set
			{
				// Sections are numbered from 1. With 4 tabs, a value of 4 selects Tabs[3], while 0
				// or 5 leave the selection unchanged.
				if ( value > 0  && value <= this.SectionCount )
                {
					this.tabSects.Tabs[ value - 1 ].Selected = true;
                }
			}
		}

        #endregion

        /// <summary>
        /// Loading runs from the control's Load event, so hosts need not call LoadRecord
        /// themselves.
        /// </summary>
        private void Prefer_Others_Gen_Load(object sender, System.EventArgs e)
        {
            LoadRecord();
        }

        private void btnTestEmail_Click(object sender, System.EventArgs e)
        {

            try
            {
                // The security combo's integer is cast straight to NetMailSecurity. The port comes
                // from the port field's integer value.
                NetMail test = new NetMail(txtServerOUT.Value, chkAuth.BooleanValue, txtUser.Value, txtPass.Value, txtSenderAddr.Value, txtServerPort.IntegerValue, (NetMailSecurity)(cboSecurity.IntegerValue));
                // The test message goes to the sender address itself, with the two following
                // arguments left empty.
                test.Send(txtSenderAddr.Value, "", "", "FAP Email Test Message", String.Format("This is an e-mail message sent automatically by {0} while testing the settings for your account.", Application.ProductName));
                ErrorLogger.Prompt("Successfully sent test message.");
            }
            catch (Exception ex)
            {
                // Any failure is shown, not rethrown. The inner exception's message is appended
                // directly to the outer one, with no separator.
                ErrorLogger.Prompt(ex.Message + ((ex.InnerException == null) ? "" : ex.InnerException.Message));
            }
        }

        private void ultraGroupBox11_Click(object sender, EventArgs e)
        {

        }

        private void ultraGroupBox2_Click(object sender, EventArgs e)
        {

        }

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's components container is released here, and only when disposing
			// is true; the base class handles the rest.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
    }
}
