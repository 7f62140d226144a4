/*
 * Shows stock records in a grid so the user can enter an order quantity for each line, and hands
 * the lines with a quantity above zero to the host through the CreateAnOrder event.
 * LoadStockRecords fills the grid from the campaign, the location, FromLocation and the supplier
 * account. It runs again whenever the campaign or location combo changes or a non-blank
 * SupplierAccount is assigned. The row-initialization handler keeps SelectedRows in step with
 * column 0, the quantity. SelectedCodes and SelectedQuantities read from SelectedRows. An optional
 * side panel lists the past year's sales per period for the first highlighted row.
 */
#region Using directives

using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Utilities;
using Library;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
#endregion

namespace NortaLor
{
	/// <summary>
	/// Summary description for Stock_AutoInsert.
	/// </summary>
	public class Stock_AutoInsert : System.Windows.Forms.UserControl
	{
		#region Members

		/// <summary>
		/// Required designer variable.
		/// </summary>
		/// 
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Supplies every data call here: locations, campaigns, the stock records, the dealer
		/// location and the database used for the sales summary.
		/// </summary>
		private Utilities.SalesOrderProcess sop = new SalesOrderProcess(true);
		private DevComponents.DotNetBar.Bar bar3;
		private DevComponents.DotNetBar.LabelItem labelItem2;
		private DevComponents.DotNetBar.ComboBoxItem cboCampaigns;
		private DevComponents.DotNetBar.LabelItem labelItem4;
		private DevComponents.DotNetBar.ComboBoxItem cboLocations;
		/// <summary>
		/// Passed unchanged to getAutoInsertData, so assign FromLocation before a load is triggered
		/// for it to take effect.
		/// </summary>
		private string froLocation =  "";
		/// <summary>
		/// Empty means no supplier account is in use, and the Load handler then applies the user's
		/// own location restriction instead of the dealer's.
		/// </summary>
		private string supplierAcct = "";
		private DevComponents.DotNetBar.ButtonItem btnCreate;
		private DevComponents.DotNetBar.CheckBoxItem chkShow;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdTrans;
		/// <summary>
		/// Stays -1 until the user picks a sort field. It is passed both to SortBy and to the
		/// letter-jump search, so both use the same column.
		/// </summary>
		private int UserSortIndex = -1;
		private Library.Alphabets alphabets1;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private Library.GridEditor gridEditor1;
		private DevComponents.DotNetBar.ComboBoxItem cboSort;
		private DevComponents.DotNetBar.ButtonItem btnClear;
		private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
		/// <summary>
		/// Rows whose quantity is above zero, in the order they were first seen. That order is the
		/// index pairing between SelectedCodes and SelectedQuantities.
		/// </summary>
		private List<Infragistics.Win.UltraWinGrid.UltraGridRow> SelectedRows = new List<UltraGridRow> ();
		private DevComponents.DotNetBar.ButtonItem btnSelected;
		private DevComponents.DotNetBar.ButtonItem btnSetSEL;
		private DevComponents.DotNetBar.TextBoxItem txtQty;
		private DevComponents.DotNetBar.ButtonItem btnClearSEL;
		private DevComponents.DotNetBar.ItemContainer itemContainer1;
		private DevComponents.DotNetBar.ButtonItem btnSetQty;

		#endregion

		#region Constructor, Dispose
		/// <summary>
		/// Handlers are attached only after InitializeComponent because the controls do not exist
		/// before it. The location combo's handler is attached later, in the Load handler.
		/// </summary>
		public Stock_AutoInsert()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			Load += new EventHandler(Stock_AutoInsert_Load);
			cboCampaigns.SelectedIndexChanged += new EventHandler(cboCampaigns_SelectedIndexChanged);
			alphabets1.AlphaButtonClicked += new EventHandler(alphabets1_AlphaButtonClicked);
			gridEditor1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(gridEditor1_InitializeRow);
			gridEditor1.InitializeLayout +=new InitializeLayoutEventHandler(gridEditor1_InitializeLayout);
			gridEditor1.RowSelectionChanged +=new EventHandler(gridEditor1_RowSelectionChanged);
			cboSort.SelectedIndexChanged +=new EventHandler(cboSort_SelectedIndexChanged);
			chkShow.CheckedChanged +=new CheckBoxChangeEventHandler(chkShow_CheckedChanged);
			contextMenuBar1.PopupOpen +=new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(contextMenuBar1_PopupOpen);
			txtQty.KeyDown +=new KeyEventHandler(TextBox_KeyDown);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Raised by btnCreate_Click after confirmation. SelectedRows is cleared only once the
        /// handler returns, so the handler can still read SelectedCodes, SelectedQuantities and
        /// SelectedLocation.
        /// </summary>
        public event System.EventHandler CreateAnOrder;

