/*
 * A user control that collects ONIX export choices (recipients, a recently-modified flag and stock
 * filters) and turns the filters into a SQL condition on ONIX_PR1. The constructor fills the
 * recipient list and the notification combo from the ONIX2_1 data controller. It also routes the
 * criteria finder's queries through that controller's database and sets the release banner. Each
 * checkbox shows or hides its entry box. SelectedStock rebuilds the condition from the controls on
 * every read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utilities;
using Database;
using FocusFAPInterfaces;

namespace NortaLor
{
   public partial class ONIX_Specifier : UserControl
   {

      ONIX2_1 DataController = new ONIX2_1();

      OnixScreenType _onixType;
      public ONIX_Specifier()
      {
         InitializeComponent();

         // Column 0 and column 1 of each recipient row go to AddItem. A null result leaves the
         // list empty.
         DataRow[] recips = DataController.getRecipients();
         if (recips != null)
         {
            foreach (DataRow drRecip in recips)
            {
               epRecipients.AddItem(drRecip[0].ToString(), drRecip[1].ToString());
            }
         }

         SharedDialogs.PopulateCombo(DataController.getNotificationTypes(), cboNote);
         txtCrit.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(txtCrit_QueryDatabase);
         // These are the Stock_Rec field names, which the finder offers when building its
         // criteria.
         txtCrit.FinderCriteriaFieldNames = DataController.DATABASE.getFieldNames("Stock_Rec", true);
         // Setting the property rather than the field makes the banner's {0} get filled in.
         OnixType = OnixScreenType.ONIX2_1;
      }

      void txtCrit_QueryDatabase(object sender, EventClasses.Finder_Event e)
      {
         e.Records = DataController.DATABASE.GetRecordset(e.QueryString);
      }

      private void chkCrit_CheckedChanged(object sender, EventArgs e)
      {
         txtCrit.Visible = chkCrit.Checked;
      }

      private void chkNote_CheckedChanged(object sender, EventArgs e)
      {
         cboNote.Visible = chkNote.Checked;
      }

      public OnixScreenType OnixType
      {
         get { return _onixType; }
         set
         {
            _onixType = value;
            // Any screen type other than these two leaves this empty, so the banner shows no
            // release number.
            string releaseValue = "";
            switch (_onixType)
            {
               case OnixScreenType.ONIX2_1:
                  releaseValue = "2.1";
                  break;
               case OnixScreenType.OnixCodeLists:
                  releaseValue = "3.0";
                  break;
            }
            this.reflectionLabel1.Text = string.Format( "<b><font size=\"+6\"><i>Onix</i></font> <font color=\"#B02B2C\" size=\"+7\">Release</font></b> <b><font size=\"+6\"><i>{0}</i></font></b>", releaseValue);
         }
      }

      public bool ModifiedOnly
      {
         get { return chkRecent.Checked; }
         set { chkRecent.Checked = value; }
      }

      public string SelectedRecipients
      {
         get { return epRecipients.Value; }
      }

      public string SelectedStock
      {
         get
         {
            // Conditions are joined with " And ". For example, validated plus note X gives
            // "ONIX_PR1.OnixValidated <> 0 And ONIX_PR1.Notification = 'X'". An empty result means
            // no filter.
            string testValue = "";
            if (chkValidated.Checked)
            {
               testValue += "ONIX_PR1.OnixValidated <> 0";
            }
            if (chkNote.Checked)
            {
               // A blank note unchecks chkNote, and its handler then hides cboNote, so reading
               // this property can change the screen.
               if (cboNote.Value.Trim().Equals(""))
                  chkNote.Checked = false;
               else
               {
                  if (!testValue.Trim().Equals(""))
                  {
                     testValue += " And ";
                  }
                  // Single quotes are doubled so the value stays inside the SQL string literal.
                  testValue += "ONIX_PR1.Notification = '"+cboNote.Value.Replace("'", "''")+"'";
               }
            }
            if (stock1.Selected)
            {
               // The range needs both ends. If either end is blank, the range is deselected and
               // skipped.
               if (stock1.FromValue.Trim().Equals("")
                  || stock1.ToValue.Trim().Equals(""))
                  stock1.Selected = false;
               else
               {
                  if (!testValue.Trim().Equals(""))
                  {
                     testValue += " And ";
                  }
                  testValue += string
                       .Format("ONIX_PR1.StockCode IN (Select Code from Stock_Rec where Code >= '{0}' and Code <= '{1}' and CompanyRecNo = {2})",
                                stock1.FromValue.Replace("'", "''"), stock1.ToValue.Replace("'", "''"), DatabaseHandlers.CompanyCode);
               }
            }
            if (chkCrit.Checked)
            {
               if (txtCrit.Value.Trim().Equals(""))
                  chkCrit.Checked = false;
               else
               {
                  if (!testValue.Trim().Equals(""))
                  {
                     testValue += " And ";
                  }
                  // The finder's text is wrapped in parentheses so that any Or terms in it stay
                  // grouped ahead of the company test.
                  testValue += string.Format("ONIX_PR1.StockCode IN (Select Code from Stock_Rec where ({0}) and CompanyRecNo = {1})", 
                     txtCrit.Value, DatabaseHandlers.CompanyCode);
               }
            }
            return testValue;
         }
      }

      private void chkShort_CheckedChanged(object sender, EventArgs e)
      {
      }

      public void ClearSelections()
      {
         // Unchecking chkCrit and chkNote also hides their entry boxes through their handlers, but
         // the values typed in them are kept.
         chkRecent.Checked = false;
         chkValidated.Checked = false;
         epRecipients.Value = "";
         chkCrit.Checked = false;
         chkNote.Checked = false;
         stock1.Selected = false;
      }

      internal void SelectRecipient(string acctCode)
      {
         epRecipients.Value = acctCode;
      }
   }
}
