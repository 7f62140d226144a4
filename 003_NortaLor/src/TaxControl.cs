using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EventClasses;
using Library;
using Utilities;
using Focus.FAP.Interfaces;
using Focus.FAP.Interfaces.Models;
using NortaLor.Properties;

namespace NortaLor
{
    internal sealed partial class TaxControl : UserControl, RecordBrowser
    {
        /// <summary>
		/// Inferface Ledger maintainer
		/// </summary>
		private Ledger lg;

		private DevComponents.DotNetBar.CheckBoxItem SelTaxType;
        private DataSet _DataSource;

        #region "Constructors and Helpers"
        
		/// <summary>
		/// Initializes a new instance of the class, enabling control for Ledger type.
		/// </summary>
		internal TaxControl()
		{
			// 'The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();

            ForSales = true;
            SelTaxType = chkAll;

			// register events
			cboRange.SelectedIndexChanged += cboRange_SelectedIndexChanged;
            
            // The index handler is already attached, so this selects tab 0 and clears any result.
            cboRange.SelectedIndex = 0;
            cboDate1.Value = lg.TransactionDate.AddMonths(-1).ToString();
            cboDate2.Value = lg.TransactionDate.ToString();

            for (int i = 1; i <= 12; i++)
            {
	            cboPeriod1.AddItem(i, "Period " + i);
	            cboPeriod2.AddItem(i, "Period " + i);
            }
            cboPeriod1.Value = lg.Period.ToString();
            cboPeriod2.Value = lg.Period.ToString();
            chkAll.CheckedChanged += TaxType_CheckedChanged;
            chkEU.CheckedChanged += TaxType_CheckedChanged;
            chkNonEU.CheckedChanged += TaxType_CheckedChanged;
            chkDrill.CheckedChanged += ChkDrill_CheckedChanged;
            
            // Any change to the range invalidates the shown result. Clearing it also disables
            // btnMTD, so stale figures cannot be submitted.
            cboPeriod1.ValueChanged += ClearDataSource;
            cboPeriod2.ValueChanged += ClearDataSource;
            cboYear.ValueChanged += ClearDataSource;
            cboYear2.ValueChanged += ClearDataSource;
            cboDate1.ValueChanged += ClearDataSource;
            cboDate2.ValueChanged += ClearDataSource;
		}

      private void ChkDrill_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
      {
         DataSource = null;
      }

      private void ClearDataSource(object sender, EventArgs e) { DataSource = null; }

      private void TaxType_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e) { HandleTaxTypes((DevComponents.DotNetBar.CheckBoxItem)sender); }
      /// <summary>
      /// The three tax-type boxes behave as a radio group, so exactly one stays checked. Unchecking
      /// the current one re-checks it, and checking another unchecks the old one.
      /// </summary>
      private void HandleTaxTypes(DevComponents.DotNetBar.CheckBoxItem chk)
      {
         if (SelTaxType != null)
         {
            if (SelTaxType == chk)
            {
               if (SelTaxType.Checked)
                  return;
               SelTaxType.Checked = true;
               return;
            }
         }
         if (chk.Checked) // assign
         {
            var old = SelTaxType;
            // SelTaxType is moved before the old box is unchecked. That unchecking re-enters this
            // method with the old box, which then no longer matches SelTaxType and is left
            // unchecked. The reverse order would re-check it.
            SelTaxType = chk;
            if (old != null)
               old.Checked = false;
         }
      }

      private void cboRange_SelectedIndexChanged(object sender, EventArgs e) { tabRange.Tabs[cboRange.SelectedIndex].Selected = true; DataSource = null; }
      #endregion

		#region "Properties"
		/// <summary>
		/// Gets / sets value indicating whether this control is relevant to the records maintained for the purchases or for the sales ledger.
		/// </summary>
		internal bool ForSales
		{
			get { return lg.ForSalesLedger; }
			set
			{
				lg = new Ledger(value);
				// The EC Sales List option is only available for the sales ledger.
				chkEC.Enabled = value;
			}
		}
		#endregion

