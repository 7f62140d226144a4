/*
 * Holds the settings for one subscription action, with one tab per action: send a plain email,
 * print a merge letter, email a merge letter, or auto-order. The selected tab sets _actionType,
 * and that value drives all three outputs. IsOkToProceed checks that the active tab's required
 * fields are filled, Values returns them as key/value pairs, and ValuesXML returns them as one XML
 * element. Fields on inactive tabs are never read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Utilities;

namespace NortaLor
{
	/// <summary>
	/// Summary description for Subscription_ActionDetails.
	/// </summary>
	public partial class Subscription_ActionDetails : System.Windows.Forms.UserControl
	{
		#region Variable Declaration
		/// <summary>
		/// Starts at the enum's default value until a tab change or the ActionType setter assigns
		/// it, so the header still reads "Page Title" until then.
		/// </summary>
		Utilities.SubscriptionActionTypes _actionType;
        Subscription _subs;
        #endregion

        public Subscription_ActionDetails()
        {
            InitializeComponent();
            // A Subscription is created here only to read DefaultLetter, which pre-fills both
            // mail-merge file boxes.
            _subs = new Subscription();
            txtWordDoc.Value = _subs.DefaultLetter;
            txtWordDoc2.Value = _subs.DefaultLetter;

            // The handler is attached only after InitializeComponent, so tab setup in the designer
            // code does not update the title or the action type.
            tabActions.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(tabActions_SelectedTabChanged);
        }

        internal void SetNamedRecipients(DataSet ds)
        {
            // Both recipient pickers get the same DataSet instance, so the email tab and the
            // merge-email tab offer the same named recipients.
            transitionRecipients1.NamedRecipients = ds;
            transitionRecipients2.NamedRecipients = ds;
        }
        private void tabActions_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            lblTitle.Text = e.Tab.Text;
            // The tab's position is cast straight to the action type, so the order the designer
            // adds tabs in must match the enum's numeric values.
            _actionType = (SubscriptionActionTypes)e.Tab.Index;
        }

		public SubscriptionActionTypes ActionType
		{
			get{return _actionType;}
			set
			{
				_actionType = value; 
				// The stored value is used as an index into Tabs, so it must be a valid tab
				// position.
				tabActions.Tabs[(int)_actionType].Selected = true;
			}
		}
		public bool IsOkToProceed() 
		{
			try
			{
				// The checks run in order and the first empty field throws, so only one message is
				// shown per call. Any action type not listed here passes and returns true.
				switch (_actionType)
				{
					case SubscriptionActionTypes.SendEmail:
                        if (transitionRecipients1.Value.Trim() == "") throw new Exception("Unspecified email recipient.");
						if (txtSubject.Value.Trim()=="") throw new Exception("Unspecified email subject.");
						if (txtEmailBody.Value.Trim()=="") throw new Exception("Unspecified email body.");
						break;
					case SubscriptionActionTypes.PrintLetter:
						if (txtWordDoc.Value.Trim()=="") throw new Exception("Unspecified Word document.");
						// The printer tab checks PrinterSetting, but Values and ValuesXML store
						// cboPrinter.Text.
						if (cboPrinter.PrinterSetting == null) throw new Exception("Unspecified printer.");
						break;
					case SubscriptionActionTypes.EmailLetter:
                        if (transitionRecipients2.Value.Trim() == "") throw new Exception("Unspecified email recipient.");
						if (txtWordDoc2.Value.Trim()=="") throw new Exception("Unspecified Word document.");
						if (txtSubject2.Value.Trim()=="") throw new Exception("Unspecified email subject.");
						break;
                    case SubscriptionActionTypes.Autoorder:
                        if (txtCustRef.Value.Trim() == "") throw new Exception("Unspecified customer reference.");
                        if (cboLocn.Value.Trim() == "") throw new Exception("Unspecified stock location.");
                        break;
				}
				return true;
			}
			catch (Exception ex) 
			{
				// Validation failures are reported to the user here and turned into a false result
				// rather than passed to the caller.
				ErrorLogger.Prompt(ex.Message);
				return false;
			}
		}
		public System.Collections.Generic.List<EventClasses.Tupple> Values
		{
			get
			{
				// A fresh list is built on each read, so callers can change it without affecting
				// the control.
				System.Collections.Generic.List<EventClasses.Tupple> _values = new System.Collections.Generic.List<EventClasses.Tupple>();

                try
                {
                    // Keys come from each control's DataFieldName, except "Recipients" and
                    // "Printer", which are fixed strings. Any exception is swallowed, so the list
                    // may be partly filled or empty.
                    switch (_actionType)
                    {
                        case SubscriptionActionTypes.SendEmail:
                            _values.Add(new EventClasses.Tupple("Recipients", this.transitionRecipients1.Value));
                            _values.Add(new EventClasses.Tupple(this.txtSubject.DataFieldName, txtSubject.Value));
                            _values.Add(new EventClasses.Tupple(txtEmailBody.DataFieldName, txtEmailBody.Value));
                            break;
                        case SubscriptionActionTypes.PrintLetter:
                            _values.Add(new EventClasses.Tupple(txtWordDoc.DataFieldName, txtWordDoc.Value));
                            _values.Add(new EventClasses.Tupple("Printer", cboPrinter.Text));
                            break;
                        case SubscriptionActionTypes.EmailLetter:
                            _values.Add(new EventClasses.Tupple("Recipients", this.transitionRecipients2.Value));
                            _values.Add(new EventClasses.Tupple(txtWordDoc2.DataFieldName, txtWordDoc2.Value));
                            _values.Add(new EventClasses.Tupple(txtSubject2.DataFieldName, txtSubject2.Value));
                            break;
                        case SubscriptionActionTypes.Autoorder:
                            _values.Add(new EventClasses.Tupple(txtCustRef.DataFieldName, txtCustRef.Value));
                            _values.Add(new EventClasses.Tupple(cboLocn.DataFieldName, cboLocn.Value));
                            _values.Add(new EventClasses.Tupple(cboOrderAs.DataFieldName, cboOrderAs.Value));
                            break;
                    }
                }
                catch
                {

                }
				return _values;
			}
		}

        public string ValuesXML
        {
            get
            {
                string returnValue = "";
                try
                {
                    // Every value is HTML-encoded before it goes inside quotes or element text.
                    // For example, SendEmail with recipients "a", subject "Hi" and body "x<y"
                    // gives <EMAIL_TEXT Recipients="a" Email_Subject="Hi">x&lt;y</EMAIL_TEXT>.
                    switch (_actionType)
                    {
                        case SubscriptionActionTypes.SendEmail:
                            returnValue = string.Format("<EMAIL_TEXT {2}=\"{3}\" {0}=\"{1}\">",
                                this.txtSubject.DataFieldName, SharedRoutines.HTMLEncode(txtSubject.Value),
                                "Recipients", SharedRoutines.HTMLEncode(this.transitionRecipients1.Value));
                            returnValue += SharedRoutines.HTMLEncode(txtEmailBody.Value);
                            returnValue += "</EMAIL_TEXT>";
                            break;
                        case SubscriptionActionTypes.PrintLetter:
                            returnValue = string.Format("<PRINT_LETTER {0}=\"{1}\" {2}=\"{3}\" />",
                                this.txtWordDoc.DataFieldName, SharedRoutines.HTMLEncode(txtWordDoc.Value),
                                "Printer", SharedRoutines.HTMLEncode(cboPrinter.Text));
                            break;
                        case SubscriptionActionTypes.EmailLetter:
                            // The format indexes put Recipients first, then the subject, then the
                            // merge file, even though the arguments are passed in a different
                            // order.
                            returnValue = string.Format("<EMAIL_LETTER {4}=\"{5}\" {0}=\"{1}\" {2}=\"{3}\" />",
                                this.txtSubject2.DataFieldName, SharedRoutines.HTMLEncode(txtSubject2.Value),
                                txtWordDoc2.DataFieldName, SharedRoutines.HTMLEncode(txtWordDoc2.Value),
                                "Recipients", SharedRoutines.HTMLEncode(this.transitionRecipients2.Value));
                            break;
                        case SubscriptionActionTypes.Autoorder:
                            returnValue = string.Format("<AUTO_ORDER {0}=\"{1}\" {2}=\"{3}\" {4}=\"{5}\" />",
                                txtCustRef.DataFieldName, SharedRoutines.HTMLEncode(txtCustRef.Value),
                                cboLocn.DataFieldName, SharedRoutines.HTMLEncode(cboLocn.Value),
                                cboOrderAs.DataFieldName, SharedRoutines.HTMLEncode(cboOrderAs.Value));
                            break;
                    }
                }
                catch
                {

                }
                // The result is an empty string if the action type matches no case or if building
                // the element throws.
                return returnValue;
            }
        }


        internal void SetMailMergeTable(string tableName)
        {
            // This replaces the "Dealers" table set in the designer on both merge file boxes.
            txtWordDoc.MailmergeTable = tableName;
            txtWordDoc2.MailmergeTable = tableName;
        }


    }
}
