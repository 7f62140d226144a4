using System;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The CRM transactions import popup: the file chosen (comma-separated, its first line naming ContactID, ActionDate and
    /// Action) is imported on OK as a batch of the contacts' transactions, and what was imported and refused is told.
    /// </summary>
    public class CRM_TransImport : UserControl
    {
        private readonly TextBox txtFile = new TextBox { Dock = DockStyle.Fill };
        private readonly Button btnBrowse = new Button { Text = "...", Dock = DockStyle.Right, Width = 30 };
        private readonly Panel pnlFile = new Panel { Dock = DockStyle.Top, Height = 24 };
        private readonly Label lblFile = new Label { Dock = DockStyle.Top, Text = "Transactions file (ContactID, ActionDate, Action):" };
        private readonly Library.OkCloseUI okCloseUI1 = new Library.OkCloseUI { Dock = DockStyle.Bottom };

        public CRM_TransImport()
        {
            this.Name = "CRM_TransImport";
            pnlFile.Controls.AddRange(new Control[] { txtFile, btnBrowse });
            this.Controls.AddRange(new Control[] { pnlFile, lblFile, okCloseUI1 });
            btnBrowse.Click += btnBrowse_Click;
            okCloseUI1.OkButtonClicked += okCloseUI1_OkButtonClicked;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtFile.Text = dlg.FileName;
            }
        }

        private void okCloseUI1_OkButtonClicked(object sender, EventArgs e)
        {
            try
            {
                ErrorLogger.Prompt(new CRM_Handler().ImportTransactions(txtFile.Text.Trim()));
                okCloseUI1.CloseWindow();
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
            }
        }
    }
}