		private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
                btnSetQty.RaiseClick();
		}

		private void contextMenuBar1_PopupOpen(object sender, DevComponents.DotNetBar.PopupOpenEventArgs e)
		{
			// Cancels the popup when no rows are highlighted, because both of its commands act
			// only on highlighted rows.
			e.Cancel = (gridEditor1.Selected.Rows.Count <= 0);
		}

		private void gridEditor1_RowSelectionChanged(object sender, EventArgs e)
		{
			ShowSummaryPanel();
		}

        private void gridEditor1_AfterRowEntered(object sender, EventArgs e)
        {
        }

		private void chkShow_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
		{
			splitContainer1.Panel2Collapsed = !chkShow.Checked;
            ShowSummaryPanel();
        }

        /// <summary>
        /// Queries only while the panel is visible. With no rows highlighted it empties the summary
        /// grid; otherwise it uses column 1 of the first highlighted row as the stock code.
        /// </summary>
        private void ShowSummaryPanel()
        {
            if (!splitContainer1.Panel2Collapsed)
            {
                if (gridEditor1.Selected.Rows.Count == 0)
                {
                    grdTrans.DataSource = null;
                    return;
                }
                ShowSummary(gridEditor1.Selected.Rows[0].Cells[1].Value.ToString());
            }
		}
		private void cboSort_SelectedIndexChanged(object sender, EventArgs e)
		{
			UserSortIndex = cboSort.SelectedIndex;
			gridEditor1.SortBy(UserSortIndex);
		}

