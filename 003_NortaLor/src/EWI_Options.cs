/*
 * Loads the company's stored options into the form's controls, checks the tracking status
 * templates before anything is saved, and converts between control state and the stored values for
 * permitted feeds and closed days. When the form loads, LoadRecord copies the first row from
 * ewi.getOptions into the controls and then always loads the stock format records. On OK,
 * btnOk_Click calls OkToSave, writes the preferences row, and only then calls SaveSTKFormat.
 * Permitted_Feeds and SelectedClosedDays are the only places that pack or unpack those two
 * columns, so the load and the save must both go through them. The remaining handlers switch tabs,
 * test the FTP settings as typed, or fill in sample templates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using System.Linq;
using System.Data;

using Commons;
using Utilities;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Focus.FAP.Library;

namespace NortaLor
{
  internal sealed partial class EWI_Options : UserControl
  {
    /// <summary>
    /// Indicates if the tracking status templates can be resolved.
    /// </summary>
    private bool OkToSave()
    {
      // Both btnOk_Click and LnkTestCloud_LinkClicked call this first, and a false result stops
      // either one before any database write or service call. An exception thrown while
      // constructing SalesOrderProcess also lands in the catch and blocks saving.
      try
      {
        // Each template is resolved with placeholder arguments and the results are thrown away.
        // Only an exception matters here, and it marks that template as unusable.
        SalesOrderProcess sop = new SalesOrderProcess(true);
        // The three templates are resolved in order on one instance, so the first one that throws
        // stops the check, and the message names only that failure.
        string resolvedStatus = sop.ResolveTrackStatus(txtStatus_ORD.Text, 0, DateTime.Today, 0, 
          DateTime.Today, "", System.DateTime.Today, "", "", ""); 
        string resolvedStatusINV = sop.ResolveTrackStatus(txtStatus_INV.Text, 0, DateTime.Today, 0, 
          DateTime.Today, "", System.DateTime.Today, "", "", "");
        string resolvedStatusDES = sop.ResolveTrackStatus(txtStatus_DES.Text, 0, DateTime.Today, 0,
          DateTime.Today, "", System.DateTime.Today, "", "", "");

        return true;
      }
      catch (Exception ex)
      {
        // The user sees only the exception message. No status template is changed, so the user can
        // fix the text and press OK again.
        ErrorLogger.Prompt(ex.Message);
        return false;
      }
    }

    /// <summary>
    /// btnOk_Click calls this only after the preferences query succeeded, so the stock format is
    /// never saved without the main options being saved too.
    /// </summary>
    private void SaveSTKFormat()
    {
      mrSTKformat.SaveRecords();
    }

    /// <summary>
    /// Load runs after the constructor, so InitializeOthers has already attached its ValueChanged
    /// handlers when LoadRecord sets the controls, and any change events raised while loading reach
    /// them.
    /// </summary>
    private void EWI_Options_Load(object sender, EventArgs e)
    {
      LoadRecord();
    }

    /// <summary>
    /// This copies the first options row into the controls. If there is no data set, no table or no
    /// row, the controls keep their designer defaults.
    /// </summary>
    private void LoadRecord()
    {
      try
      {
        // ewi is the controller passed to the constructor, or a new one when none was given, so
        // the options come from whatever database that controller uses.
        DataSet ds = ewi.getOptions();

        if (ds != null)
        {
          if (ds.Tables.Count > 0)
          {
            if (ds.Tables[0].Rows.Count > 0)
            {
              // Only the first row is read. Any further rows are ignored.
              DataRow oRow = ds.Tables[0].Rows[0];

              // The fields are assigned in order. An exception partway through, such as
              // Convert.ToBoolean on a DBNull column, leaves the earlier fields loaded and the
              // later ones untouched.
              allowedChars1.Value = oRow["E_AllowedChars"].ToString();

              cboFolder_IN.Value = oRow["E_Folder"].ToString();

              fileNameDefinition1.Prefix = oRow["E_Imp_Cust_Prefix"].ToString();
              fileNameDefinition1.Extension = oRow["E_Imp_Cust_Ext"].ToString();

              fileNameDefinition2.Prefix = oRow["E_Imp_Ord_Prefix"].ToString();
              fileNameDefinition2.Extension = oRow["E_Imp_Ord_Ext"].ToString();

              cboFolder_OUT.Value = oRow["E_Exp_Folder"].ToString();

              fileNameDefinition3.Prefix = oRow["E_Exp_Cust_Prefix"].ToString();
              fileNameDefinition3.Extension = oRow["E_Exp_Cust_Ext"].ToString();

              txtLastNoACC_OUT.Value = oRow["E_Exp_Cust_FileNo"].ToString();
              txtLastDateACC_OUT.Value = oRow["E_Exp_Cust_Date"].ToString();
              radCriteriaACC.Checked = System.Convert.ToBoolean(oRow["E_Exp_Cust_UseCriteria"]);
              txtCriteriaACC.Value = oRow["E_Exp_Cust_Criteria"].ToString();

              // Unlike the UseCriteria flags, which go through Convert.ToBoolean, this flag goes
              // through its string form and the ToBoolean extension, so a DBNull reaches it as an
              // empty string instead of throwing in Convert.
              fileNameDefinition5.UseSequenceNumbers = oRow["E_Exp_Stk_Numbering"].ToString().ToBoolean();
              fileNameDefinition5.Prefix = oRow["E_Exp_Stk_Prefix"].ToString();
              fileNameDefinition5.Extension = oRow["E_Exp_Stk_Ext"].ToString();

              txtLastNoSTK_OUT.Value = oRow["E_Exp_Stk_FileNo"].ToString();
              txtLastDateSTK_OUT.Value = oRow["E_Exp_Stk_Date"].ToString();
              radCriteriaSTK.Checked = System.Convert.ToBoolean(oRow["E_Exp_Stk_UseCriteria"]);
              txtCriteriaSTK.Value = oRow["E_Exp_Stk_Criteria"].ToString();

              fileNameDefinition4.Prefix = oRow["E_Exp_Trk_Prefix"].ToString();
              fileNameDefinition4.Extension = oRow["E_Exp_Trk_Ext"].ToString();

              txtLastNoTRK_OUT.Value = oRow["E_Exp_Trk_FileNo"].ToString();
              txtLastDateTRK_OUT.Value = oRow["E_Exp_Trk_Date"].ToString();
              radCriteriaTRK.Checked = System.Convert.ToBoolean(oRow["E_Exp_Trk_UseCriteria"]);
              txtCriteriaTRK.Value = oRow["E_Exp_Trk_Criteria"].ToString();

              txtStatus_DES.Text = oRow["E_Track_DES_Note"].ToString();
              txtStatus_INV.Text = oRow["E_Track_INV_Note"].ToString();
              txtStatus_ORD.Text = oRow["E_Track_ORD_Note"].ToString();

              fileNameDefinition6.Prefix = oRow["E_Web_Acct_Prefix"].ToString();
              txtLastNo_OUT.Value = oRow["E_Web_Acct_LastNo"].ToString();
              txtExt_IN.Value = oRow["E_RenExt"].ToString();

              // The interval is loaded as text. btnOk_Click strips non-digits again before storing
              // it as a number.
              mskMins.Value = oRow["E_AutoInterval"].ToString();

              ftpURL.Value = oRow["E_ftp_URL"].ToString();
              ftpFolder.Value = oRow["E_ftp_Folder"].ToString();
              ftpUser.Value = oRow["E_ftp_USER"].ToString();
              ftpPwd.Value = oRow["E_ftp_PWD"].ToString();
              // mskMins is loaded before chkAutoSend, so if setting this value raises
              // chkAutoSend_ValueChanged, that handler checks the loaded interval, and a stored
              // zero becomes 5.
              chkAutoSend.Value = oRow["E_AutoSendReceive"].ToString();
              chkSendTrack.Checked = SharedRoutines.ToBoolean(oRow["E_SendTrack"]);
              // The stored number passes through the Permitted_Feeds setter, which turns it into
              // the checked state of the lvFeeds items. No control holds the number itself.
              Permitted_Feeds = SharedRoutines.ToInteger(oRow["E_Permitted_Feeds"]);

              stockAvail.TodayOnly = SharedRoutines.ToBoolean(oRow["E_Exp_AV_Today"]);
              stockAvail.RecordCriteria = oRow["E_Exp_AV_Criteria"].ToString();
              stockAvail.FileName_Prefix = oRow["E_Exp_AV_Prefix"].ToString();
              stockAvail.FileName_UseOrdinalDate = SharedRoutines.ToBoolean(oRow["E_Exp_AV_Ordinal"]);

              feedAUTH.TodayOnly = SharedRoutines.ToBoolean(oRow["E_Exp_AU_Today"]);
              feedAUTH.RecordCriteria = oRow["E_Exp_AU_Criteria"].ToString();
              feedAUTH.FileName_Prefix = oRow["E_Exp_AU_Prefix"].ToString();
              feedAUTH.FileName_UseOrdinalDate = SharedRoutines.ToBoolean(oRow["E_Exp_AU_Ordinal"]);

              feedCONTR.TodayOnly = SharedRoutines.ToBoolean(oRow["E_Exp_CN_Today"]);
              feedCONTR.RecordCriteria = oRow["E_Exp_CN_Criteria"].ToString();
              feedCONTR.FileName_Prefix = oRow["E_Exp_CN_Prefix"].ToString();
              feedCONTR.FileName_UseOrdinalDate = SharedRoutines.ToBoolean(oRow["E_Exp_CN_Ordinal"]);

              feedASSOC.TodayOnly = SharedRoutines.ToBoolean(oRow["E_Exp_AT_Today"]);
              feedASSOC.RecordCriteria = oRow["E_Exp_AT_Criteria"].ToString();
              feedASSOC.FileName_Prefix = oRow["E_Exp_AT_Prefix"].ToString();
              feedASSOC.FileName_UseOrdinalDate = SharedRoutines.ToBoolean(oRow["E_Exp_AT_Ordinal"]);

              cboEncoding.Value = oRow["E_EncodingStyle"].ToString();

              txtBARemail.Value       = oRow["E_BAR_EmailAddress"].ToString();
              txtBARpwd.Value         = oRow["E_BAR_Password"].ToString();
              // The synch date is loaded as plain text, while btnOk_Click writes it back as a Date
              // column.
              txtBARoutDate.Value     = oRow["E_BAR_SynchDate"].ToString();

              txtFromTime.Value           = oRow["E_BAR_OpenFromTime"].ToString();
              txtToTime.Value             = oRow["E_BAR_OpenToTime"].ToString();
              // Goes through the SelectedClosedDays setter, so a stored value such as "2+5"
              // selects the second and fifth lstClosedDays entries.
              SelectedClosedDays          = oRow["E_BAR_ClosedDays"].ToString();
              chkPreorder.Value           = oRow["E_BAR_AllowPreOrder"].ToString();
              cboFulfilmentType.Value     = oRow["E_BAR_FulfillmentTypes"].ToString();

              txtCourierName.Value        = oRow["E_BAR_CourierName"].ToString();
              txtCourierFee.Value         = oRow["E_BAR_CourierFee"].ToString();
              chkPostagePerUnit.Value     = oRow["E_BAR_IsCourierFeePerUnit"].ToString();
              txtDiscOffer.Value          = oRow["E_BAR_DiscountOffers"].ToString();
              txtMinSpend.Value           = oRow["E_BAR_DiscountMinSpend"].ToString();

              //Arlo
              fileNameDefinition7.Prefix = oRow["E_ARLO_Prefix"].ToString();
              fileNameDefinition7.Extension = oRow["E_ARLO_Ext"].ToString();
            }

          }
        }
      }
      catch (Exception ex)
      {
        // The catch does not rethrow, so the form still opens, keeping whatever fields were loaded
        // before the failure.
        ex.HandleError(false);
      }
      finally
      {
        // Runs even when there is no options row or loading failed, so the stock format control is
        // always filled.
        mrSTKformat.LoadRecords();
      }
    }

    /// <summary>
    /// Closed days are stored as 1-based list positions joined by '+'. For example, selecting the
    /// first and third entries gives "1+3".
    /// </summary>
    private string  SelectedClosedDays
    {
      set
      {
          // An empty or blank value leaves the current selection as it is.
          if(!string.IsNullOrWhiteSpace(value))
          {
              // Each position must be a whole number from 1 to the item count. Position 0, or one
              // past the end, makes the Items index throw.
              var vs  = value.Split('+');
              // For "1+3", vs is ["1","3"] and chosen is [1,3], which select Items[0] and
              // Items[2].
              var chosen = vs.Select(x => x.ToInteger()).ToList();
              foreach (var item in  chosen)
                  this.lstClosedDays.SelectedItem = lstClosedDays.Items[item -1];
          }
      }
      get
      {
          // SelectedIndices are 0-based, so indices 0 and 2 become "1+3". With nothing selected,
          // the result is an empty string, which the setter treats as no change.
          var arr = lstClosedDays.SelectedIndices.Cast<int>().Select(x=> x + 1).ToArray();
          return string.Join("+", arr);
      }
    }
    /// <summary>
    /// The checked feeds are packed into a bitmask where list item i is worth 2^i. For example,
    /// checking items 0 and 2 gives 1 + 4 = 5.
    /// </summary>
    private int Permitted_Feeds
    {
      get
      {

        int total = 0;
        // With a single item checked at index 1 the total is 2, and with none checked it is 0.
        // Each item adds its own power of two, so distinct items never share a bit.
        for (int i = 0; i < lvFeeds.Items.Count; i++)
        {
          // Convert.ToInt16 turns the checked state into 0 or 1, so only checked items add their
          // bit.
          total += (int)(Math.Pow(2.0,i)) * System.Convert.ToInt16(lvFeeds.Items[i].Checked);
        }
        return total;
      }
      set
      {
        // Element i of this list drives list item i. Items beyond the list's length are unchecked.
        List<short> n = SharedRoutines.ConvertToBinary(value);
        // Every item is written on each set, so items not named in the value are cleared rather
        // than left as they were.
        for (int i = 0; i < lvFeeds.Items.Count; i++)
        {
            lvFeeds.Items[i].Checked = i < n.Count ? System.Convert.ToBoolean(n[i]) : false;
        }
      }
    }

    private void recordFinder3_Load(object sender, EventArgs e)
    {

    }

    private void recordFinder1_Load(object sender, EventArgs e)
    {

    }

    private void btnTest_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      // The test uses the credentials and folder as currently typed, not the saved ones. It runs
      // on the UI thread under the wait cursor until it returns.
      if (FtpLibrary.TestConnection(ftpUser.Value, ftpPwd.Value, ftpURL.Value, ftpFolder.Value))
      {
        ErrorLogger.Prompt("Connection was successful.");

      }
      else
      {
        ErrorLogger.Prompt("Connection was NOT successful.");
      }

      // The connection is closed whether the test succeeded or not.
      ewi.CloseConnection();
      Cursor = Cursors.Default;
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {

    }

    private void buttonItem1_Click(object sender, EventArgs e)
    {

    }

    private void tabStatuses_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
    {

    }

    private void btnAvail_Click(object sender, EventArgs e)
    {
      // Each feed button's Tag holds the index of the tab it opens. A Tag that is not a valid tab
      // index fails here.
      this.tabFeeds.Tabs[SharedRoutines.ToInteger(btnAvail.Tag)].Selected = true;
    }

    private void btnContrib_Click(object sender, EventArgs e)
    {
      // Works like btnAvail_Click, using btnContrib's own Tag as the tabFeeds index.
      this.tabFeeds.Tabs[SharedRoutines.ToInteger(btnContrib.Tag)].Selected = true;
    }

    private void btnAssoc_Click(object sender, EventArgs e)
    {
      // Works like btnAvail_Click, using btnAssoc's own Tag.
      this.tabFeeds.Tabs[SharedRoutines.ToInteger(btnAssoc.Tag)].Selected = true;
    }

    private void btnAuthor_Click(object sender, EventArgs e)
    {
      // Works like btnAvail_Click, using btnAuthor's own Tag.
      this.tabFeeds.Tabs[SharedRoutines.ToInteger(btnAuthor.Tag)].Selected = true;
    }

    private void ultraTabControl3_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
    {

    }

    private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
    {

    }

    private void ftpUser_ValueChanged(object sender, EventArgs e)
    {

    }

    private void ultraTabPageControl22_Paint(object sender, PaintEventArgs e)
    {

    }

    private void tabStock_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
    {

    }

    private void ultraTabControl3_SelectedTabChanged_1(object sender, SelectedTabChangedEventArgs e)
    {

    }

    /// <summary>
    /// Only the template on the selected status tab is overwritten. Tab 0 is the order template, 1
    /// the invoice template and 2 the despatch template.
    /// </summary>
    private void btnSample_Click(object sender, EventArgs e)
    {
      // Any tab index other than 0, 1 or 2 falls to the default case and changes nothing.
      switch (tabStatuses.SelectedTab.Index)
      {
        case 0:
          // The numbered placeholders are filled by ResolveTrackStatus from its argument list, so
          // the numbers have to stay in step with that method's parameters.
          txtStatus_ORD.Text = "Hi {2}\r\n\r\nThanks for your order on \"{10}\".\r\n\r\n" +
                               "We are pleased to inform you that your order was confirmed on {0}.\r\n" +
                               "For tracking purposes, your order reference is {4}.\r\n\r\n\r\n" +
                               "Best Regards\r\n\r\n" + SharedRoutines.CompanyName + "\r\n{0}";
          break;
        case 1:
          // The invoice sample adds {11}, which the order and despatch samples do not use, so the
          // three templates draw on different arguments of ResolveTrackStatus.
          txtStatus_INV.Text = "Hi {2}\r\n\r\n" +
                                "We are pleased to inform you that your order was processed on {0}.\r\n" +
                                "Your order will be despatched soon.\r\n\r\n" +
                                "For tracking purposes:\r\n" +
                                "Invoice number is {4}.\r\n" +
                                "Tracking number is {11}\r\n\r\n\r\n" +
                                "Best Regards\r\n\r\n" + SharedRoutines.CompanyName + "\r\n{0}";
          break;
        case 2:
          // The company name is joined in when the button is clicked, so the sample holds the name
          // as it is at that moment, not a placeholder.
          txtStatus_DES.Text = "Hi {2}\r\n\r\n" +
                                "RE: {10}\r\n\r\n" +
                                "Your order has now been despatched.\r\n\r\n" +
                                "Despatch Date: {9}\r\n" +
                                "Despatch Reference: {6}\r\n\r\n\r\n" +
                                "Best Regards\r\n\r\n" + SharedRoutines.CompanyName + "\r\n{0}";
          break;
        default:
          break;
      }
    }

    private void txtLastNo_OUT_ValueChanged(object sender, EventArgs e)
    {

    }

    private void ewI_Feeds_CSV3_Load(object sender, EventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
      // components holds only what the designer added to the container. Other controls are
      // released through base.Dispose as children of this UserControl.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }
}
