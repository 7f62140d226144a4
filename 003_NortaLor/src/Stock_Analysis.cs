/*
 * Shows a chart of one stock's sales analysis, driven by a toolbar with an analysis type, from and
 * to dates and a sales filter. The constructor builds the designer controls and creates the
 * StockLedger, and SetupUI then fills the combo from that ledger and places the entry fields in
 * the toolbar. Setting StockCode, or pressing Enter in any toolbar field, runs AnalyseStockSales.
 * That method reads the toolbar values and hands the ledger's analysis data to the chart.
 */
using System;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Shared.Styles;
using System.Windows.Forms;
using Library;
using Infragistics.Win.UltraWinChart;
using EventClasses;
using Utilities;
using System.ComponentModel;

namespace NortaLor
{
	public class Stock_Analysis : UserControl
	{
		#region Private fields
		private string _StockCode;
		private EntryPack txtFromDate;
		private EntryPack txtToDate;
		private EntryPack txtFilter;
		private System.ComponentModel.IContainer components;
		private Graphs graphs1;
		private DevComponents.DotNetBar.Bar bar1;
		private DevComponents.DotNetBar.LabelItem labelItem1;
		private DevComponents.DotNetBar.ComboBoxItem cboAnalysis;
		private DevComponents.DotNetBar.ControlContainerItem controlContainerItem5;
		private DevComponents.DotNetBar.LabelItem labelItem2;
		private DevComponents.DotNetBar.ControlContainerItem ccFromDate;
		private DevComponents.DotNetBar.LabelItem labelItem3;
		private DevComponents.DotNetBar.ControlContainerItem ccToDate;
		private DevComponents.DotNetBar.LabelItem labelItem4;
		private DevComponents.DotNetBar.ControlContainerItem ccFilter;
		#endregion

		#region Constructors and Destructors

		public Stock_Analysis()
		{
			InitializeComponent();

			// STOCK must exist before SetupUI, because SetupUI fills the combo from
			// STOCK.GetSalesAnalysisTypes.
			STOCK = new StockLedger();
			SetupUI();
		}
        #endregion

        #region Public Properties

        public StockLedger STOCK { get; private set; }
		#endregion

		#region Private methods

		private void SetupUI()
		{
			SharedRoutines.PopulateCombo(STOCK.GetSalesAnalysisTypes(), cboAnalysis, false, false, false);
			// The default range is the last year: if today is 10 June, From is 10 June of the
			// previous year and To is today.
			txtFromDate = new EntryPack { Height = 20, Width = 100, LabelVisible = false, FieldType = InputPrompt.EntryType.IsDate, Value = DateTime.Today.AddYears(-1).ToString() };
			txtToDate = new EntryPack { Height = 20, Width = 100, LabelVisible = false, FieldType = InputPrompt.EntryType.IsDate, Value = DateTime.Today.ToString() };
			txtFilter = new EntryPack { Height = 20, Width = 250, LabelVisible = false, FieldType = InputPrompt.EntryType.SearchPanel, FinderType = FinderPadType.FindIsAnywhere, LookupTable = "Sales_Trans" };
			// Selecting the first type ensures AnalyseStockSales has an item to read.
			cboAnalysis.SelectedIndex = 0;
			// Searches typed in the filter field are answered through TxtFilter_QueryDatabase.
			txtFilter.QueryDatabase += new EventHandler<Finder_Event>(TxtFilter_QueryDatabase);
			ccFilter.Control = txtFilter;
			ccFromDate.Control = txtFromDate;
			ccToDate.Control = txtToDate;
			// All four toolbar inputs share one handler, so Enter in any of them reruns the
			// analysis.
			cboAnalysis.ComboBoxEx.KeyPress += new KeyPressEventHandler(Analysis_KeyPress);
			txtFromDate.KeyPress += new KeyPressEventHandler(Analysis_KeyPress);
			txtToDate.KeyPress += new KeyPressEventHandler(Analysis_KeyPress);
			txtFilter.KeyPress += new KeyPressEventHandler(Analysis_KeyPress);
        }

        /// <summary>
        /// Trigger report when enter key pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Analysis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character an Enter key press produces.
            if (e.KeyChar == '\r')
            {
                AnalyseStockSales();
            }
        }

        private void TxtFilter_QueryDatabase(object sender, Finder_Event e)
		{
			// Fills the finder's results by running its query string on the ledger's database.
			e.Records = STOCK.DATABASE.GetRecordset(e.QueryString);
		}

