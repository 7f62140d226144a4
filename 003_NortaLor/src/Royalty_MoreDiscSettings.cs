/*
 * Edits a from/to quantity range and whether royalty rates apply on net receipt or unit RRP. The
 * properties read and write the designer's entry fields as strings, and Ok raises OkButtonClicked
 * and then closes the hosting form.
 */
using System;
using System.Windows.Forms;
using EventClasses;
using Library;
using FocusFAPInterfaces;

namespace NortaLor
{
    public partial class Royalty_MoreDiscSettings :
        System.Windows.Forms.UserControl
    {
        public Royalty_MoreDiscSettings()
        {
            InitializeComponent();
        }

        private EventHandler okButtonClicked;

        //Events
        public event System.EventHandler OkButtonClicked
        {
            add { okButtonClicked += value; }
            remove { okButtonClicked -= value; }
        }

        public int FromQuantity
        {
            get { return txtFrom.IntegerValue; }
            // The entry field holds text, so 25 is stored as "25".
            set { txtFrom.Value = value.ToString(); }
        }

        public int ToQuantity
        {
            get { return txtTo.IntegerValue; }
            set { txtTo.Value = value.ToString(); }
        }

        public bool UseNetReceipt
        {
            get { return optNet.BooleanValue; }
            set
            {
                // False is set by marking the RRP option rather than by clearing the net option.
                if (value)
                {
                    optNet.Value = "True";
                }
                else
                {
                    optRRP.Value = "True";
                }
            }
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Handlers run before the form closes, so they can still read these properties.
            okButtonClicked?.Invoke(this, EventArgs.Empty);
            FindForm().Close();
        }
    }
}
