/*
 * Edits one production stage: its label and an options XML fragment holding a sort index, an
 * authorised user group and an execute-only-if-previous-done flag. The constructor loads both
 * values into the inputs and fills the group combo. Pressing Ok rejects a blank label, raises
 * OkButtonClicked, then closes the host form, so handlers read StageTitle and OtherOptions before
 * it closes.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    public partial class PROD_StageEditor : UserControl
    {
        /// <summary>
        /// Backing delegate for OkButtonClicked, invoked only through RaiseOkButtonClicked.
        /// </summary>
        EventHandler oOKButtonClicked;
        public event EventHandler OkButtonClicked { add { oOKButtonClicked += value; } remove { oOKButtonClicked -= value; } }
        private Production _prod;

        /// <summary>
        /// Blank options leave the inputs at their designer defaults, because the OtherOptions
        /// setter returns early on blank input.
        /// </summary>
        public PROD_StageEditor() : this("", "") { }
        public PROD_StageEditor(string label, string optionsXml)
        {
            InitializeComponent();
            _prod = new Production();
            StageTitle = label;
            OtherOptions = optionsXml;

            SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getPasswordLevels(), cboUserGroup);
        }

        private void PROD_StageEditor_Load(object sender, EventArgs e)
        {
            // Lets Enter on the host form trigger the Ok button.
            FindForm().AcceptButton = btnOk;
        }

        public String StageTitle
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }

        public String OtherOptions { 
            get{
                // With sort index 3, group "Admin" and the box unchecked, this yields
                // sortindex='3' userlevel='Admin' executeiff='False'.
                return string.Format(@"<OtherOptions sortindex='{0}' userlevel='{1}' executeiff='{2}' />", 
                txtSortIndex.IntegerValue, 
                cboUserGroup.Value,
                chkExecIFF.BooleanValue);
            }
            set {
                // Blank or unparseable input leaves the inputs unchanged.
                if (string.IsNullOrWhiteSpace(value)) return;
                var opts = value.ToXmlDocument();
                if (opts == null) return;

                txtSortIndex.Value = opts.DocumentElement.Attributes["sortindex"].Value;
                cboUserGroup.Value = opts.DocumentElement.Attributes["userlevel"].Value;
                chkExecIFF.Value = opts.DocumentElement.Attributes["executeiff"].Value;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.StageTitle))
            {
                ErrorLogger.Prompt("Please enter the stage label.");
                return;
            }
            RaiseOkButtonClicked();
            FindForm().Close();
        }

        private void RaiseOkButtonClicked()
        {
            if (this.oOKButtonClicked != null)
                this.oOKButtonClicked(this, EventArgs.Empty);
        }


    }
}
