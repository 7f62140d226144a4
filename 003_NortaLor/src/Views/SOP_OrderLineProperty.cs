/*
 * Shows one sales order line in a property grid and copies edits back to it. Setting
 * SelectedObject builds a wrapper whose type is chosen from the line's DocumentType, puts it in
 * the grid and subscribes to its PropertyChanged. Each change copies every edited field from the
 * wrapper onto the line and then calls RaiseUserConfirmed. A toolbar label shows the line number,
 * and SetLineStatus passes a status to whatever wrapper the grid currently holds.
 */
using DevComponents.DotNetBar;
using DraraNo;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NortaLor.Views
{
    public partial class SOP_OrderLineProperty : UserControl
    {
        private LabelItem _advPropertyTitle;
        public SOP_OrderLineProperty()
        {

            InitializeComponent();

            this._advPropertyTitle = new LabelItem()
            {
                Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold),
                ForeColor = System.Drawing.Color.Maroon,
            };
            // RecalcLayout makes the toolbar lay out again, so the new label takes its place.
            this.advPropertyGrid1.Toolbar.Items.Add(_advPropertyTitle);
            this.advPropertyGrid1.Toolbar.RecalcLayout();
            this._advPropertyTitle.Text = "Order Line Property";
        }

        private delegate void SetLineStatus_Callback(SOP_Line_Status lineStatus);
        private DraraNo.SalesOrderLineProperty _SelectedObject = null;
        public SalesOrderLineProperty SelectedObject
        {
            set
            {
                this._SelectedObject = value;
                // A null line clears the grid and resets the title.
                if (this._SelectedObject == null)
                {
                    this.advPropertyGrid1.SelectedObject = null;
                    this._advPropertyTitle.Text = "Order Line Property";
                    return;
                }

                // A DocumentType of X resolves to DraraNo.OrderLineProperty_X, built with the line
                // as its constructor argument. If no such type exists, Type.GetType returns null
                // and CreateInstance throws.
                IOrderLineProperty custom = (IOrderLineProperty)System.Activator.CreateInstance(
                    Type.GetType(string.Format("DraraNo.OrderLineProperty_{0}", this._SelectedObject.DocumentType)),
                    this._SelectedObject);

                custom.PropertyChanged += propty_PropertyChanged;
                this.advPropertyGrid1.SelectedObject = custom;

                this._advPropertyTitle.Text = string.Format("Order Line{0}", 
                    this._SelectedObject != null ? " " + (this._SelectedObject.LineNumber + 1).ToString() : "");
            }
            get
            {
                return this._SelectedObject;
            }
        }

        void propty_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Values come from the grid's current object, not from sender.
            IOrderLineProperty custom = (IOrderLineProperty)advPropertyGrid1.SelectedObject;
            if (this._SelectedObject == null || custom == null) return;

            // Fields are read by name, and some names differ from the line's: NET, Location,
            // UpdateQuantity, CampaignCode. The casts unbox, so each value must be exactly
            // decimal, double, int or bool, or an InvalidCastException follows; a null string
            // value makes ToString throw.
            this._SelectedObject.Campaign = custom.GetPropertyValue("CampaignCode").ToString();
            this._SelectedObject.CreditReason = custom.GetPropertyValue("CreditReason").ToString();
            this._SelectedObject.Description = custom.GetPropertyValue("Description").ToString();
            this._SelectedObject.DiscountAmount = (decimal)custom.GetPropertyValue("DiscountAmount");
            this._SelectedObject.DiscountRate = (double)custom.GetPropertyValue("DiscountRate");
            this._SelectedObject.WithholdingTaxRate = (double)custom.GetPropertyValue("WithholdingTaxRate");
            this._SelectedObject.Gross = (decimal)custom.GetPropertyValue("Gross");
            this._SelectedObject.LineStatus = (SOP_Line_Status)custom.GetPropertyValue("LineStatus");
            this._SelectedObject.NetAmount = (decimal)custom.GetPropertyValue("NET");
            this._SelectedObject.NominalCode = custom.GetPropertyValue("NominalCode").ToString();
            this._SelectedObject.Postage = (decimal)custom.GetPropertyValue("Postage");
            this._SelectedObject.Quantity = (int)custom.GetPropertyValue("Quantity");
            this._SelectedObject.QuantityPrice = (decimal)custom.GetPropertyValue("QuantityPrice");
            this._SelectedObject.Reference = custom.GetPropertyValue("Reference").ToString();
            this._SelectedObject.StockLocation = custom.GetPropertyValue("Location").ToString();
            this._SelectedObject.TaxCode = custom.GetPropertyValue("TaxCode").ToString();
            this._SelectedObject.UnitPrice = (decimal)custom.GetPropertyValue("UnitPrice");
            this._SelectedObject.UpdateStock = (bool)custom.GetPropertyValue("UpdateQuantity");
            this._SelectedObject.VAT = (decimal)custom.GetPropertyValue("VAT");

            // Writes the line's UnitPrice back to the wrapper when the two differ after the copy,
            // so the grid shows what the line holds.
            if (custom.UnitPrice != _SelectedObject.UnitPrice)
                custom.UnitPrice = _SelectedObject.UnitPrice;

            // Runs only after every field is copied, so listeners see the whole update.
            _SelectedObject.RaiseUserConfirmed();
        }

        internal void SetLineStatus(SOP_Line_Status lineStatus)
        {
            this.SetLineStatus_Called(lineStatus);
        }

        private void SetLineStatus_Called(SOP_Line_Status lineStatus)
        {
            IOrderLineProperty custom = (IOrderLineProperty)advPropertyGrid1.SelectedObject;

            // Does nothing while the grid is empty.
            if (custom == null) return;

            custom.SetLineStatus(lineStatus);
        }
    }
}
