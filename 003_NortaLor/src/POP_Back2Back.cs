using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Back-To-Back Ordering (for Print-On-Demand titles)" popup: purchase orders for the print-on-demand titles that sales orders wait for.
    /// It lists the sales order lines of such titles that no purchase order has been raised for, by supplier; the user ticks
    /// lines, picks the location the goods are delivered to and clicks the button.
    /// </summary>
    public class POP_Back2Back : UserControl
    {
        private const int _TICK_INDEX = 0;

        private readonly PurchaseOrderProcess pop = new PurchaseOrderProcess();
        private readonly DataGridView grdLines = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly ComboBox cboLocn = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(70, 6), Width = 160 };
        private readonly Button btnCreate = new Button { Anchor = AnchorStyles.Right | AnchorStyles.Top, Size = new Size(140, 25) };

        private POP_Back2Back()
        {
            this.Name = "POP_Back2Back";
            this.Size = new System.Drawing.Size(600, 450);
            Panel top = new Panel { Dock = DockStyle.Top, Height = 35 };
            top.Controls.Add(new Label { Text = "Deliver to:", Location = new Point(5, 9), AutoSize = true });
            top.Controls.Add(cboLocn);
            btnCreate.Location = new Point(this.Width - 150, 5);
            top.Controls.Add(btnCreate);
            this.Controls.Add(grdLines);
            this.Controls.Add(top);
            btnCreate.Click += new EventHandler(btnCreate_Click);
        }

        private readonly bool _createOrders;

        /// <summary>
        /// createOrders true (main window) makes the purchase orders itself; false (POP_Order)
        /// hands the chosen supplier and lines to the open order through the events.
        /// </summary>
        public POP_Back2Back(bool createOrders)
            : this()
        {
            _createOrders = createOrders;
            btnCreate.Text = createOrders ? "Create Purchase Orders" : "Add to Purchase Order";
            DataSet locations = new StockLedger().getLocationNames();
            if (locations.Tables.Count > 0)
            {
                cboLocn.Items.AddRange(locations.Tables[0].Rows.Cast<DataRow>().Select(r => (object)Convert.ToString(r[0])).ToArray());
            }
            cboLocn.SelectedItem = SharedRoutines.DefaultLocation;
            LoadLines();
        }

        /// <summary>Raised before the lines of a supplier are handed over: Code is the supplier, Text the location.</summary>
        internal event EventHandler<EventClasses.Tupple> BeforeCreatingForEdit;

        /// <summary>Raised for each line handed over: Object is a Tuple of stock code, quantity and the two keys of the sales line.</summary>
        internal event EventHandler<NortaLor.Events.ObjectEventArgs> WhileCreatingForEdit;

        /// <summary>The sales order lines waiting for a back-to-back order, none ticked.</summary>
        internal void LoadLines()
        {
            DataTable lines = pop.getBack2BackLines().Tables[0];
            lines.Columns.Add("Order?", typeof(bool)).SetOrdinal(_TICK_INDEX);
            foreach (DataRow r in lines.Rows) { r["Order?"] = false; }
            grdLines.DataSource = lines;
        }

        /// <summary>The ticked lines: supplier, and the stock code, quantity, sales order and sales line.</summary>
        private List<Tuple<string, Tuple<string, int, long, long>>> TickedLines()
        {
            grdLines.EndEdit();
            DataTable lines = (DataTable)grdLines.DataSource;
            return lines.Rows.Cast<DataRow>().Where(r => SharedRoutines.ToBoolean(r["Order?"]))
                .Select(r => Tuple.Create(Convert.ToString(r["Supplier"]), Tuple.Create(Convert.ToString(r["Stock Code"]), SharedRoutines.ToInteger(r["Quantity"]),
                    SharedRoutines.ToLong(r["Order"]), SharedRoutines.ToLong(r["Line"])))).ToList();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            var ticked = TickedLines();
            string location = Convert.ToString(cboLocn.SelectedItem) ?? "";
            if (ticked.Count == 0)
            {
                ErrorLogger.Prompt("Please tick the lines to order.");
                return;
            }
            if (location.Trim() == "")
            {
                ErrorLogger.Prompt("Please choose the location the goods are delivered to.");
                return;
            }
            if (ticked.Any(t => t.Item1.Trim() == ""))
            {
                ErrorLogger.Prompt("Sorry, a ticked title has no supplier: give it one on its stock record.");
                return;
            }
            var suppliers = ticked.GroupBy(t => t.Item1).ToList();
            if (!_createOrders)
            {
                // The open order is one supplier's.
                if (suppliers.Count > 1)
                {
                    ErrorLogger.Prompt("Please tick the lines of one supplier only.");
                    return;
                }
                BeforeCreatingForEdit?.Invoke(this, new EventClasses.Tupple(suppliers[0].Key, location));
                foreach (var t in suppliers[0])
                {
                    WhileCreatingForEdit?.Invoke(this, new NortaLor.Events.ObjectEventArgs(t.Item2));
                }
                Close(DialogResult.OK);
                return;
            }
            List<string> made = new List<string>();
            foreach (var supplier in suppliers)
            {
                long reference = pop.CreateBack2BackOrder(supplier.Key, location, supplier.Select(t => t.Item2));
                if (reference > 0) { made.Add(reference.ToString()); }
            }
            LoadLines();
            ErrorLogger.Prompt(made.Count == suppliers.Count ? "Purchase order(s) " + string.Join(", ", made) + " created."
                : "Sorry, not every purchase order could be created; see the error log.");
        }

        private void Close(DialogResult result)
        {
            Form f = FindForm();
            if (f != null)
            {
                f.DialogResult = result;
            }
        }
    }
}