		#region "Controller Methods"
		/// <summary>
		/// Not applicable.
		/// </summary>
		public void NewRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		/// <summary>
		/// Not applicable.
		/// </summary>
		public void SaveRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public void ReLoadRecord()
		{
         if (chkEC.Checked)
         {
	         if (!ErrorLogger.ConfirmTrue(
		             "You have instructed to include the EC Sales List into the result set.\r\nPlease note that it may take several minutes of your time to analyse your sales transactions.\r\n Proceed anyway?"))
		         return;
         }

         if (cboRange.SelectedIndex == 0)
         {
            // Year values are offsets: 0 current, -1 last, -2 previous. A larger start value means
            // a later year, so year and period are swapped together. For example, period 3 of year
            // 0 to period 9 of year -1 becomes period 9 of -1 to period 3 of 0.
            if (cboYear.IntegerValue > cboYear2.IntegerValue)
            {
               var x = cboYear.Value; cboYear.Value = cboYear2.Value; cboYear2.Value = x;
               x = cboPeriod1.Value; cboPeriod1.Value = cboPeriod2.Value; cboPeriod2.Value = x;
            }
            else if (cboYear.IntegerValue == cboYear2.IntegerValue)
            {
               if (cboPeriod1.IntegerValue > cboPeriod2.IntegerValue)
               {
                  var x = cboPeriod1.Value; cboPeriod1.Value = cboPeriod2.Value; cboPeriod2.Value = x;
               }
            }
            // At most two adjacent financial years are allowed. An offset of 0 to -2 gives 2 and
            // is rejected.
            if (Math.Abs(cboYear.IntegerValue - cboYear2.IntegerValue) > 1) 
            {
               ErrorLogger.Prompt("Selected range of transactions not supported.");
               return;
            }
         }
		      Cursor = Cursors.WaitCursor;
         DataSource = lg.getTaxSummaries(
	         (TAX_SUMMARY_TYPE)cboRange.SelectedIndex, cboPeriod1.IntegerValue, cboPeriod2.IntegerValue,
	         (FinancialYears)cboYear.IntegerValue, (FinancialYears)cboYear2.IntegerValue, cboDate1.DateValue, cboDate2.DateValue,
	         chkEU.Checked, chkNonEU.Checked, false, chkEC.Checked, chkDrill.Checked);
         gridReport1.DocumentTitle = string.Format("{0} Tax Control Summary", ForSales ? "Sales" : "Purchase");

         Cursor = Cursors.Default;
		}
		/// <summary>
		/// Not applicable.
		/// </summary>
		public void DeleteRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		/// <summary>
		/// Not applicable.
		/// </summary>
		public void FirstRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		/// <summary>
		/// Not applicable.
		/// </summary>
		public void PreviousRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		/// <summary>
		/// Not applicable.
		/// </summary>
		public void NextRecord()
		{
			throw new Exception("The method or operation is not implemented.");
        }
		/// <summary>
		/// Not applicable.
		/// </summary>
		public void LastRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		/// <summary>
		/// Occurs when an account is accessed. Eventual receiver is this component's container.
		/// </summary>
		public event EventHandler<Tupple> AccountAccessed;
		/// <summary>
		/// Gets a value indicating non-availability of functionality for moving on to the first, 
		/// previous, next or last record. Knowing this value, a container can enable / disable 
		/// related navigation buttons accordingly.
		/// </summary>
		public bool BrowsingEnabled
		{
			get { return false; }
		}
		/// <summary>
		/// Gets a value indicating non-availability of functionality for deleting the current record. 
		/// Knowing this value, a container can enable / disable related deletion buttons accordingly.
		/// </summary>
		public bool DeletionEnabled
		{
			get { return false; }
		}
		/// <summary>
		/// Gets a value indicating non-availability of functionality for saving the current record. 
		/// Knowing this value, a container can enable / disable related saving buttons accordingly.
		/// </summary>
		public bool SavingEnabled
		{
			get { return false; }
		}
		/// <summary>
		/// Gets a value indicating non-availability of functionality for accessing a form that 
		/// will allow entering a new record (account). Knowing this value, a container can enable 
		/// / disable related account creation buttons accordingly.
		/// </summary>
		public bool CreatingEnabled
		{
			get { return false; }
		}
		/// <summary>
		/// Gets a value indicating availability of functionality for refreshing the current view. 
		/// Knowing this value, a container can enable / disable related refresh buttons accordingly.
		/// </summary>
		public bool RefreshingEnabled
		{
			get { return true; }
		}
		/// <summary>
		/// Not applicable.
		/// </summary>
		public string AccountCode
		{
			get { throw new Exception("The method or operation is not implemented."); }
			set { throw new Exception("The method or operation is not implemented."); }
		}
      #endregion

      private void chkAll_Click(object sender, EventArgs e)
      {

      }

      #region "Datalist Methods & Events"
      /// <summary>
      /// Enables to print the details gathered for a group of selections.
      /// </summary>
      public void Print_DataList()
      {
         gridReport1.PrintList();
      }
      /// <summary>
      /// Enables to preview the details gathered for selected participant account.
      /// </summary>
      public void Preview_DataList()
      {
         gridReport1.PreviewList();
      }

      /// <summary>
      /// Enables to prepare PDF of the details gathered for the selected participant account.
      /// </summary>
      public void PDF_DataList()
      {
         gridReport1.SaveDataToPDF();
      }

      /// <summary>
      /// Enables to prepare a spreadsheet of the details gathered for the selected participant account
      /// </summary>
      public void Excel_DataList()
      {
         gridReport1.SaveDataToExcel();
      }
      public void CSV_DataList() { gridReport1.SaveDataToCSV(); }

