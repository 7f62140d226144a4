/*
 * Shows a message and a countdown from 60 that drops by one each second, then closes its hosting
 * form. Close now closes the form at once. The timer starts only when the control's handle is
 * created, so the count begins when the prompt is shown, not when it is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace NortaLor
{
    /// <summary>
    /// The notice shown when the session is being closed from outside (police Logout): shows the
    /// message, counts down and then closes the form that hosts it; the user may close it sooner.
    /// </summary>
    public class TimedPrompt : UserControl
    {
        /// <summary>Seconds the user has to save before the hosting form closes.</summary>
        private const int CountdownSeconds = 60;

        private int _secondsLeft = CountdownSeconds;
        private Label lblMessage;
        private Label lblCountdown;
        private Button btnClose;
        private Timer tmrCountdown;

        public TimedPrompt()
        {
            InitializeComponent();
            ShowCountdown();
        }

        /// <summary>The message, in the light markup the prompts use (b, br, font); shown as plain text.</summary>
        internal string Message
        {
            set
            {
                // Line breaks become new lines before every other tag is stripped, so
                // '<b>Save</b><br/>now' shows 'Save' and 'now' on two lines. A null value gives an
                // empty label.
                string text = Regex.Replace(value ?? "", @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
                lblMessage.Text = Regex.Replace(text, "<[^>]+>", "");
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            tmrCountdown.Start();
        }

        void tmrCountdown_Tick(object sender, EventArgs e)
        {
            _secondsLeft--;
            ShowCountdown();
            // Using <= rather than == still closes the form if the count has gone below zero.
            if (_secondsLeft <= 0)
                CloseHost();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            CloseHost();
        }

        private void ShowCountdown()
        {
            lblCountdown.Text = String.Format("This session closes in {0} second{1}.", _secondsLeft, _secondsLeft == 1 ? "" : "s");
        }

        private void CloseHost()
        {
            // The timer is stopped first so a later tick cannot call Close again while the form is
            // closing.
            tmrCountdown.Stop();
            Form f = this.FindForm();
            if (f != null) f.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tmrCountdown.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lblCountdown = new Label();
            this.btnClose = new Button();
            this.tmrCountdown = new Timer();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new Padding(8);
            this.lblMessage.ForeColor = Color.FromArgb(0xED, 0x1C, 0x24);
            // 
            // lblCountdown
            // 
            this.lblCountdown.Dock = DockStyle.Bottom;
            this.lblCountdown.Height = 24;
            this.lblCountdown.Name = "lblCountdown";
            this.lblCountdown.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(440, 186);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 24);
            this.btnClose.Text = "Close now";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // tmrCountdown
            // 
            this.tmrCountdown.Interval = 1000;
            this.tmrCountdown.Tick += new EventHandler(this.tmrCountdown_Tick);
            // 
            // TimedPrompt
            // 
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblCountdown);
            this.Name = "TimedPrompt";
            this.Size = new Size(546, 214);
            this.ResumeLayout(false);
        }
    }
}
