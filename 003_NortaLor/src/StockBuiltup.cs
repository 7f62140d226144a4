using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Database;
using InputPrompt;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The built-up (component) product popup of the product screen ("Creating Assemblies..."): lists the product's
    /// components and makes the number of assemblies asked for at a location, issuing each component's quantity out
    /// of it and receiving the assemblies into it.
    /// </summary>
    public class StockBuiltup : UserControl
    {
        private readonly StockLedger ControlLedger = new StockLedger();
        private readonly EntryPack cboLocation = new EntryPack { LabelText = "Location:", FieldType = EntryType.DropDown, Width = 260 };
        private readonly EntryPack uneQty = new EntryPack { LabelText = "Assemblies:", FieldType = EntryType.Integer, NumericMinimum = 1, Width = 200 };
        private readonly GridReport grdComponents = new GridReport { Dock = DockStyle.Fill };
        private readonly OkCloseUI okClose = new OkCloseUI { Dock = DockStyle.Bottom };
        private string Stock_Code = "";

        public StockBuiltup()
        {
            this.Name = "StockBuiltup";
            FlowLayoutPanel entries = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            entries.Controls.AddRange(new Control[] { cboLocation, uneQty });
            Controls.Add(grdComponents);
            Controls.Add(entries);
            Controls.Add(okClose);
            SharedDialogs.PopulateLocations(cboLocation);
            okClose.OkButtonClicked += new EventHandler(okClose_OkButtonClicked);
        }

        /// <summary>The built-up product whose components are shown.</summary>
        internal string StockCode
        {
            get { return Stock_Code; }
            set
            {
                Stock_Code = value ?? "";
                grdComponents.DataSource = ControlLedger.getComponents(Stock_Code);
            }
        }

        /// <summary>
        /// Makes the assemblies in one transaction: each component's quantity times the number made goes out of the
        /// location and the assemblies come into it, at cost. A blank location or a component the location holds too
        /// few of stops it, saying so, and nothing is kept.
        /// </summary>
        void okClose_OkButtonClicked(object sender, EventArgs e)
        {
            int made = uneQty.IntegerValue;
            string reference = "Assembly of " + Stock_Code;
            List<QueryHandler> qhs = new List<QueryHandler>();
            bool posted = true;
            foreach (DataRow dr in ControlLedger.getComponents(Stock_Code).Tables[0].Rows)
            {
                string component = dr["Component"].ToString();
                posted = posted && ControlLedger.PostStockTrans(qhs, STK_TRANSTYPE.STKTRANSTYPE_OUT, DateTime.Today, component, made * SharedRoutines.ToInteger(dr["InvQty"]),
                    ControlLedger.getStockCostPrice(component), 0, "", "", reference, reference, "", cboLocation.Value, 0, 0);
            }
            posted = posted && ControlLedger.PostStockTrans(qhs, STK_TRANSTYPE.STKTRANSTYPE_IN, DateTime.Today, Stock_Code, made, ControlLedger.getStockCostPrice(Stock_Code),
                0, "", "", reference, reference, "", cboLocation.Value, 0, 0);
            if (!posted)
            {
                ErrorLogger.Prompt(ControlLedger._STOCKERRORS);
            }
            else if (!ControlLedger.DATABASE.ExecuteTransaction(qhs))
            {
                ErrorLogger.Prompt("Failed to update database. See error log.");
            }
            else
            {
                ErrorLogger.ShowTip("Creating Assemblies", string.Format("{0} assemblies of {1} made at {2}.", made, Stock_Code, cboLocation.Value), this.FindForm());
                okClose.CloseWindow();
            }
        }
    }
}
