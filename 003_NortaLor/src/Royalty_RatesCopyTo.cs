using System;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Copy author royalty rates to another..." popup of the royalty rates: copies one author's rates on one product
    /// to another author or product (the same product unless another is entered).
    /// </summary>
    public class Royalty_RatesCopyTo : UserControl
    {
        private readonly TextBox txtAuthor = new TextBox { Width = 150 };
        private readonly TextBox txtStock = new TextBox { Width = 150 };
        private readonly Button btnCopy = new Button { Text = "Copy", AutoSize = true };

        public Royalty_RatesCopyTo()
        {
            this.Name = "Royalty_RatesCopyTo";
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            layout.Controls.Add(new Label { Text = "To author code:", AutoSize = true }, 0, 0);
            layout.Controls.Add(txtAuthor, 1, 0);
            layout.Controls.Add(new Label { Text = "To stock code:", AutoSize = true }, 0, 1);
            layout.Controls.Add(txtStock, 1, 1);
            layout.Controls.Add(btnCopy, 1, 2);
            Controls.Add(layout);
            btnCopy.Click += btnCopy_Click;
        }

        /// <summary>The author whose rates are copied.</summary>
        internal string CopyFromAuthor { get; set; }

        /// <summary>The product whose rates are copied.</summary>
        internal string CopyFromStock { get; set; }

        /// <summary>The author the rates are copied to.</summary>
        internal string CopyToAuthor
        {
            get { return txtAuthor.Text.Trim(); }
            set { txtAuthor.Text = value; }
        }

        /// <summary>The product the rates are copied to (the same product when left blank).</summary>
        internal string CopyToStock
        {
            get { return txtStock.Text.Trim() == "" ? CopyFromStock : txtStock.Text.Trim(); }
            set { txtStock.Text = value; }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (new RoyaltyController().CopyRoyaltyRates(CopyFromStock, CopyFromAuthor, CopyToStock, CopyToAuthor))
            {
                FindForm()?.Close();
            }
        }
    }
}
