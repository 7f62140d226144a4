/*
 * Lets the user edit EDI options across several screens and saves them together. The constructor
 * loads each screen and subscribes to its events, and those handlers only raise flags. OK turns
 * the flags into a save: it gathers query handlers from every screen, and from the file spec only
 * if it changed, then runs them as one transaction. Cancel asks before discarding changes, and
 * disposing the control closes the partners screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;
using EventClasses;
using NortaLor.Interfaces;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The EDI options dialog: hosts the general, inbox and partner screens and the file spec on
    /// tabs, tells each screen about a partner that another creates, and saves all of them in one
    /// transaction.
    /// </summary>
    internal sealed class EDI_Options : UserControl
    {
        /// <summary>The controller of the EDI window that opened the dialog.</summary>
        private readonly EDI_Controller edi;
        /// <summary>
        /// Only the three screens sharing IScreenEntry; the file spec is kept apart so it is saved
        /// only after its own change event.
        /// </summary>
        private readonly IScreenEntry[] screens;
        /// <summary>
        /// Set by any change event and cleared only after a successful save; it decides whether OK
        /// saves and whether Cancel asks to confirm.
        /// </summary>
        private bool modified;
        private bool fileSpecChanged;

        private TabControl tabOptions;
        private TabPage tabGeneral;
        private TabPage tabInbox;
        private TabPage tabPartners;
        private EDI_Options_General ediGeneral;
        private EDI_Options_Inbox ediInbox;
        private EDI_Partners ediPartners;
        private TabPage tabFileSpec;
        private EDI_FileSpec ediFileSpec;
        private Panel pnlButtons;
        private Button btnOk;
        private Button btnCancel;

        internal EDI_Options(EDI_Controller e_data)
        {
            edi = e_data;
            InitializeComponent();

            // Built after InitializeComponent, which creates these fields; before that they are
            // null.
            screens = new IScreenEntry[] { ediGeneral, ediInbox, ediPartners };
            foreach (IScreenEntry screen in screens)
            {
                // Loading happens before the handlers are attached, so changes raised while
                // loading do not mark the dialog modified.
                screen.LoadEntries();
                screen.ValueChanged += new EventHandler(screen_ValueChanged);
                screen.EDIPartnerCreated += new EventHandler<Tupple>(screen_EDIPartnerCreated);
            }
            ediFileSpec.ValueChanged += new EventHandler(ediFileSpec_ValueChanged);
        }

        /// <summary>
        /// Raised when the file spec's entries or definitions change (or as it loads them): only then are they saved, so
        /// a file spec never shown does not blank the entries kept.
        /// </summary>
        void ediFileSpec_ValueChanged(object sender, EventArgs e)
        {
            fileSpecChanged = true;
            modified = true;
        }

        void screen_ValueChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        /// <summary>
        /// A partner created on one screen is passed to every other screen, so their lists and
        /// connections include it before the dialog is saved.
        /// </summary>
        void screen_EDIPartnerCreated(object sender, Tupple e)
        {
            string code = Convert.ToString(e.Key);
            foreach (IScreenEntry screen in screens)
            {
                // The screen that created the partner is skipped.
                if (!ReferenceEquals(screen, sender))
                    screen.ProcessPartnerCreated(code);
            }
            modified = true;
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            if (modified)
            {
                var qhs = new List<QueryHandler>();
                foreach (IScreenEntry screen in screens)
                    screen.FillUpdateHandlers(qhs);
                if (fileSpecChanged)
                    ediFileSpec.FillUpdateHandler(qhs);

                // An empty list skips the database call; on failure the dialog stays open with
                // both flags still set, so OK can retry the whole save.
                if (qhs.Count > 0 && !new DatabaseHandlers().ExecuteTransaction(qhs))
                {
                    ErrorLogger.Prompt("<b>Sorry, the EDI options could not be saved.</b><br/>See the error log for details.");
                    return;
                }
                modified = false;
                fileSpecChanged = false;
                // Listeners hear only about a save that succeeded.
                edi.RaiseOptionsUpdatedEvent();
            }
            // With no changes, OK just closes without touching the database.
            CloseDialog(DialogResult.OK);
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            if (modified && !ErrorLogger.ConfirmTrue("Close without saving the changes made to the EDI options?"))
                return;
            CloseDialog(DialogResult.Cancel);
        }

        private void CloseDialog(DialogResult result)
        {
            // Returns null when the control is not hosted on a form, and then nothing is closed.
            Form f = this.FindForm();
            if (f != null)
            {
                f.DialogResult = result;
                f.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Runs only on an explicit dispose, not from a finalizer.
            if (disposing && ediPartners != null)
                ediPartners.ClosePartners();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabOptions = new TabControl();
            this.tabGeneral = new TabPage();
            this.tabInbox = new TabPage();
            this.tabPartners = new TabPage();
            this.ediGeneral = new EDI_Options_General();
            this.ediInbox = new EDI_Options_Inbox();
            this.ediPartners = new EDI_Partners();
            this.tabFileSpec = new TabPage();
            this.ediFileSpec = new EDI_FileSpec();
            this.pnlButtons = new Panel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.tabOptions.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.tabGeneral);
            this.tabOptions.Controls.Add(this.tabInbox);
            this.tabOptions.Controls.Add(this.tabPartners);
            this.tabOptions.Controls.Add(this.tabFileSpec);
            this.tabOptions.Dock = DockStyle.Fill;
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.ediGeneral);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Text = "General";
            this.ediGeneral.Dock = DockStyle.Fill;
            // 
            // tabInbox
            // 
            this.tabInbox.Controls.Add(this.ediInbox);
            this.tabInbox.Name = "tabInbox";
            this.tabInbox.Text = "Inbox";
            this.ediInbox.Dock = DockStyle.Fill;
            // 
            // tabPartners
            // 
            this.tabPartners.Controls.Add(this.ediPartners);
            this.tabPartners.Name = "tabPartners";
            this.tabPartners.Text = "Partners";
            this.ediPartners.Dock = DockStyle.Fill;
            // 
            // tabFileSpec
            // 
            this.tabFileSpec.Controls.Add(this.ediFileSpec);
            this.tabFileSpec.Name = "tabFileSpec";
            this.tabFileSpec.Text = "File Spec.";
            this.ediFileSpec.Dock = DockStyle.Fill;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 36;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(490, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(576, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // EDI_Options
            // 
            this.Controls.Add(this.tabOptions);
            this.Controls.Add(this.pnlButtons);
            this.Name = "EDI_Options";
            this.Size = new System.Drawing.Size(660, 490);
            this.tabOptions.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