		private void AnalyseStockSales()
		{
			Tupple filter = cboAnalysis.SelectedItem as Tupple;
			// If nothing is selected, or the item is not a Tupple, nothing is charted.
			if (filter == null)
				return;
			Int32 analysiskey = filter.Key.ToInteger();
			DateTime fromdate = txtFromDate.DateValue;
			DateTime todate = txtToDate.DateValue;
			String salesfilter = txtFilter.Value;
			Cursor = Cursors.WaitCursor;
			// For stock ABC and analysis text "By Month", the title is: Sales Analysis for stock
			// 'ABC' By Month.
			graphs1.Title = "Sales Analysis for stock '" + StockCode + "' " + filter?.Text;
			graphs1.DataSource = STOCK.GetSalesAnalysisData(StockCode, analysiskey, fromdate, todate, salesfilter);
			Cursor = Cursors.Default;
		}

		private void customWin1_QueryDatabase(object sender, Finder_Event e)
		{
		}
		#endregion

		#region Public properties

		public String StockCode
		{
			get { return _StockCode; }
			set
			{
				_StockCode = value;
				// Every assignment recharts, even when the code is unchanged.
				AnalyseStockSales();
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Designer components are released only on an explicit Dispose, not from the
				// finalizer.
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.bar1 = new DevComponents.DotNetBar.Bar();
			this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
			this.cboAnalysis = new DevComponents.DotNetBar.ComboBoxItem();
			this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
			this.ccFromDate = new DevComponents.DotNetBar.ControlContainerItem();
			this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
			this.ccToDate = new DevComponents.DotNetBar.ControlContainerItem();
			this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
			this.ccFilter = new DevComponents.DotNetBar.ControlContainerItem();
			this.controlContainerItem5 = new DevComponents.DotNetBar.ControlContainerItem();
			this.graphs1 = new NortaLor.Graphs();
			((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
			this.SuspendLayout();
			// 
			// bar1
			// 
			this.bar1.AntiAlias = true;
			this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.bar1.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.cboAnalysis,
            this.labelItem2,
            this.ccFromDate,
            this.labelItem3,
            this.ccToDate,
            this.labelItem4,
            this.ccFilter});
			this.bar1.Location = new System.Drawing.Point(0, 0);
			this.bar1.Name = "bar1";
			this.bar1.RoundCorners = false;
			this.bar1.Size = new System.Drawing.Size(907, 28);
			this.bar1.Stretch = true;
			this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.bar1.TabIndex = 3;
			this.bar1.TabStop = false;
			this.bar1.Text = "bar1";
			// 
			// labelItem1
			// 
			this.labelItem1.Name = "labelItem1";
			this.labelItem1.Text = "Analyse By";
			// 
			// cboAnalysis
			// 
			this.cboAnalysis.ComboWidth = 170;
			this.cboAnalysis.DropDownHeight = 106;
			this.cboAnalysis.ItemHeight = 17;
			this.cboAnalysis.Name = "cboAnalysis";
			// 
			// labelItem2
			// 
			this.labelItem2.Name = "labelItem2";
			this.labelItem2.Text = "From Date:";
			// 
			// ccFromDate
			// 
			this.ccFromDate.AllowItemResize = false;
			this.ccFromDate.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.ccFromDate.Name = "ccFromDate";
			// 
			// labelItem3
			// 
			this.labelItem3.Name = "labelItem3";
			this.labelItem3.Text = "To Date:";
			// 
			// ccToDate
			// 
			this.ccToDate.AllowItemResize = false;
			this.ccToDate.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.ccToDate.Name = "ccToDate";
			// 
			// labelItem4
			// 
			this.labelItem4.Name = "labelItem4";
			this.labelItem4.Text = "Sales Filter:";
			// 
			// ccFilter
			// 
			this.ccFilter.AllowItemResize = false;
			this.ccFilter.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.ccFilter.Name = "ccFilter";
			// 
			// controlContainerItem5
			// 
			this.controlContainerItem5.AllowItemResize = false;
			this.controlContainerItem5.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.controlContainerItem5.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem5.Name = "controlContainerItem5";
			// 
			// graphs1
			// 
			this.graphs1.BackColor = System.Drawing.Color.Transparent;
			this.graphs1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.Surface3D;
			this.graphs1.DataSource = null;
			this.graphs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.graphs1.LegendLocation = Infragistics.UltraChart.Shared.Styles.LegendLocation.Bottom;
			this.graphs1.LegendVisible = true;
			this.graphs1.Location = new System.Drawing.Point(0, 28);
			this.graphs1.Name = "graphs1";
			this.graphs1.Size = new System.Drawing.Size(907, 568);
			this.graphs1.TabIndex = 0;
			this.graphs1.Title = "";
			// 
			// Stock_Analysis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.graphs1);
			this.Controls.Add(this.bar1);
			this.Name = "Stock_Analysis";
			this.Size = new System.Drawing.Size(907, 596);
			((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion
    }
}
