using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The CRM contact search popup (events and transition recipients): the company's contacts that have an e-mail address,
    /// those whose name or address holds the text typed, ticked to be picked. The addresses picked are the values, separated
    /// by semicolons; addresses of the values that no contact has are kept.
    /// </summary>
    public class CRM_ContactSearch : UserControl
    {
        private readonly TextBox txtSearch = new TextBox { Dock = DockStyle.Top };
        private readonly CheckedListBox lstContacts = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly Library.OkCloseUI okCloseUI1 = new Library.OkCloseUI { Dock = DockStyle.Bottom, FormAcceptButton = true };
        private readonly DataTable _contacts;
        private List<string> _picked = new List<string>();

        public CRM_ContactSearch()
        {
            this.Name = "CRM_ContactSearch";
            this.Controls.Add(lstContacts);
            this.Controls.Add(txtSearch);
            this.Controls.Add(okCloseUI1);
            _contacts = new CRM_Handler().getContactEmails().Tables[0];
            txtSearch.TextChanged += delegate { LoadContacts(); };
            lstContacts.ItemCheck += lstContacts_ItemCheck;
            okCloseUI1.OkButtonClicked += delegate
            {
                if (OkButtonClicked != null)
                    OkButtonClicked(this, EventArgs.Empty);
                okCloseUI1.CloseWindow();
            };
        }

        /// <summary>Raised when the user confirms the chosen contacts.</summary>
        internal event EventHandler OkButtonClicked;

        /// <summary>The chosen contacts, as the caller stores them.</summary>
        internal string Values
        {
            get { return string.Join(";", _picked); }
            set
            {
                _picked = (value ?? "").Split(';').Select(v => v.Trim()).Where(v => v != "").ToList();
                LoadContacts();
            }
        }

        /// <summary>Lists the contacts the text typed finds, ticking those picked.</summary>
        private void LoadContacts()
        {
            string text = txtSearch.Text.Trim();
            lstContacts.Items.Clear();
            foreach (DataRow row in _contacts.Rows)
            {
                string email = row["EmailAddress"].ToString(), name = string.Format("{0} <{1}>", row["FullName"], email);
                if (name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    lstContacts.Items.Add(new EventClasses.Tupple(email, name), _picked.Contains(email, StringComparer.OrdinalIgnoreCase));
            }
        }

        private void lstContacts_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            string email = ((EventClasses.Tupple)lstContacts.Items[e.Index]).Key;
            if (e.NewValue != CheckState.Checked)
                _picked.RemoveAll(v => string.Equals(v, email, StringComparison.OrdinalIgnoreCase));
            else if (!_picked.Contains(email, StringComparer.OrdinalIgnoreCase))
                _picked.Add(email);
        }
    }
}
