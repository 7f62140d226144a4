/*
 * Lets the user send a document to a printer or by email, and reports the choice through
 * ValueChanged. The combo's selected index picks the matching tab page: the printer box on the
 * first, the auto-send checkbox on the second. RaiseValueChanged turns that index into a
 * DocDestination, paired with either the auto-send flag or the printer setting, and
 * SetDestinationValues loads a stored choice back into the controls.
 */
using System;
using System.Windows.Forms;
using EventClasses;
using Utilities;

namespace NortaLor.Views
{
    public partial class ReportDestination : UserControl
    {
        public ReportDestination()
        {
            InitializeComponent();

            this.chkAutoSend.CheckedChanged += new EventHandler(ChkAutoSend_CheckedChanged);
            this.printerBox1.ValueChanged += new EventHandler(PrinterBox1_ValueChanged);
            this.cboSendType.ValueChanged += new EventHandler(cboSendType_ValueChanged);

            // Index 0 is the printer entry. The handlers are attached first, so any ValueChanged
            // this raises also switches the tab.
            this.cboSendType.SelectedIndex = 0;
        }

        public event EventHandler<DocDestinationEventArgs> ValueChanged;

        private void ChkAutoSend_CheckedChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        private void PrinterBox1_ValueChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        private void cboSendType_ValueChanged(object sender, EventArgs e)
        {
            // Tabs are picked by the combo index, so combo items and tabs must stay in the same
            // order.
            this.tabSend.Tabs[cboSendType.SelectedIndex].Selected = true;
            RaiseValueChanged();
        }

        public void RaiseValueChanged()
        {
            // The cast relies on the DocDestination values matching the combo order.
            DocDestination dest = (DocDestination)this.cboSendType.SelectedIndex;
            object arg = dest == DocDestination.Email ? (object)this.chkAutoSend.Checked : (object)printerBox1.PrinterSetting;
            ValueChanged?.Invoke(this, new DocDestinationEventArgs(dest, arg));
        }

        internal void SetDestinationValues(DocDestination dest, object arg)
        {
            try
            {
                // Any exception, such as a failed conversion of arg, is swallowed, leaving the
                // controls as far as they got.
                this.cboSendType.SelectedIndex = (int)dest;

                // Only email restores an argument; a printer arg is not applied.
                if (dest == DocDestination.Email)
                {
                    this.chkAutoSend.Checked = arg.ToBoolean();
                }
            }
            catch { }
        }
    }
}