		private void gridEditor1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
            // Starts at 1 so column 0, the quantity, stays editable. Every other column is
            // read-only, and clicking it selects the row.
            for (int i = 1; i < e.Layout.Bands[0].Columns.Count; i++)
            {
                e.Layout.Bands[0].Columns[i].Width = 100;
                e.Layout.Bands[0].Columns[i].CellActivation = Activation.NoEdit;
                e.Layout.Bands[0].Columns[i].CellClickAction = CellClickAction.RowSelect;
            }
		}

		private void gridEditor1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
            // A quantity above zero highlights the row and records it once; the IndexOf check
            // stops repeat initializations from adding duplicates. Otherwise the row is dropped,
            // which does nothing if it was never recorded.
            if (e.Row.Cells[0].Value.ToInteger() > 0)
			{
				e.Row.Appearance.BackColor = Color.DarkBlue;
				e.Row.Appearance.ForeColor = Color.White;
				if (SelectedRows.IndexOf(e.Row) < 0)
					SelectedRows.Add(e.Row);
			}
			else
			{
				e.Row.Appearance.BackColor = Color.White;
				e.Row.Appearance.ForeColor = Color.Black;
				SelectedRows.Remove(e.Row);
			}
		}

		private void lvQty_ColumnSorted(object sender, Infragistics.Win.UltraWinListView.ColumnSortedEventArgs e)
		{
		}

		private void alphabets1_AlphaButtonClicked(object sender, EventArgs e)
		{
			gridEditor1.SelectNextRow(alphabets1.SelectedText, UserSortIndex);
		}

		private void lvQty_ItemExitingEditMode(object sender, Infragistics.Win.UltraWinListView.ItemExitingEditModeEventArgs e)
		{
			if (!SharedRoutines.IsNumeric(e.Editor.Value.ToString()))
				e.ApplyChanges = false;
			else
            {
                e.Editor.Value = Math.Round(Convert.ToDouble(e.Editor.Value), 0);
                if (e.Editor.Value.ToString() != "0")
                    e.Item.CheckState = CheckState.Checked;
                else
                    e.Item.CheckState = CheckState.Unchecked;
            }
		}

		private void lvQty_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
		{
			if (e.Item.CheckState == CheckState.Unchecked)
				e.Item.Value = "0";
			else
			{
				e.Item.Value = "1";
				e.Item.BeginEdit();
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// A blank or whitespace value is only stored. Any other value enables the location combo
		/// and reloads the grid at once.
		/// </summary>
		internal string SupplierAccount
		{
			get { return supplierAcct; }
			set
			{
				supplierAcct = value;
				if (!string.IsNullOrEmpty(supplierAcct.Trim()))
				{
					cboLocations.Enabled = true;
					LoadStockRecords();
				}
			}
		}
		public string FromLocation
		{
			get { return froLocation; }
			set { froLocation = value; }
		}
		/// <summary>
		/// Entry i holds column 1 of SelectedRows[i] and matches SelectedQuantities[i].
		/// </summary>
		public string[] SelectedCodes
		{
			get
			{
				string[] sortedCodes = new string[SelectedRows.Count];
				for (int i = 0; i < SelectedRows.Count; i++)
					sortedCodes[i] = SelectedRows[i].Cells[1].Value.ToString();

				return sortedCodes;
			}
		}
		public int [] SelectedQuantities
		{
			get
			{
				int[] selectedQtys = new int[SelectedRows.Count];
				for (int i = 0; i < SelectedRows.Count; i++)
                    selectedQtys[i] = SharedRoutines.ToInteger(SelectedRows[i].Cells[0].Value);
				return selectedQtys;
			}
		}
		public string SelectedLocation
		{
			get
			{
                if (cboLocations.SelectedItem != null)
                    return cboLocations.SelectedItem.ToString();
                else
                    return "";
			}
			// After Load, a change of selection here triggers a reload through the combo's
			// handler.
			set { cboLocations.SelectedItem = value; }
		}
		#endregion

		#region Campaings & Stock Records

		private void cboCampaigns_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadStockRecords();
		}
		/// <summary>
		/// Binds the new data set and rebuilds the sort list from its fields. When the list has
		/// more than two entries, setting index 2 fires cboSort_SelectedIndexChanged, which sorts
		/// by that field.
		/// </summary>
		private void LoadStockRecords()
		{
			Cursor = Cursors.WaitCursor;
			DataSet ds = sop.getAutoInsertData(cboCampaigns.SelectedItem, froLocation,
				cboLocations.SelectedItem, supplierAcct);
            gridEditor1.DataSource = ds;
			SharedDialogs.PopulateFields(cboSort, ds);
			if (cboSort.Items.Count > 2)
				cboSort.SelectedIndex = 2;

			Cursor = Cursors.Default;
		}
		#endregion

		#region Load
		private void Stock_AutoInsert_Load(object sender, EventArgs e)
		{
			SharedRoutines.PopulateCombo(sop.getLocations(), cboLocations);
			// Done before the default is applied, so the default or restricted location is looked
			// up among real entries only.
			if (cboLocations.Items.Count > 0) // remove blank
                cboLocations.Items.RemoveAt(0);

			cboLocations.SelectedItem = SharedRoutines.DefaultLocation;
			// is supplier connection
			string restrLocation = "";
			// With no supplier, the combo stays editable only when no location restriction
			// applies. With a supplier, the dealer's location is used, and the combo's enabled
			// state is left to the SupplierAccount setter.
			if (string.IsNullOrEmpty(supplierAcct))
			{
				restrLocation = SharedRoutines.RestrictLocation;
				cboLocations.Enabled = (restrLocation.Trim() == "");
			}
			else
				restrLocation = sop.ACCOUNT.getDealerLocation(supplierAcct);

			if (restrLocation.Trim() != "")
                cboLocations.SelectedItem = restrLocation;

			// Attached only after the starting location is chosen, so those selections trigger no
			// loads.
			cboLocations.SelectedIndexChanged += new EventHandler(cboCampaigns_SelectedIndexChanged);
			SharedRoutines.PopulateCombo(sop.getCampaigns(true), cboCampaigns);
            // Choosing the first campaign fires its handler, which performs the first load.
            if (cboCampaigns.Items.Count > 0)
                cboCampaigns.SelectedIndex = 0;
		}
		#endregion

		#region Summary

		private void chkShow_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Placeholders: {0} is the column list, {1} the table, {2} the stock code, {3} today and
		/// {4} the same day a year earlier. This gives one row per period in that window, newest
		/// first. Single quotes in the code are doubled, so O'Neil becomes 'O''Neil' in the query.
		/// </summary>
		private void ShowSummary(string stockCode)
		{
			string sql = @"Select {0} from {1} where DocType <= 2 and Type = 2 and Stock_Code = '{2}' and Date >= '{4}' and Date <= '{3}' group by Year, Period order by Year desc, Period desc";
			sql = string.Format(sql, "('Period ' + CONVERT(char(2), Period) + '/' + CONVERT(char(4), Year)) as [Period/Year], "
				+ "SUM(Stock_Qty) as Qty", "Sales_Trans", (stockCode ?? "").Replace("'", "''"), SharedRoutines.ToDateTimeSQL(System.DateTime.Today),
				SharedRoutines.ToDateTimeSQL(System.DateTime.Today.AddYears(-1)));
			DataSet dsResults = sop.DATABASE.GetRecordset(sql);
			grdTrans.DataSource = dsResults;

		}
		#endregion

		#region Create a sales order

		/// <summary>
		/// At least one row must have a quantity; otherwise the user is told and nothing is raised.
		/// </summary>
		private void btnCreate_Click(object sender, EventArgs e)
		{			
			if (SelectedRows.Count == 0)
			{
				ErrorLogger.Prompt("You must selected orders from the list below.");				
				return;
			}
			if (ErrorLogger.ConfirmTrue(string.Format("{0} lines selected.<br/><br/>... about to insert transaction lines. Proceed?", 
				SelectedRows.Count)))
            {
                try
                {
                    // Any exception from the handler, including the one raised when no handler is
                    // attached, is reported. The selection is then left in place.
                    CreateAnOrder(this, EventArgs.Empty);
                    ClearSelected();
                }
                catch (Exception ex) { Commons.CommonRoutines.HandleError(ex); }
            }
		}
		#endregion

		#region Clearing Selected
		private void btnClear_Click(object sender, EventArgs e)
		{
			if (ErrorLogger.ConfirmTrue("This action will remove all your order selections. Proceed?"))
			{
				ClearSelected();
			}
		}

		/// <summary>
		/// Each pass either drops the first row when its quantity is already zero, or sets that
		/// quantity to zero so the next pass drops it. If the row handler removes the row on that
		/// change, the next pass simply meets the following row. Either way the list shrinks to
		/// empty.
		/// </summary>
		private void ClearSelected()
		{
			while (SelectedRows.Count > 0)
			{
                if (SelectedRows[0].Cells[0].Value.ToInteger() == 0)
					SelectedRows.RemoveAt(0);
				else
					SelectedRows[0].Cells[0].Value = 0;
			}
		}

		/// <summary>
		/// Acts only on the rows highlighted in the grid and asks no confirmation, unlike
		/// btnClear_Click, which clears every recorded row.
		/// </summary>
		private void btnClearSEL_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < gridEditor1.Selected.Rows.Count; i++)
				gridEditor1.Selected.Rows[i].Cells[0].Value = 0;

		}

		/// <summary>
		/// A value of zero or below leaves the rows and the box unchanged. For example, "5" puts 5
		/// into column 0 of each highlighted row and resets the box to "1".
		/// </summary>
		private void btnSetQty_Click(object sender, EventArgs e)
		{
			int qty = ((BaseItem)txtQty).Text.ToInteger();
			if (qty > 0)
			{
				for (int i = 0; i < gridEditor1.Selected.Rows.Count; i++)
					gridEditor1.Selected.Rows[i].Cells[0].Value = qty;
                ((BaseItem)txtQty).Text = "1";
			}
		}

		#endregion

		#region InitializeComponent
		/// <summary>
		/// Panel2 starts collapsed, matching the unchecked summary checkbox. The grid's right-click
		/// menu is btnSelected, holding Set Quantity and Clear Quantity.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			this.bar3 = new DevComponents.DotNetBar.Bar();
			this.btnCreate = new DevComponents.DotNetBar.ButtonItem();
			this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
			this.cboCampaigns = new DevComponents.DotNetBar.ComboBoxItem();
			this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
			this.cboLocations = new DevComponents.DotNetBar.ComboBoxItem();
			this.cboSort = new DevComponents.DotNetBar.ComboBoxItem();
			this.btnClear = new DevComponents.DotNetBar.ButtonItem();
			this.chkShow = new DevComponents.DotNetBar.CheckBoxItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
			this.btnSelected = new DevComponents.DotNetBar.ButtonItem();
			this.btnSetSEL = new DevComponents.DotNetBar.ButtonItem();
			this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
			this.txtQty = new DevComponents.DotNetBar.TextBoxItem();
			this.btnSetQty = new DevComponents.DotNetBar.ButtonItem();
			this.btnClearSEL = new DevComponents.DotNetBar.ButtonItem();
			this.grdTrans = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.alphabets1 = new Library.Alphabets();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.gridEditor1 = new Library.GridEditor();
			((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTrans)).BeginInit();
			this.panelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// bar3
			// 
			this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
			this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCreate,
            this.labelItem2,
            this.cboCampaigns,
            this.labelItem4,
            this.cboLocations,
            this.cboSort,
            this.btnClear,
            this.chkShow});
			this.bar3.Location = new System.Drawing.Point(0, 0);
			this.bar3.Name = "bar3";
			this.bar3.Size = new System.Drawing.Size(787, 28);
			this.bar3.Stretch = true;
			this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.bar3.TabIndex = 3;
			this.bar3.TabStop = false;
			// 
			// btnCreate
			// 
			this.btnCreate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnCreate.ForeColor = System.Drawing.Color.Maroon;
			this.btnCreate.Image = global::NortaLor.Properties.Resources.Select;
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Text = "Create Order";
			this.btnCreate.Tooltip = "Generate an order using the ticked items.";
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// labelItem2
			// 
			this.labelItem2.BeginGroup = true;
			this.labelItem2.Name = "labelItem2";
			this.labelItem2.Text = "      Campaign:";
			// 
			// cboCampaigns
			// 
			this.cboCampaigns.DropDownHeight = 106;
			this.cboCampaigns.ItemHeight = 17;
			this.cboCampaigns.Name = "cboCampaigns";
			this.cboCampaigns.Stretch = true;
			// 
			// labelItem4
			// 
			this.labelItem4.Name = "labelItem4";
			this.labelItem4.Text = "Location:";
			// 
			// cboLocations
			// 
			this.cboLocations.DropDownHeight = 106;
			this.cboLocations.ItemHeight = 17;
			this.cboLocations.Name = "cboLocations";
			this.cboLocations.Stretch = true;
			// 
			// cboSort
			// 
			this.cboSort.AlwaysShowCaption = true;
			this.cboSort.Caption = "Sort by:";
			this.cboSort.ComboWidth = 120;
			this.cboSort.DropDownHeight = 106;
			this.cboSort.ItemHeight = 17;
			this.cboSort.Name = "cboSort";
			// 
			// btnClear
			// 
			this.btnClear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnClear.Image = global::NortaLor.Properties.Resources.clear;
			this.btnClear.Name = "btnClear";
			this.btnClear.Text = "Clear All Quantities";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// chkShow
			// 
			this.chkShow.BeginGroup = true;
			this.chkShow.Name = "chkShow";
			this.chkShow.Text = "Show Summaries";
			this.chkShow.Click += new System.EventHandler(this.chkShow_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.contextMenuBar1);
			this.splitContainer1.Panel1.Controls.Add(this.gridEditor1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.grdTrans);
			this.splitContainer1.Panel2Collapsed = true;
			this.splitContainer1.Size = new System.Drawing.Size(787, 454);
			this.splitContainer1.SplitterDistance = 598;
			this.splitContainer1.TabIndex = 4;
			// 
			// contextMenuBar1
			// 
			this.contextMenuBar1.AntiAlias = true;
			this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSelected});
			this.contextMenuBar1.Location = new System.Drawing.Point(193, 139);
			this.contextMenuBar1.Name = "contextMenuBar1";
			this.contextMenuBar1.Size = new System.Drawing.Size(188, 25);
			this.contextMenuBar1.Stretch = true;
			this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.contextMenuBar1.TabIndex = 7;
			this.contextMenuBar1.TabStop = false;
			this.contextMenuBar1.Text = "contextMenuBar1";
			// 
			// btnSelected
			// 
			this.btnSelected.AutoExpandOnClick = true;
			this.btnSelected.Name = "btnSelected";
			this.btnSelected.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSetSEL,
            this.btnClearSEL});
			this.btnSelected.Text = "buttonItem1";
			// 
			// btnSetSEL
			// 
			this.btnSetSEL.Name = "btnSetSEL";
			this.btnSetSEL.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
			this.btnSetSEL.Text = "Set Quantity";
			// 
			// itemContainer1
			// 
			this.itemContainer1.BackgroundStyle.Class = "";
			this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer1.Name = "itemContainer1";
			this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtQty,
            this.btnSetQty});
			// 
			// txtQty
			// 
			this.txtQty.Name = "txtQty";
			this.txtQty.Text = "1";
			this.txtQty.TextBoxWidth = 50;
			this.txtQty.WatermarkColor = System.Drawing.SystemColors.GrayText;
			// 
			// btnSetQty
			// 
			this.btnSetQty.Image = global::NortaLor.Properties.Resources.Select;
			this.btnSetQty.Name = "btnSetQty";
			this.btnSetQty.Text = "buttonItem1";
			this.btnSetQty.Click += new System.EventHandler(this.btnSetQty_Click);
			// 
			// btnClearSEL
			// 
			this.btnClearSEL.Name = "btnClearSEL";
			this.btnClearSEL.Text = "Clear Quantity";
			this.btnClearSEL.Click += new System.EventHandler(this.btnClearSEL_Click);
			// 
			// grdTrans
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.grdTrans.DisplayLayout.Appearance = appearance1;
			this.grdTrans.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdTrans.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.grdTrans.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdTrans.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.grdTrans.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdTrans.DisplayLayout.GroupByBox.Hidden = true;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdTrans.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.grdTrans.DisplayLayout.MaxColScrollRegions = 1;
			this.grdTrans.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grdTrans.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance8.BackColor = System.Drawing.SystemColors.Highlight;
			appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grdTrans.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			this.grdTrans.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdTrans.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdTrans.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.grdTrans.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			this.grdTrans.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.grdTrans.DisplayLayout.Override.CellAppearance = appearance10;
			this.grdTrans.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdTrans.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			this.grdTrans.DisplayLayout.Override.CellPadding = 0;
			appearance11.BackColor = System.Drawing.SystemColors.Control;
			appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance11.BorderColor = System.Drawing.SystemColors.Window;
			this.grdTrans.DisplayLayout.Override.GroupByRowAppearance = appearance11;
			appearance14.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance14.TextHAlignAsString = "Left";
			this.grdTrans.DisplayLayout.Override.HeaderAppearance = appearance14;
			this.grdTrans.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdTrans.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
			this.grdTrans.DisplayLayout.Override.RowAppearance = appearance13;
			appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.grdTrans.DisplayLayout.Override.RowSelectorAppearance = appearance12;
			this.grdTrans.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.grdTrans.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grdTrans.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
			this.grdTrans.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.grdTrans.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grdTrans.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.grdTrans.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdTrans.Location = new System.Drawing.Point(0, 0);
			this.grdTrans.Name = "grdTrans";
			this.grdTrans.Size = new System.Drawing.Size(96, 100);
			this.grdTrans.TabIndex = 3;
			this.grdTrans.Text = "ultraGrid1";
			// 
			// alphabets1
			// 
			this.alphabets1.BackColor = System.Drawing.Color.Transparent;
			this.alphabets1.Dock = System.Windows.Forms.DockStyle.Top;
			this.alphabets1.Location = new System.Drawing.Point(0, 28);
			this.alphabets1.Name = "alphabets1";
			this.alphabets1.ShowAlphabets = true;
			this.alphabets1.Size = new System.Drawing.Size(787, 22);
			this.alphabets1.TabIndex = 5;
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx1.Controls.Add(this.splitContainer1);
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx1.Location = new System.Drawing.Point(0, 50);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(787, 454);
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 6;
			// 
			// gridEditor1
			// 
			this.gridEditor1.BackColor = System.Drawing.Color.Transparent;
			this.gridEditor1.CanAddNewRow = false;
			this.gridEditor1.CanDeleteRow = false;
			this.gridEditor1.ColumnHeaders = new EventClasses.ColumnHeader[0];
			this.gridEditor1.ColumnOverrides = new Library.GridEditorColumn[0];
			this.contextMenuBar1.SetContextMenuEx(this.gridEditor1, this.btnSelected);
			this.gridEditor1.DataSource = null;
			this.gridEditor1.DataTableName = "";
			this.gridEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridEditor1.DocumentTitle = "";
			this.gridEditor1.FooterVisible = false;
			this.gridEditor1.HideHorizontalScroll = false;
			this.gridEditor1.HideVerticalScroll = false;
			this.gridEditor1.Location = new System.Drawing.Point(0, 0);
			this.gridEditor1.Name = "gridEditor1";
			this.gridEditor1.Size = new System.Drawing.Size(787, 454);
			this.gridEditor1.TabIndex = 0;
			// 
			// Stock_AutoInsert
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panelEx1);
			this.Controls.Add(this.alphabets1);
			this.Controls.Add(this.bar3);
			this.Name = "Stock_AutoInsert";
			this.Size = new System.Drawing.Size(787, 504);
			((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTrans)).EndInit();
			this.panelEx1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
