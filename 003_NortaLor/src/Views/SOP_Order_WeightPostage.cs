/*
 * Lets the user pick a postal area, courier and weight band for a sales order, and shows the
 * courier charge in the dealer's currency. Choosing an area loads its couriers, and choosing a
 * courier loads its weight bands. Changes to the area or the total weight rerun detection of the
 * cheapest courier, which then selects that courier and its band. Every computed charge is
 * multiplied by FX_Rate, which stays 0 until LoadDealer runs, so charges show 0 before then.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Library;
using Utilities;

namespace NortaLor.Views
{
    public partial class SOP_Order_WeightPostage : UserControl
    {
        /// <summary>
        /// Shared helper that supplies the couriers for an area, the bands for a courier and the
        /// cheapest-postage lookup.
        /// </summary>
        private Utilities.SalesOrderProcess sop = new Utilities.SalesOrderProcess(true);

        public string FX_Code { get; private set; }
        public double FX_Rate { get; private set; }

        public SOP_Order_WeightPostage()
        {
            this.InitializeComponent();

            this.cboAreas.SelectionChanged += new System.EventHandler(this.cboAreas_SelectionChanged);
            this.txtWTpostage.ValueChanged += new System.EventHandler(this.txtPostWT_ValueChanged);
            this.txtPostalWT.ValueChanged += new System.EventHandler(this.txtPostalWT_ValueChanged);
            this.cboCarriers.ValueChanged += new System.EventHandler(this.cboCarriers_ValueChanged);
            this.lvBands.ItemClick += new EventHandler(this.lvBands_ItemClick);

            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(7), cboAreas);
        }

        internal double PostalWeight
        {
            get { return txtPostalWT.NumericValue; }
            set { txtPostalWT.Value = value.ToString(); }
        }
        internal string Weight_Courier
        {
            get { return cboCarriers.Value; }
            set { SelectCarrier(value); }
        }
        internal string Weight_Area
        {
            get { return cboAreas.Value; }
            set { cboAreas.Value = value; }
        }
        private double Weight_Postage
        {
            get { return PostalWeight; }
        }
        internal string Weight_Band
        {
            get
            {
                // Returns the text of the first checked band button, or an empty string when none
                // is checked.
                foreach (ButtonItem bi in this.lvBands.Items)
                    if (bi.Checked)
                        return bi.Text;

                return "";
            }
            set { SelectBand(value); }
        }

        private void SelectCarrier(string Courier_Code)
        {
            this.cboCarriers.Value = Courier_Code;
        }
        private void btnDetect_Click(object sender, EventArgs e)
        {
            string Courier = "";
            string WT_Band = "";

            // DetectMinPostageWT fills Courier and WT_Band by reference, and the charge it returns
            // is converted with FX_Rate. For example, 12.50 at a rate of 0.8 shows as about 10.00.
            this.txtWTpostage.Value = SharedRoutines.FormatAmount(sop.DetectMinPostageWT(cboAreas.Value, PostalWeight, ref Courier, ref WT_Band) * FX_Rate);

            SelectCarrier(Courier);
            this.Weight_Band = WT_Band;
        }
        private void SelectBand(string wtBand)
        {
            // Raises the click of the first band whose text matches exactly; an unknown band
            // leaves the selection as it was.
            foreach (ButtonItem bi in this.lvBands.Items)
                if (bi.Text == wtBand)
                {
                    bi.RaiseClick();
                    break;
                }
        }
        private void txtPostalWT_ValueChanged(object sender, EventArgs e)
        {
            btnDetect.PerformClick();
        }
        private void txtPostWT_ValueChanged(object sender, EventArgs e)
        {
        }
        private void lvBands_ItemClick(object sender, EventArgs e)
        {
            // The band's Tag holds its unconverted rate. Writing Text rather than Value puts the
            // converted amount in the charge box.
            double rate = SharedRoutines.ToDouble(((ButtonItem)sender).Tag);

            txtWTpostage.Text = SharedRoutines.FormatAmount(
                                        rate * FX_Rate);
        }
        private void cboAreas_SelectionChanged(object sender, EventArgs e)
        {
            DataSet ds = sop.getAreaCouriers(cboAreas.Value);

            // Old couriers and bands are cleared first, so an area with no rows, or a null
            // dataset, leaves both lists empty. Column 0 of each row is the courier code and
            // column 1 its title.
            cboCarriers.ClearItems();
            this.lvBands.Items.Clear();

            if (ds != null)
                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                        foreach (DataRow dr in ds.Tables[0].Rows)
                            AddAreaCourier(dr[0].ToString(), dr[1].ToString());
            // Reruns detection so the charge follows the new area.
            btnDetect.PerformClick();
        }
        private void AddAreaCourier(string code, string title)
        {
            if (title.Trim() == "") title = "[Untitled]";

            cboCarriers.AddItem(code, title);
        }
        private void cboCarriers_ValueChanged(object sender, EventArgs e)
        {
            string Courier_Code = cboCarriers.Value;

            // Bands must be loaded before Weight_Band is set below, because SelectBand only finds
            // buttons already in the panel.
            SharedDialogs.PopulateItemPanel(
                sop.getCourierBandCombo(Courier_Code),
                this.lvBands);

            string wtBand = "";
            // The chosen courier is passed in by reference, and the band that detection finds is
            // written back into wtBand.
            this.txtWTpostage.Value =
                SharedRoutines.FormatAmount(sop.DetectMinPostageWT(cboAreas.Value, PostalWeight,
                        ref Courier_Code, ref wtBand) * this.FX_Rate);
            this.Weight_Band = wtBand;
        }
        internal void LoadDealer(DataRow dr)
        {
            this.FX_Code = dr["CurrencyCode"].ToString();
            this.txtWTpostage.LabelText = "Courier Charge " + SharedRoutines.getForexSymbol(this.FX_Code) + ":";
            
            // FX_Rate is set before the area, so any recalculation that the area change brings
            // uses this dealer's rate.
            this.FX_Rate = SharedRoutines.getForexRate(this.FX_Code);

            this.cboAreas.Value = dr["PostArea"].ToString();
        }
        internal void LoadOrderHeader(DataRow dr, bool partLoad)
        {
            // A part load keeps the charge already on screen instead of the stored WT_Postage.
            if (!partLoad)
                this.txtWTpostage.Value = dr["WT_Postage"].ToString();
        }
    }
}
