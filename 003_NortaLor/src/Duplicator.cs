/*
 * Copies an existing stock or dealer record under a new code from a small collapsible panel. The
 * header button toggles between a collapsed height, equal to the header, and an expanded height
 * showing the code box. Pressing Return or the OK button validates ExistingAccount and the typed
 * code, asks for confirmation, then calls the duplicate method of the ledger for the current type.
 * On success it raises AfterDuplication with the new code, clears the box and collapses. The host
 * must set ExistingAccount before OK is used, and ledger objects are created on first use and then
 * reused.
 */
using System;
using System.Windows.Forms;
using NortaLor.Properties;
using Utilities;
using EventClasses;

namespace NortaLor
{
    public partial class Duplicator : UserControl
    {
        private bool _expanded = false;
        private DuplicatorTypes _dupeType;

        /// <summary>
        /// Expanded height: the 20-pixel header button plus the 50-pixel panel holding the caption,
        /// code box and OK button.
        /// </summary>
        private const int MAX_HT = 70;
        private string _oldAcct = "";
        private StockLedger stk;
        private Ledger lg;

        public Duplicator()
        {
            InitializeComponent();
            // Going through the property also sets the caption, giving "Enter new stock code:".
            this.DuplicatorType = DuplicatorTypes.STOCK;
            this.Expanded = false;
            // Snaps the height back to the current state whenever the host or docking resizes the
            // control.
            SizeChanged += new EventHandler(Duplicator_SizeChanged);
            this.txtDupeCode.KeyDown += new KeyEventHandler(txtDupeCode_KeyDown);
            this.txtDupeCode.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtDupeCode_EditorButtonClick);
        }

        private event EventHandler<EventClasses.Tupple> sg;
        /// <summary>
        /// Public wrapper over the private delegate sg, which is invoked only by
        /// RaiseAfterDuplication.
        /// </summary>
        public event EventHandler<EventClasses.Tupple> AfterDuplication
        {
            add { sg += value; }
            remove { sg -= value; }
        }

        /// <summary>
        /// The "..." button fills the box with a fresh code from the ledger matching the current
        /// type; any other type leaves the text unchanged.
        /// </summary>
        void txtDupeCode_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            switch (_dupeType)
            {
                case DuplicatorTypes.STOCK:
                    this.txtDupeCode.Text = this.STOCK.getNewAccountCode();
                    break;
                case DuplicatorTypes.DEALER:
                    this.txtDupeCode.Text = this.SALES.getNewAccountCode();
                    break;
            }
        }

        /// <summary>
        /// Return goes through PerformClick so keyboard entry gets the same validation and
        /// confirmation as a mouse click.
        /// </summary>
        void txtDupeCode_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                this.btnOk.PerformClick();
            }
        }

        void Duplicator_SizeChanged(object sender, EventArgs e)
        {
            // For example, if collapsed and the host stretches the control to 100, the height
            // returns to 20.
            this.Height = _expanded ? MAX_HT : btnDupe.Height;
        }

        private void btnDupe_Click(object sender, EventArgs e)
        {
            this.Expanded =! this.Expanded;
        }

        private StockLedger STOCK
        {
            get
            {
                // Created once on first access and kept for the control's lifetime.
                if (stk == null) stk = new StockLedger();
                return stk;
            }
        }

        private Ledger SALES
        {
            get
            {
                if (lg == null) lg = new Ledger(true);
                return lg;
            }
        }

        public DuplicatorTypes DuplicatorType
        {
            get { return _dupeType; }
            set
            {
                _dupeType = value;
                // The enum name is lower-cased, so DEALER shows "Enter new dealer code:".
                this.lblCaption.Text = string.Format("Enter new {0} code:", _dupeType.ToString().ToLowerInvariant());
            }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                _expanded = value;
                // The header's checked look mirrors the expanded state.
                this.btnDupe.Checked = _expanded; 
                this.Height = _expanded ? MAX_HT : btnDupe.Height;
            }
        }

        public string ExistingAccount
        {
            get { return _oldAcct; }
            set { _oldAcct = value; }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, showing one prompt and returning
        /// false. The same-code test trims and ignores case, so "ab1 " against "AB1" is rejected.
        /// </summary>
        private bool OkToCarryOn
        {
            get
            {
                if (_oldAcct.Trim() == "")
                {
                    ErrorLogger.Prompt("Please select the existing code to duplicate.");
                    return false;
                }
                if (this.txtDupeCode.Text.Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter the code to use for the duplicate record.");
                    return false;
                }
                if (this.txtDupeCode.Text.Trim().ToLowerInvariant() == _oldAcct.Trim().ToLowerInvariant())
                {
                    ErrorLogger.Prompt("Please enter a different code from the specified existing record.");
                    return false;
                }
                // Only STOCK and DEALER query a ledger; any other type passes with just the text
                // checks above.
                switch (_dupeType)
                {
                    case DuplicatorTypes.STOCK:
                        if (!this.STOCK.CodeExists(this._oldAcct))
                        {
                            ErrorLogger.Prompt(string.Format("Please enter an existing code to duplicate because <br/> this code '{0}' does not exist.", this._oldAcct));
                            return false;
                        }
                        if (this.STOCK.CodeExists(this.txtDupeCode.Text))
                        {
                            ErrorLogger.Prompt(string.Format("Please enter a non-existing (new) code because <br/> this code '{0}' already exists.", this.txtDupeCode.Text));
                            return false;
                        }
                        break;
                    case DuplicatorTypes.DEALER:
                        if (!this.SALES.CodeExists_Any(this._oldAcct))
                        {
                            ErrorLogger.Prompt(string.Format("Please enter an existing code to duplicate because <br/> this code '{0}' does not exist.", this._oldAcct));
                            return false;
                        }
                        if (this.SALES.CodeExists_Any(this.txtDupeCode.Text))
                        {
                            ErrorLogger.Prompt(string.Format("Please enter a non-existing (new) code because <br/> this code '{0}' already exists.", this.txtDupeCode.Text));
                            return false;
                        }
                        break;
                }
                return true; 
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!OkToCarryOn) return;
            
            // Declining the confirmation leaves the text, state and cursor untouched.
            bool rslt = ErrorLogger.ConfirmTrue(string.Format("About to duplicate this record using the code '{0}'.<br/>Proceed?", this.txtDupeCode.Text));
            
            if (rslt)
            {
                this.Cursor = Cursors.WaitCursor;
                bool isOk = false;

                switch (_dupeType)
                {
                    case DuplicatorTypes.STOCK:
                        isOk =  this.STOCK.DuplicateStock(_oldAcct, this.txtDupeCode.Text);
                        break;
                    // Every type other than STOCK, DEALER included, is duplicated through the
                    // sales ledger.
                    default:
                        isOk = this.SALES.DuplicateStock(_oldAcct, this.txtDupeCode.Text); 
                        break;
                }

                if (isOk)
                {
                    // The event fires before the box is cleared and the panel collapses.
                    this.RaiseAfterDuplication(this.txtDupeCode.Text);
                    this.txtDupeCode.Text = "";
                    this.Expanded = false;
                }
                else
                {
                    // On failure the typed code stays in place so the user can retry.
                    ErrorLogger.ShowTip("Sorry, the existing record failed to duplicate.", this.btnOk);
                }
                this.Cursor = Cursors.Default; 
            }
            
        }

        private void RaiseAfterDuplication(string code)
        {
            // The new code fills both slots of the Tupple; the existing code is not passed.
            EventClasses.Tupple Args = new EventClasses.Tupple(code, code);
            if (sg != null) sg(this, Args);
        }
    }
}
