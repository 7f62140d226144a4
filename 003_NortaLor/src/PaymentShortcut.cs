/*
 * Provides a fixed-size strip with a currency amount box and a button that posts a payment against
 * one account through a Utilities.Ledger. The host sets ForSales, AccountCode and Narration. The
 * ledger object is built lazily from ForSales and rebuilt after ForSales changes, and setting
 * AccountCode also switches the amount mask to the account's currency symbol. Pressing Enter in
 * the amount box or clicking the button checks the code and amount, asks for confirmation and
 * posts, and on success raises PaymentPosted and zeroes the amount.
 */
using System;
using Infragistics.Win.UltraWinEditors;
using Utilities;
namespace NortaLor
{
    internal sealed class PaymentShortcut : System.Windows.Forms.UserControl
    {
        #region Constructors, Destructors, Operators
        internal PaymentShortcut()
        {
            InitializeComponent();
            // The mask is a currency symbol followed by up to nine whole digits and two decimals;
            // this default symbol holds until AccountCode supplies the account's own.
            txtPay.MaskInput = SharedRoutines.DefaultCurrencySymbol + "nnnnnnnnn.nn";
            this.Size = new System.Drawing.Size(317, 29);
            // The handler pins the control at 317 by 29 whenever anything resizes it.
            SizeChanged += PaymentShortcut_SizeChanged;
            // Enter in the amount box posts just as the button does.
            txtPay.KeyDown += txtPay_KeyDown;
        }

        #region "FOR DESIGNER"
        ////UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // '''<summary>
        // '''This method is required for Windows Forms designer support.
        // '''Do not change the method contents inside the source code editor. The Forms designer might
        // '''not be able to load this method if it was changed manually.
        // '''</summary>
        private void InitializeComponent()
        {
            this.pnlAdvPay = new System.Windows.Forms.Panel();
            this.txtPay = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnPay = new DevComponents.DotNetBar.ButtonX();
            this.pnlAdvPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtPay).BeginInit();
            this.SuspendLayout();
            //
            //pnlAdvPay
            //
            this.pnlAdvPay.Controls.Add(this.txtPay);
            this.pnlAdvPay.Controls.Add(this.labelX1);
            this.pnlAdvPay.Controls.Add(this.btnPay);
            this.pnlAdvPay.Location = new System.Drawing.Point(0, 0);
            this.pnlAdvPay.Name = "pnlAdvPay";
            this.pnlAdvPay.Size = new System.Drawing.Size(314, 26);
            this.pnlAdvPay.TabIndex = 33;
            //
            //txtPay
            //
            this.txtPay.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.txtPay.Location = new System.Drawing.Point(108, 3);
            this.txtPay.MaskInput = "nnnnnnnnn.nn";
            this.txtPay.Name = "txtPay";
            this.txtPay.Size = new System.Drawing.Size(116, 21);
            this.txtPay.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.txtPay.TabIndex = 31;
            //
            //labelX1
            //
            this.labelX1.Location = new System.Drawing.Point(17, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(96, 17);
            this.labelX1.TabIndex = 28;
            this.labelX1.Text = "Payment Amount:";
            //
            //btnPay
            //
            this.btnPay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPay.Location = new System.Drawing.Point(230, 3);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(83, 21);
            this.btnPay.TabIndex = 30;
            this.btnPay.Text = "Post Payment";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            //
            //PaymentShortcut
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlAdvPay);
            this.Name = "PaymentShortcut";
            this.Size = new System.Drawing.Size(317, 29);
            this.pnlAdvPay.ResumeLayout(false);
            this.pnlAdvPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtPay).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #region Events
        #region "PaymentPosted"
        internal event EventHandler PaymentPosted;
        #endregion
        #endregion
        #region " EVENT HANDLERS "
        private void txtPay_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                btnPay_Click(btnPay, EventArgs.Empty);
            }
        }
        #endregion
        #region Fields
        /// <summary>
        /// Built on first use of ACCOUNT; setting ForSales clears it.
        /// </summary>
        private Utilities.Ledger lg;
        private string narration = "";
        private string AcctCode = "";
        /// <summary>
        /// Passed to the Ledger constructor, and picks "Sales" or "Purchase" in the confirmation
        /// prompt.
        /// </summary>
        private bool forSales = true;
        #endregion
        #region Private Properties
        private Utilities.Ledger ACCOUNT
        {
            get
            {
                // A new Ledger is built with the current forSales only when none exists, so one
                // object serves every call until ForSales clears it.
                if (lg == null)
                {
                    lg = new Utilities.Ledger(forSales);
                }
                return lg;
            }
        }
        #endregion
        #region Internal Properties
        public string AccountCode
        {
            get
            {
                return AcctCode;
            }
            set
            {
                AcctCode = value;
                // The currency lookup goes through ACCOUNT, so it uses a ledger built with
                // whatever ForSales holds at that moment; set ForSales first.
                txtPay.MaskInput = SharedRoutines.getForexSymbol(ACCOUNT.GetDealerCurrency(AcctCode)) + "nnnnnnnnn.nn";
            }
        }

        internal string Narration
        {
            get
            {
                return narration;
            }
            set
            {
                narration = value;
            }
        }

        internal bool ForSales
        {
            get
            {
                return forSales;
            }
            set
            {
                forSales = value;
                // The next ACCOUNT use then builds a ledger for the new flag; the currency mask
                // already set by AccountCode is not redone.
                lg = null;
                //Destroy the instance
            }
        }
        internal decimal Amount
        {
            get
            {
                // Reads and writes go straight to the editor, so the value is whatever the box
                // holds at that moment.
                return txtPay.Value;
            }
            set
            {
                txtPay.Value = value;
            }
        }
        internal bool AmountEnabled
        {
            get
            {
                return txtPay.Enabled;
            }
            set
            {
                txtPay.Enabled = value;
            }
        }
        #endregion
        #region Event Handlers
        private void PaymentShortcut_SizeChanged(object sender, System.EventArgs e)
        {
            // Resets to 317 by 29 on every size change, so neither layout nor AutoSize can grow or
            // shrink the strip.
            this.Size = new System.Drawing.Size(317, 29);
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only code stops the post before any prompt.
            if (AcctCode.Trim() == "")
            {
                ErrorLogger.Prompt("Unspecified Account Code.");
                return;
            }
            // Zero and negative amounts are refused before the user is asked to confirm.
            if (Amount <= 0.0M)
            {
                ErrorLogger.Prompt("Please enter the Payment Amount.");
                return;
            }
            string msg = "About to post '{0}' into the {1} Ledger. Proceed?";
            // Example: narration "Invoice payment" with forSales true gives "About to post
            // 'Invoice payment' into the Sales Ledger. Proceed?".
            if (ErrorLogger.ConfirmTrue(string.Format(msg, narration, forSales ? "Sales" : "Purchase")))
            {
                // Only when the ledger reports success does the event fire and the box reset; on
                // false both stay as they were.
                if (ACCOUNT.PaymentPosted(AccountCode, Amount, Narration))
                {
                    //remove values and prepare for more postings
                    RaisePaymentPosted();
                    txtPay.Value = 0.0M;
                }
            }
        }
        #endregion
        #region Raise Event Methods
        private void RaisePaymentPosted()
        {
            // With no subscribers the event field is null, so the check avoids a
            // NullReferenceException.
            if ((PaymentPosted != null))
            {
                PaymentPosted(this, EventArgs.Empty);
            }
        }
        #endregion
        #region " WINDOWS FORM DESIGNER GENERATED CODE "
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlAdvPay;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtPay;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnPay;
        #endregion
    }
}