      /// <summary>
      /// Gets value indicating whether datalist handling is enabled..
      /// </summary>
      public bool ContainsDataList
      {
         get { return true; }
      }
      /// <summary>
      /// Specifies share details interface.
      /// </summary>
      public void Share_DataList()
      { SharedDialogs.ShareGridData(gridReport1); }
      public event EventHandler PropertyValueChanged;
		/// <summary>
		/// Gets a bool value indicating automatic availability.
		/// </summary>
		public bool PrintingEnabled { get { return ContainsDataList; } }

		/// <summary>
		/// Gets a bool value indicating automatic availability.
		/// </summary>
		public bool PreviewEnabled { get { return ContainsDataList; } }

      #endregion

      private void chkDrill_Click(object sender, EventArgs e)
      {

      }

      public DataSet DataSource
      {
         get { return _DataSource; }
         private set
         {
            _DataSource = value;
            gridReport1.DataSource = _DataSource;
            // Submission is possible only while a result set is held.
            btnMTD.Enabled = _DataSource != null;
         }
      }

      public string HmrcDeviceId
      {
         get
         {
            // A device id is generated once, saved to user settings, and reused afterwards. It is
            // regenerated only if the stored value is blank.
            var ids = Settings.Default.HmrcDeviceId;
            if (string.IsNullOrWhiteSpace(ids))
            {
               ids = Guid.NewGuid().ToString();
               Settings.Default.HmrcDeviceId = ids;
               Settings.Default.Save();
            }
            return ids;
         }
      }

      private void btnMTD_Click(object sender, EventArgs e)
      {
	      if (!chkDrill.Checked)
	      {
		      ErrorLogger.Prompt("For HMRC submissions, please add drill-down transactions into the resut set.");
		      return;
	      }

	      DateTime dt1, dt2;
	      if (cboRange.SelectedIndex == 0)
	      {
		      DateTime sd = DateTime.Today, ed = DateTime.Today;
		      // The financial year is lg.Year plus the offset, so with lg.Year 2024 and an offset
		      // of -1 it is 2023. Only the start date of this call is kept.
		      lg.getPeriodBoundaryDates(cboPeriod1.IntegerValue, lg.Year + cboYear.IntegerValue, ref sd, ref ed);
		      dt1 = sd;
		      // Only the end date is kept here, so the submission spans from the start of the
		      // first period to the end of the last.
		      lg.getPeriodBoundaryDates(cboPeriod2.IntegerValue, lg.Year + cboYear2.IntegerValue, ref sd, ref ed);
		      dt2 = ed;
	      }
	      else
	      {
		      dt1 = cboDate1.DateValue;
		      dt2 = cboDate2.DateValue;
	      }
	      // Test mode creates a new sandbox user on every click. Live mode uses the company VAT
	      // number and the stored client credentials.
	      var isTest = !SharedRoutines.IsMTDLive;
         string vrn, caption;
         string p, s;

         if (isTest)
         {
            var user = HmrcMTDController.CreateTestUser();
            vrn = user?.vrn;
            caption = "HMRC VAT(MTD): TEST, User: " + user?.userId  + ", Pwd: " + user?.password + ", VRN: " + vrn;
            p = "YOUR_HMRC_SANDBOX_CLIENT_ID";
            s = "YOUR_HMRC_SANDBOX_CLIENT_SECRET";
         }
         else
         {
            vrn = SharedRoutines.CompanyVATNo;
            caption = "HMRC VAT(MTD): LIVE, VRN: " + vrn;
            p = Settings.Default.HmrcClientId;
            s = Settings.Default.HmrcClientSecret;
         }

         var ctl = new TaxMTDhmrc(new HmrcMTDController(
	         string.Format("{0} VAT Returns", ForSales ? "Sales" : "Purchase"),
	         GetVATReturnsData(),
	         dt1, dt2, isTest, vrn, p, s, HmrcDeviceId));
         DialogResult dr = SharedDialogs.displayPopupModal(caption, ctl, null, new Size(800, 600), false);
      }

      private DataSet GetVATReturnsData() 
      {
	      try
	      {
		      DataSet ds = new DataSet();
		      DataTable dt = DataSource?.Tables[2];

		      // Tables are copied because a DataTable already in one DataSet cannot be added to
		      // another.
		      ds.Tables.Add(dt.Copy()); 
		      dt = DataSource?.Tables["TX"];
		      ds.Tables.Add(dt.Copy()); 
		      
		      return ds;
	      }
	      catch
	      {
		      return null;
	      }
      }

      private void btnMTDhistory_Click(object sender, EventArgs e)
      {
	      // Clearing through the property disables btnMTD. The grid is then bound directly, so
	      // _DataSource stays null and the history cannot be sent as a return.
	      DataSource = null;
         Cursor = Cursors.WaitCursor;
         DataSet dt = lg.GetPastHmrcSubmissions();
         gridReport1.DataSource = dt;
         gridReport1.DocumentTitle = "HMRC VAT Submissions History";
         Cursor = Cursors.Default;
      }
   }
}
