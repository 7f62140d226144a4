/*
 * A control for composing a message and sending it to one user or to a group. The recipient menu
 * chooses the mode, and each choice refills the recipient list with an [ALL] entry at the top.
 * Sending checks that a recipient and text are present, appends a sender and time footer, and
 * dispatches on the menu's selected name. On success it clears the editor and closes the hosting
 * form. The reply constructor prefills recipient and body and puts a quoted header above the
 * earlier text.
 */
using System;
using System.Windows.Forms;

namespace NortaLor
{
    internal sealed partial class MessageSender : UserControl
    {
        internal  MessageSender()
        {
            InitializeComponent();
            InitializeOthers();
        }

        /// <summary>
        /// The header is inserted after MessageBody is set, because assigning the body afterwards
        /// would replace it.
        /// </summary>
        internal MessageSender(string msgSender, DateTime msgDate, string msgTime, string msgBody)
        {
            InitializeComponent();
            InitializeOthers();

            MessageTo = msgSender;
            MessageBody = msgBody;
            this.rtfMessage.InsertTextAtTop("\r\n-----Original Message-----\r\nFrom: " + msgSender + "\r\nSent: " + msgDate.ToString("dd MMMM yyyy") + " " + msgTime + "\r\n\r\n");
        }

        void InitializeOthers()
        {
            lblDate.Text        = System.DateTime.Today.ToString("dd MMMM yyyy");
            // "hh" is the 12-hour clock with no AM/PM marker.
            lblTime.Text        = System.DateTime.Now.ToString("hh:mm:ss");

            mbTo.MenuSelected             += new EventHandler<Library.MenuButtonItem>(mbFrom_MenuSelected);
            mbTo.SelectedIndex  = 0;
        }

        private void mbFrom_MenuSelected(object sender, Library.MenuButtonItem e)
        {
            switch (e.MenuName)
            {
                case "0":   // User
                    SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getUserList(), cboTo);
                    break;

                case "1":   // Group
                    SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getPwdLevelTitles(), cboTo);
                    break;

            }
            // The first entry from PopulateCombo is dropped and replaced by "[ALL]" keyed -1,
            // which is then selected; an empty list just gains "[ALL]".
            if (cboTo.Items.Length > 0) cboTo.RemoveItemAt(0);
            cboTo.InsertItem(0, -1, "[ALL]");
            cboTo.SelectedIndex = 0;
        }

        internal string MessageBody
        {
            get
            {
                return (rtfMessage.Value);
            }
            set
            {
                rtfMessage.Value = value;
            }
        }

        internal string MessageTo
        {
            get
            {
                return (cboTo.Value);
            }
            set
            {
                // Forces user mode before assigning, so a prefilled recipient is treated as a user
                // name.
                mbTo.SelectedIndex = 0;
                cboTo.Value = value;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The recipient is checked before the text, and whichever field is blank gets the
            // focus.
            if (cboTo.Value.Trim() == "")
            {
                Utilities.ErrorLogger.Prompt(string.Format("Please select the Recipient {0}.", mbTo.Text));
                cboTo.Focus();
            }
            else if (rtfMessage.Text.Trim() == "")
            {
                Utilities.ErrorLogger.Prompt("Please enter the message text.");
                rtfMessage.Focus();
            }
            else
            {
                // The footer is added before dispatch, so it becomes part of the sent body.
                rtfMessage.AppendText("\r\n\r\n ... from " + Database.DatabaseHandlers.USERID + "\r\n" + 
                    "Sent on "+System.DateTime.Today.ToString("ddd dd MMM yyyy") +", "+System.DateTime.Now.ToLongTimeString()+ "\r\n" );
                bool result = false;

                switch (mbTo.SelectedName)
                {
                    case "0":   // User
                        result = Utilities.SharedRoutines.SendMessageToUsers(cboTo.Value, rtfMessage.Value);
                        break;

                    case "1":   // Group
                        // Group sends pass the selected item's integer value, while user sends
                        // pass the text value.
                        result = Utilities.SharedRoutines.SendMessageToGroup(cboTo.IntegerValue, rtfMessage.Value);
                        break;
                }

                // A selected name other than "0" or "1" leaves result false, so nothing is cleared
                // or closed.
                if (result)
                {
                    rtfMessage.Value = "";
                    if (this.FindForm() != null) this.FindForm().Close();
                }
            }
        }

        // The following timer_tick routine is set as a compensation for the failure of the rtfMessageUserControl failure 
        // on displaying the cursor as it takes time to initialize control
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling itself on the first tick means this runs only once, about one second after
            // creation.
            rtfMessage.Focus();
            timer1.Enabled = false;
        }

        private Infragistics.Win.Misc.UltraLabel lblTime;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Timer timer1;
    }
}
