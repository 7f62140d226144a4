/*
 * Builds and sends an email from a pre-filled editor form. The constructor stores the default
 * recipient, attachments and an optional success callback, and the Load handler copies them into
 * the editor with the sender addresses. Load also turns the user's signature into a format string
 * with ParseSignature, puts MessageBody into it and adds BodySuffix, so MessageBody and BodySuffix
 * must be set before the form loads. When the editor requests a send, the message goes out as one
 * email, or as one email per To address when EnforceEmailPrivacy is true.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace NortaLor
{
    public partial class frmEmailEditor : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Opens with no recipient and null attachments.
        /// </summary>
        public frmEmailEditor()
            :this(string.Empty, null)
        { }
        
        Utilities.EmailWeb _email = new Utilities.EmailWeb();

        string _MessageBody;

        /// <summary>
        /// Null and false both give one combined send; only true sends each To address separately.
        /// </summary>
        bool? _enforceEmailPrivacy = null;

        readonly string _defaultToAddress;
        readonly string[] _defaultAttachments;
        readonly string _campaignCode;
        readonly Action successCallback;
        /// <summary>
        /// successCallback runs only after a send that counts as successful.
        /// </summary>
        public frmEmailEditor(string emailTo, string[] files, Action successCallback = null)
        {
            InitializeComponent();
            _defaultToAddress = emailTo;
            _defaultAttachments = files;
            this.successCallback = successCallback;
        }

        private void frmEmailEditor_Load(object sender, EventArgs e)
        {
            // Any failure here is reported, and the form still opens with whichever fields were
            // set before it.
            try
            {
                editor1.EmailTo = _defaultToAddress;
                editor1.AttachedFiles = _defaultAttachments;
                // Duplicate and blank sender addresses are dropped from the choice list.
                editor1.SenderAddressList = _email.SenderEmailAddressList.Distinct().Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
                editor1.EmailFrom = _email.SenderEmailAddress;
                editor1.EmailAddresses = _email.getRecipientAddresses();

                // The send handler is attached here, so sending is wired up only once the form has
                // loaded.
                editor1.RequestedSend +=new EventHandler(editor1_RequestedSend);
                this.FormBorderStyle = FormBorderStyle.SizableToolWindow;

                string signature = Utilities.SharedRoutines.getUserEmailSignature(Database.DatabaseHandlers.USERID);
                // Doubling the braces keeps literal braces in the signature through string.Format,
                // so the {0} that ParseSignature adds is the only placeholder. A null signature
                // stays null, and ParseSignature turns it into a bare "{0}".
                signature = ParseSignature(signature?.Replace("{", "{{").Replace("}", "}}"));

                signature = string.Format(signature, MessageBody);

                // BodySuffix follows the signature after a line break.
                editor1.BodyHtml = signature + "<br/>" + BodySuffix;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex);
            }
        }
        /// <summary>
        /// Turns the signature into a format string with a {0} placeholder for the message body,
        /// placed before the signature or before its first text between tags.
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        private string ParseSignature(string buffer)
        {
            string value = buffer;
            if (string.IsNullOrWhiteSpace(value))
            {
                value = "{0}";
            }
            else
            {
                // look at first >
                int iStart = value.IndexOf(">", 0, StringComparison.OrdinalIgnoreCase);
                // With no '>' the signature is treated as plain text, and the body goes in front
                // of it.
                if (iStart < 0)
                {
                    value = "{0}<br/><br/>" + value;
                }
                else
                {
                    int iEnd = value.IndexOf("<", iStart, StringComparison.OrdinalIgnoreCase);
                    // A signature that holds a horizontal rule always gets the body in front of
                    // the whole signature.
                    if (iEnd < 0 || value.IndexOf("<hr", 0, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        value = "{0}<br/><br/>" + value;
                    }
                    else
                    {
                        // Walks each run between a '>' and the next '<'. The placeholder goes
                        // before the first run that has text. If every run is blank, the placeholder
                        // goes before the whole signature.
                        while (iStart < iEnd)
                        {
                            //p stands for processing...
                            string buffer_p = iEnd - iStart > 1 ? value.Substring(iStart + 1, iEnd - iStart - 1) : string.Empty;
                            // line breaks alone do not count as text
                            while (buffer_p.Contains("\r\n")) buffer_p = buffer_p.Replace("\r\n", "");
                            // Example: for "<p>Regards</p>", iStart is 2 and iEnd is 10, and the
                            // run "Regards" has text, so the result is
                            // "<p>{0}<br/><br/>Regards</p>".
                            if (!string.IsNullOrWhiteSpace(buffer_p))
                            {
                                buffer_p = "{0}<br/><br/>" + buffer_p;
                                string strLeading = value.Substring(0, iStart + 1);
                                string strTrailing = value.Substring(iEnd);
                                value = strLeading + buffer_p + strTrailing;
                                break;
                            }
                            // Searches from iEnd for the next '>'. A '<' found after a '>' always
                            // lies past it, so the loop ends only by break or when no further run
                            // exists.
                            iStart = value.IndexOf(">", iEnd, StringComparison.OrdinalIgnoreCase);
                            iEnd = iStart < 0 ? -1 : value.IndexOf("<", iStart, StringComparison.OrdinalIgnoreCase);
                        }
                        // iEnd is negative only when the loop ran out of runs. After a break it is
                        // still non-negative, so the placeholder is never added twice.
                        if (iEnd < 0)
                        {
                            value = "{0}<br/><br/>" + value;
                        }
                    }
                }
            }

            return value;
        }

        void editor1_RequestedSend(object sender, EventArgs e)
        {
            _email.SenderEmailAddress = editor1.EmailFrom;

            // Sends to all addresses in one message. A failed send throws instead of calling the
            // callback.
            if (_enforceEmailPrivacy == null || _enforceEmailPrivacy == false)
            {
                if (!_email.Send(editor1.EmailTo, editor1.EmailBc, editor1.EmailCc, editor1.EmailSubject, editor1.BodyHtml, true, editor1.AttachedFiles))
                {
                    throw new Exception("Failed to send this email. See error log.");
                }
                else
                {
                    successCallback?.Invoke();
                }
            }
            else
            {
                bool success = false;
                // To addresses are split on ';'. Each address gets its own message with the same
                // Cc, Bcc, subject, body and attachments. One failed address does not stop the
                // others.
                foreach (string address in editor1.EmailTo.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (_email.Send(address, editor1.EmailBc, editor1.EmailCc, editor1.EmailSubject, editor1.BodyHtml, true, editor1.AttachedFiles))
                    {
                        success = true;
                    }
                }
                // The callback runs if at least one of the per-address sends succeeded.
                if (success)
                    successCallback?.Invoke();
            }
        }

        internal string MessageBody
        {
            get { return this._MessageBody; }
            set { this._MessageBody = value; }
        }

        internal string Subject
        {
            set
            {
                editor1.EmailSubject = value;
            }
        }

        public bool? EnforceEmailPrivacy
        {
            get { return _enforceEmailPrivacy; }
            set
            {
                this._enforceEmailPrivacy = value;
            }
        }

        public string BodySuffix { get; internal set; }

        /// <summary>
        /// The timer is enabled from the start. The first tick switches the editor into design
        /// mode, and later ticks change nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!editor1.InDesignMode)
                editor1.InDesignMode = true;
        }
    }
}
