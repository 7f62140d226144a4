using System;
using System.Data;
using System.Windows.Forms;
using Commons;
using Database;
using InputPrompt;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The details (General) page of the account window (Dealers): the account's other codes (alternative, SAN, shop
    /// and EAN numbers), its VAT number, and the shipper and journal type its orders start with, each an entry over its
    /// column of the account's Dealers row. The window adds them to the account's update (FillDealerHandler).
    /// </summary>
    public class Dealers_Details : UserControl
    {
        private Ledger ControlLedger = new Ledger(true);
        private string acctCode = "";
        private bool loading;

        /// <summary>The page's entries, each editing the Dealers column its DataFieldName names.</summary>
        protected readonly EntryPack[] Entries;

        public Dealers_Details() : this(Entry("AlternativeCode", "Alternative Code:", EntryType.Text), Entry("SAN_No", "SAN No.:", EntryType.Text),
            Entry("Shop_No", "Shop No.:", EntryType.Text), Entry("EAN_No", "EAN No.:", EntryType.Text), Entry("VAT_No", "VAT No.:", EntryType.Text),
            Entry("ShipperCode", "Shipper:", EntryType.DropDown), Entry("JournType", "Journal Type:", EntryType.DropDown))
        {
            SharedDialogs.PopulateShippers(Entries[5]);
            SharedDialogs.PopulateJournalType(Entries[6]);
        }

        /// <summary>A page of the account window showing the entries, one under another.</summary>
        protected Dealers_Details(params EntryPack[] entries)
        {
            this.Name = GetType().Name;
            Entries = entries;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            panel.Controls.AddRange(entries);
            Controls.Add(panel);
            foreach (EntryPack ep in entries)
            {
                ep.ValueChanged += (s, e) => { if (!loading && ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
            }
        }

        /// <summary>An entry over the Dealers column <paramref name="field"/> (check boxes kept as Booleans, the rest as text).</summary>
        protected static EntryPack Entry(string field, string label, EntryType type)
        {
            bool memo = type == EntryType.MultiLineText;
            return new EntryPack { DataFieldName = field, LabelText = label, FieldType = type, EditorLeftMargin = 120, Width = 480, Height = memo ? 140 : 22,
                MaximumLength = memo ? 0 : 255, DataFieldType = EntryTypeKinds.KindOf(type) == EntryKind.CheckBox ? FocusFAPInterfaces.FieldType.Boolean : FocusFAPInterfaces.FieldType.Text };
        }

        internal event EventHandler ValueChanged;

        internal bool ForSales
        {
            get { return ControlLedger.ForSalesLedger; }
            set { ControlLedger = new Ledger(value); }
        }

        /// <summary>Setting the code shows that account's columns (a code with no row, or none, empties the entries).</summary>
        internal string AccountCode
        {
            get { return acctCode; }
            set
            {
                acctCode = value ?? "";
                LoadRecord();
            }
        }

        private void LoadRecord()
        {
            loading = true;
            try
            {
                DataTable table = acctCode.Trim() == "" ? null : ControlLedger.getDealerRecord(acctCode).Tables[0];
                DataRow dr = table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
                foreach (EntryPack ep in Entries)
                {
                    ep.Value = dr == null ? "" : Shown(dr, ep.DataFieldName);
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>The text an entry shows of its column of the account's row.</summary>
        protected virtual string Shown(DataRow dr, string field)
        {
            return dr[field].ToString();
        }

        /// <summary>Adds the page's entries to the account's update.</summary>
        internal virtual void FillDealerHandler(QueryHandler dealerHandler)
        {
            foreach (EntryPack ep in Entries)
            {
                dealerHandler.AddParameter(ep.DataFieldName, ep.Value, ep.DataFieldType);
            }
        }
    }
}
