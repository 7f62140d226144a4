using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Database;
using EventClasses;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The contact details page of the account window (Dealers): the address lines (the address fields of
    /// CustomFieldsLIVE), post code and country, the contact of the account (DealerContact: mail name, telephone, fax,
    /// e-mail), mobile and web site, and the account that sponsors it, which opens in a window of its own.
    /// </summary>
    public class Dealers_ContactDetails : UserControl
    {
        private readonly CustomFieldsLIVE addresses = new CustomFieldsLIVE { Dock = DockStyle.Fill, CustomFieldType = CustomFieldTypes.ADDRESS_FIELDS };
        private readonly DealerContact contact = new DealerContact { Dock = DockStyle.Top };
        private readonly EntryPack txtPost = Entry("Post Code");
        private readonly MiscCode_ComboBox cboCountry = new MiscCode_ComboBox { LabelText = "Country", CodeType = MiscCodeTypes.Country, Dock = DockStyle.Top, Height = 24 };
        private readonly EntryPack txtMobile = Entry("Mobile");
        private readonly EntryPack txtWebsite = Entry("Web Site");
        private readonly EntryPack txtSponsor = Entry("Sponsored By");
        private readonly LinkLabel lnkSponsor = new LinkLabel { Text = "Open the sponsor's account", Dock = DockStyle.Top, Height = 20 };
        private string _acctCode = "";
        private bool _loading;

        public Dealers_ContactDetails()
        {
            this.Name = "Dealers_ContactDetails";
            Panel entries = new Panel { Dock = DockStyle.Right, Width = 320 };
            // Docked to the top in reverse order, so they show from the top as listed.
            foreach (Control c in new Control[] { lnkSponsor, txtSponsor, txtWebsite, txtMobile, contact, cboCountry, txtPost })
            {
                entries.Controls.Add(c);
            }
            Controls.Add(addresses);
            Controls.Add(entries);
            addresses.ValueChanged += (s, e) => RaiseValueChanged();
            contact.ValueChanged += (s, e) => RaiseValueChanged();
            foreach (EntryPack ep in new[] { txtPost, cboCountry, txtMobile, txtWebsite, txtSponsor })
            {
                ep.ValueChanged += (s, e) => RaiseValueChanged();
            }
            lnkSponsor.LinkClicked += (s, e) => OpenSponsor();
        }

        private static EntryPack Entry(string label)
        {
            return new EntryPack { LabelText = label, FieldType = InputPrompt.EntryType.STRING, Dock = DockStyle.Top, Height = 24 };
        }

        /// <summary>Setting the code loads the account's contact details (a code with no record clears them).</summary>
        internal string AccountCode
        {
            get { return _acctCode; }
            set
            {
                _acctCode = value ?? "";
                _loading = true;
                try
                {
                    addresses.ForSales = ForSales;
                    addresses.AccountCode = _acctCode;
                    DataSet ds = new Ledger(ForSales).getDealerRecord(_acctCode);
                    DataRow r = ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
                    Func<string, string> read = f => r == null ? "" : r[f].ToString();
                    txtPost.Value = read("PostCode");
                    cboCountry.Value = read("Country");
                    contact.MailName = read("MailName");
                    contact.Phone = read("Phone");
                    contact.Fax = read("Fax");
                    contact.Email = read("Email");
                    txtMobile.Value = read("Mobile");
                    txtWebsite.Value = read("Website");
                    txtSponsor.Value = read("SponsoredBy");
                }
                finally
                {
                    _loading = false;
                }
            }
        }

        internal bool ForSales { get; set; }

        /// <summary>Whether the account is a sponsor of others.</summary>
        internal bool IsSponsor { get; set; }

        /// <summary>Whether the sponsor entries may be edited.</summary>
        internal bool EnabledSponsor
        {
            get { return txtSponsor.Enabled; }
            set { txtSponsor.Enabled = value; }
        }

        /// <summary>Raised to open another account's window; Key is its code.</summary>
        internal event EventHandler<Tupple> OpenNewWindow;

        internal event EventHandler ValueChanged;

        private void RaiseValueChanged()
        {
            if (!_loading && ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        private void OpenSponsor()
        {
            string code = txtSponsor.Value.Trim();
            if (code == "")
            {
                ErrorLogger.ShowTip("No sponsoring account.", txtSponsor);
                return;
            }
            if (OpenNewWindow != null)
            {
                OpenNewWindow(this, new Tupple(code, new Ledger(ForSales).getDealerCompanyName(code)));
            }
        }

        /// <summary>Adds the contact's fields to the account's update.</summary>
        internal void FillDealerHandler(QueryHandler dealerHandler)
        {
            dealerHandler.AddParameter("PostCode", txtPost.Value, FocusFAPInterfaces.FieldType.Text);
            dealerHandler.AddParameter("Country", cboCountry.Value, FocusFAPInterfaces.FieldType.Text);
            dealerHandler.AddParameter("MailName", contact.MailName, FocusFAPInterfaces.FieldType.Text);
            dealerHandler.AddParameter("Phone", contact.Phone, FocusFAPInterfaces.FieldType.Text);
            dealerHandler.AddParameter("Fax", contact.Fax, FocusFAPInterfaces.FieldType.Text);
            dealerHandler.AddParameter("Email", contact.Email, FocusFAPInterfaces.FieldType.Text);
            dealerHandler.AddParameter("Mobile", txtMobile.Value, FocusFAPInterfaces.FieldType.Text);
            dealerHandler.AddParameter("Website", txtWebsite.Value, FocusFAPInterfaces.FieldType.Text);
            dealerHandler.AddParameter("SponsoredBy", txtSponsor.Value, FocusFAPInterfaces.FieldType.Text);
        }

        /// <summary>Adds the update of the account's address lines.</summary>
        internal void FillInsertHandlers(List<QueryHandler> qhs)
        {
            addresses.FillInsertHandlers(qhs);
        }
    }
}
