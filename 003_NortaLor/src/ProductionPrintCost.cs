/*
 * A three-page wizard control that lets the user narrow a print-cost calculation and pick one
 * result. The constructor fills the five lookup combos and the print-charge options, and Load
 * fills the header and preselects the combos from the profile record. Profile_ID, ParentStock and
 * ChildStock are read by Load, so they must be set first. Next and Back move between tabs through
 * SwapScreen. Reaching the last page builds a filter from the checked boxes, shows
 * ComputePrintCost's result in the grid and preselects its cheapest row. Ok raises AfterSelection
 * with the chosen row and closes the host form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;
using Library;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Infragistics.Win;
using Commons;


namespace NortaLor
{
	public class ProductionPrintCost : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Backing delegate for AfterSelection, which btnOk_Click invokes directly.
		/// </summary>
		private System.EventHandler<EventClasses.Tupple> afterSelection;
		private Utilities.Production prod = new Utilities.Production();
		private int profileID;
		private string parentCode = "";
		private string formCode = "";
		private int formID;
		private System.ComponentModel.IContainer components;

		
		private UltraTabControl tabSections;

		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageControl1;
		private UltraTabPageControl ultraTabPageControl2;
		private PanelEx panelEx1;
		private LabelX lblHeader;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraButton btnNext;
		private Infragistics.Win.Misc.UltraButton btnBack;
		private Infragistics.Win.Misc.UltraButton btnClose;
		private GroupPanel groupPanel1;
		private Library.EntryPack chkSizes;
		private Library.EntryPack cboSizes;
		private Library.EntryPack chkPress;
		private Library.EntryPack cboPress;
		private Library.EntryPack chkType;
		private Library.EntryPack cboType;
		private Library.EntryPack chkBind;
		private Library.EntryPack cboBind;
		private Library.EntryPack chkColor;
		private Library.EntryPack cboColor;
		//
		// update 7/25/2013: Following the intro of the new GANG Press printing feature,the client wishes to support the property of Type Of Print Charge (either Per Copy or Per Item).
		//
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optPrnChg;
		private LabelX labelX2;
		private UltraTabPageControl ultraTabPageControl3;
		private GridReport gridReport1;
		/// <summary>
		/// Both accessors combine or remove the handler, then swap it in only if the field still
		/// holds the delegate they read, retrying otherwise, so simultaneous subscriptions do not
		/// overwrite each other.
		/// </summary>
		public event System.EventHandler<Tupple> AfterSelection
		{
			add
			{
				EventHandler<Tupple> eventHandler = this.afterSelection;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<EventClasses.Tupple>)System.Delegate.Combine(original, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<Tupple>>(ref this.afterSelection, updated, original);
				}
				while (eventHandler != original);
			}
			remove
			{
				EventHandler<Tupple> eventHandler = this.afterSelection;
				EventHandler<Tupple> original;
				do
				{
					original = eventHandler;
					EventHandler<Tupple> updated = (EventHandler<EventClasses.Tupple>)System.Delegate.Remove(original, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<Tupple>>(ref this.afterSelection, updated, original);
				}
				while (eventHandler != original);
			}
		}

		public ProductionPrintCost()
		{
			this.InitializeComponent();

			SharedDialogs.PopulateCombo(prod.getBindingTypes(),cboBind);
			SharedDialogs.PopulateCombo(prod.getPaperSizes(),cboSizes);
			SharedDialogs.PopulateCombo(prod.getPaperTypes(),cboType);
			SharedDialogs.PopulateCombo(prod.getPressTypes(),cboPress);
			SharedDialogs.PopulateCombo(prod.getTextColors(),cboColor);
            //
            // update 7/25/2013: Following the intro of the new GANG Press printing feature,
            // the client wishes to support the property of Type Of Print Charge 
            // (either Per Copy or Per Item).
            //

            DataSet prdTypes = prod.getPrintChargeTypes();
			// A null DataSet, no tables or no rows leaves the option set empty with nothing
			// checked.
			if (prdTypes != null)
			{
				if (prdTypes.Tables.Count > 0)
				{
                    if (prdTypes.Tables[0].Rows.Count > 0)
					{
                        foreach (DataRow dr in prdTypes.Tables[0].Rows)
						{
                            // Column 0 becomes the item's data value and column 1 its display
                            // text. After the loop, the first row becomes the default choice.
                            this.optPrnChg.Items.Add(dr[0], dr[1].ToString());
                        }

                        optPrnChg.CheckedIndex = 0;
                    }
                }
			}
		}

		private void ProductionPrintCost_Load(object sender, System.EventArgs e)
		{
			// The designer text of lblHeader is used as a format string: the first argument is the
			// form name for formID, the second the project title for parentCode.
			this.lblHeader.Text = string.Format(this.lblHeader.Text,prod.STOCK.getProductFormName(this.formID),prod.getProjectTitle(this.parentCode));

			// With no profile record the combos keep their empty designer values.
			DataRow drTemp = prod.getProfileRecord(this.profileID);
			if (drTemp != null)
			{
				this.cboSizes.Value = drTemp["Text_Format"].ToString();
				this.cboBind.Value = drTemp["BindType"].ToString();
				this.cboColor.Value = drTemp["Text_Color"].ToString();
				this.cboPress.Value = drTemp["PressType"].ToString();
				this.cboType.Value = drTemp["PaperType"].ToString();
			}

			//set default form button
			if (this.FindForm() != null)
				this.FindForm().AcceptButton = this.btnNext; 
		}

		public int Profile_ID
		{
			set 
			{
				this.profileID = value;
			}
		}
		
		public string ParentStock
		{
			set
			{
				this.parentCode = value;
			}
		}

		/// <summary>
		/// Setting this also resolves formID through getCoverType, which the header in Load depends
		/// on.
		/// </summary>
		public string ChildStock
		{
			set
			{
				this.formCode = value;
				this.CoverFormID = prod.STOCK.getCoverType(this.formCode);
			}
		}

		int CoverFormID
		{
			set
			{
				this.formID = value;
			}
		}

		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
		}

		/// <summary>
		/// SwapScreen's result overrides the Back state it set itself. With three tabs, going back
		/// from index 2 lands on 1 and returns true, while going back from 1 lands on 0 and returns
		/// false.
		/// </summary>
		private void btnBack_Click(object sender, System.EventArgs e)
		{
			this.btnBack.Enabled = this.SwapScreen(-1);
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			try
			{
				// From index 0 Next lands on 1 and returns true. From index 1 it lands on 2, the
				// last page, and returns false, which triggers the calculation below.
				this.btnNext.Enabled = this.SwapScreen(1);

				//if last page show results
				if (!this.btnNext.Enabled)
				{
					string filter = this.SelectedFilter;

					//
					// update 7/25/2013: Following the intro of the new GANG Press printing feature,
					// the client wishes to support the property of Type Of Print Charge 
					// (either Per Copy or Per Item).
					//
					DataSet result = prod.ComputePrintCost(parentCode ,formCode ,profileID ,this.optPrnChg.Value.ToString() ,filter);
					this.gridReport1.DataSource = result;
					if (result != null)
					{
						if (result.Tables.Count > 0)
						{
							if (result.Tables[0].Rows.Count > 0)
							{
								// Picks the row with the lowest positive value in column 2,
								// skipping zero or negative costs. For example, costs 0, 12.5 and
								// 8 select row index 2. If no cost is positive, pointer stays -1.
								double tempVal = double.MaxValue;
								int pointer = -1;
								foreach (DataRow dr in result.Tables[0].Rows)
								{
									if (Convert.ToDouble(dr[2]) > 0)
									{
										if (Convert.ToDouble(dr[2]) < tempVal)
										{
											tempVal = Convert.ToDouble(dr[2]);
											pointer = result.Tables[0].Rows.IndexOf(dr);
										}
									}
								}
								this.gridReport1.SelectedIndex = pointer;
							}
						}
					}

					
				}
				
			}
			catch (Exception err)
			{
				// Errors from the calculation or from converting cost cells end up here instead of
				// escaping the click handler.
				CommonRoutines.HandleError(err,false);
			}
		}

		private string SelectedFilter
		{
			get
			{
				// Each checked box appends a clause beginning with " And", and an unchecked box
				// adds nothing. If all are unchecked the filter is empty. For example, Binding
				// "Saddle" and Color "Black" give " And Binding = 'Saddle' And Color = 'Black'".
				string filter = "";

				if (this.chkBind.BooleanValue)
				{
					filter += " And Binding = '" + FilterValue(this.cboBind.Value) + "'";
				}
				if (this.chkColor.BooleanValue)
				{
					filter += " And Color = '" + FilterValue(this.cboColor.Value) + "'";
				}
				if (this.chkPress.BooleanValue)
				{
					filter += " And Press_Type = '" + FilterValue(this.cboPress.Value) + "'";
				}
				if (this.chkSizes.BooleanValue)
				{
					filter += " And Format = '" + FilterValue(this.cboSizes.Value) + "'";
				}
				if (this.chkType.BooleanValue)
				{
					filter += " And Paper = '" + FilterValue(this.cboType.Value) + "'"; 
				}

				return filter;
			}
		}

		/// <summary>
		/// Doubles single quotes so the value stays inside its quoted literal, turning O'Neil into
		/// O''Neil. A null value becomes an empty string.
		/// </summary>
		private static string FilterValue(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// An out-of-range target leaves the current tab and buttons unchanged. The return value is
		/// true only for a strictly inner page, which with three tabs means index 1 alone.
		/// </summary>
		private bool SwapScreen(int disp)
		{
			int index = this.tabSections.SelectedTab.Index + disp;

			//determine direction
			if (index >= 0)
			{
				if (index < this.tabSections.Tabs.Count)
				{
					tabSections.Tabs[index].Selected = true;
					this.btnNext.Enabled = (index < this.tabSections.Tabs.Count - 1);
					this.btnBack.Enabled = (index > 0);
					// Ok is enabled only on the last page, and the host form's default button
					// switches from Next to Ok there.
					this.btnOk.Enabled = (index == this.tabSections.Tabs.Count - 1);

					//update default button
					if (this.FindForm() != null)
						this.FindForm().AcceptButton = (this.btnNext.Enabled ? this.btnNext : this.btnOk); 
				}
			}
			
			//return true if succesful
			if ((index > 0) && (index < this.tabSections.Tabs.Count - 1))
				return true;
			else
				return false;
		
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			if (this.FindForm() != null)
				this.FindForm().Close();
		}

		/// <summary>
		/// Nothing happens without a selected row. Cell 0 and the text of cell 1 are passed on
		/// before the form closes.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (this.gridReport1.SelectedRow != null)
			{
				if (this.afterSelection != null)
					this.afterSelection(this, new Tupple(this.gridReport1.SelectedRow.Cells[0].Value,this.gridReport1.SelectedRow.Cells[1].Value.ToString()));

				if (this.FindForm() != null)
					this.FindForm().Close();
			}
		}

		/// <summary>
		/// Reads column 2, the same cost column used to preselect the cheapest row. Returns an
		/// empty string when no row is selected.
		/// </summary>
		internal string SelectedCost
		{
			get
			{
				if (this.gridReport1.SelectedRow != null)
					return this.gridReport1.SelectedRow.Cells[2].Value.ToString();
				else
					return "";
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Tabs are added in the order options, charge type, result grid, and
		/// SwapScreen relies on this order. The grid hides the ID column, and Ok and Back start
		/// disabled.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionPrintCost));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			UltraTab ultraTab1 = new UltraTab();
			UltraTab ultraTab2 = new UltraTab();
			UltraTab ultraTab3 = new UltraTab();
			this.ultraTabPageControl1 = new UltraTabPageControl();
			this.groupPanel1 = new GroupPanel();
			this.cboPress = new Library.EntryPack();
			this.chkPress = new Library.EntryPack();
			this.cboColor = new Library.EntryPack();
			this.chkColor = new Library.EntryPack();
			this.cboType = new Library.EntryPack();
			this.chkType = new Library.EntryPack();
			this.cboBind = new Library.EntryPack();
			this.chkBind = new Library.EntryPack();
			this.cboSizes = new Library.EntryPack();
			this.chkSizes = new Library.EntryPack();
			this.ultraTabPageControl2 = new UltraTabPageControl();
			this.labelX2 = new LabelX();
			this.optPrnChg = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraTabPageControl3 = new UltraTabPageControl();
			this.gridReport1 = new Library.GridReport();
			this.tabSections = new UltraTabControl();
			this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
			this.panelEx1 = new PanelEx();
			this.lblHeader = new LabelX();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.btnNext = new Infragistics.Win.Misc.UltraButton();
			this.btnBack = new Infragistics.Win.Misc.UltraButton();
			this.btnClose = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl1.SuspendLayout();
			this.groupPanel1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.optPrnChg.BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			this.tabSections.BeginInit();
			this.tabSections.SuspendLayout();
			this.panelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.groupPanel1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(443, 239);
			// 
			// groupPanel1
			// 
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.cboPress);
			this.groupPanel1.Controls.Add(this.chkPress);
			this.groupPanel1.Controls.Add(this.cboColor);
			this.groupPanel1.Controls.Add(this.chkColor);
			this.groupPanel1.Controls.Add(this.cboType);
			this.groupPanel1.Controls.Add(this.chkType);
			this.groupPanel1.Controls.Add(this.cboBind);
			this.groupPanel1.Controls.Add(this.chkBind);
			this.groupPanel1.Controls.Add(this.cboSizes);
			this.groupPanel1.Controls.Add(this.chkSizes);
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel1.Location = new System.Drawing.Point(0, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(443, 239);
			// 
			// 
			// 
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.TabIndex = 0;
			this.groupPanel1.Text = "Profile Options";
			// 
			// cboPress
			// 
			this.cboPress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboPress.BackColor = System.Drawing.Color.Transparent;
			this.cboPress.CheckList = false;
			this.cboPress.Customizable = false;
			this.cboPress.DataFieldName = "";
			this.cboPress.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.cboPress.DataTableName = "";
			this.cboPress.DecimalPlaces = 2;
			this.cboPress.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboPress.EditorLeftMargin = 91;
			this.cboPress.EditorTopMargin = 15;
			this.cboPress.FieldType = InputPrompt.EntryType.ComboList;
			this.cboPress.FileFilter = "All File (*.*)|*.*";
			this.cboPress.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
			this.cboPress.FinderCriteriaFieldNames = null;
			this.cboPress.FinderType = EventClasses.FinderPadType.None;
			this.cboPress.InitialFolder = "C:\\";
			this.cboPress.Key = null;
			this.cboPress.LabelText = "For this Paper Size:";
			this.cboPress.LabelVisible = false;
			this.cboPress.ListColumnSortable = false;
			this.cboPress.ListColumnTitle = "";
			this.cboPress.Location = new System.Drawing.Point(180, 124);
			this.cboPress.LookupCanCreate = false;
			this.cboPress.LookupField1 = "";
			this.cboPress.LookupField2 = "";
			this.cboPress.LookupFilter = "";
			this.cboPress.LookupOtherFields = null;
			this.cboPress.LookupTable = "";
			this.cboPress.MaximumLength = 50;
			this.cboPress.MultiLineText = false;
			this.cboPress.Name = "cboPress";
			this.cboPress.NumericMask = "";
			this.cboPress.NumericMaximum = ((long)(2147483647));
			this.cboPress.NumericMinimum = ((long)(-2147483647));
			this.cboPress.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboPress.Orientation = Library.Orientation.Horizontal;
			this.cboPress.ReadOnly = false;
			this.cboPress.SelectedIndex = -1;
			this.cboPress.Size = new System.Drawing.Size(254, 21);
			this.cboPress.TabIndex = 9;
			this.cboPress.TooltipText = "";
			this.cboPress.Value = "";
			// 
			// chkPress
			// 
			this.chkPress.BackColor = System.Drawing.Color.Transparent;
			this.chkPress.CheckList = false;
			this.chkPress.Customizable = false;
			this.chkPress.DataFieldName = "";
			this.chkPress.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.chkPress.DataTableName = "";
			this.chkPress.DecimalPlaces = 2;
			this.chkPress.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.chkPress.EditorLeftMargin = 91;
			this.chkPress.EditorTopMargin = 15;
			this.chkPress.FieldType = InputPrompt.EntryType.Boolean;
			this.chkPress.FileFilter = "All File (*.*)|*.*";
			this.chkPress.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
			this.chkPress.FinderCriteriaFieldNames = null;
			this.chkPress.FinderType = EventClasses.FinderPadType.None;
			this.chkPress.InitialFolder = "C:\\";
			this.chkPress.Key = null;
			this.chkPress.LabelText = "For this Type of Press:";
			this.chkPress.LabelVisible = false;
			this.chkPress.ListColumnSortable = false;
			this.chkPress.ListColumnTitle = "";
			this.chkPress.Location = new System.Drawing.Point(12, 124);
			this.chkPress.LookupCanCreate = false;
			this.chkPress.LookupField1 = "";
			this.chkPress.LookupField2 = "";
			this.chkPress.LookupFilter = "";
			this.chkPress.LookupOtherFields = null;
			this.chkPress.LookupTable = "";
			this.chkPress.MaximumLength = 50;
			this.chkPress.MultiLineText = false;
			this.chkPress.Name = "chkPress";
			this.chkPress.NumericMask = "";
			this.chkPress.NumericMaximum = ((long)(2147483647));
			this.chkPress.NumericMinimum = ((long)(-2147483647));
			this.chkPress.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.chkPress.Orientation = Library.Orientation.Horizontal;
			this.chkPress.ReadOnly = false;
			this.chkPress.SelectedIndex = -1;
			this.chkPress.Size = new System.Drawing.Size(162, 21);
			this.chkPress.TabIndex = 8;
			this.chkPress.TooltipText = "";
			this.chkPress.Value = "True";
			// 
			// cboColor
			// 
			this.cboColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboColor.BackColor = System.Drawing.Color.Transparent;
			this.cboColor.CheckList = false;
			this.cboColor.Customizable = false;
			this.cboColor.DataFieldName = "";
			this.cboColor.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.cboColor.DataTableName = "";
			this.cboColor.DecimalPlaces = 2;
			this.cboColor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboColor.EditorLeftMargin = 91;
			this.cboColor.EditorTopMargin = 15;
			this.cboColor.FieldType = InputPrompt.EntryType.ComboList;
			this.cboColor.FileFilter = "All File (*.*)|*.*";
			this.cboColor.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
			this.cboColor.FinderCriteriaFieldNames = null;
			this.cboColor.FinderType = EventClasses.FinderPadType.None;
			this.cboColor.InitialFolder = "C:\\";
			this.cboColor.Key = null;
			this.cboColor.LabelText = "For this Paper Size:";
			this.cboColor.LabelVisible = false;
			this.cboColor.ListColumnSortable = false;
			this.cboColor.ListColumnTitle = "";
			this.cboColor.Location = new System.Drawing.Point(180, 97);
			this.cboColor.LookupCanCreate = false;
			this.cboColor.LookupField1 = "";
			this.cboColor.LookupField2 = "";
			this.cboColor.LookupFilter = "";
			this.cboColor.LookupOtherFields = null;
			this.cboColor.LookupTable = "";
			this.cboColor.MaximumLength = 50;
			this.cboColor.MultiLineText = false;
			this.cboColor.Name = "cboColor";
			this.cboColor.NumericMask = "";
			this.cboColor.NumericMaximum = ((long)(2147483647));
			this.cboColor.NumericMinimum = ((long)(-2147483647));
			this.cboColor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboColor.Orientation = Library.Orientation.Horizontal;
			this.cboColor.ReadOnly = false;
			this.cboColor.SelectedIndex = -1;
			this.cboColor.Size = new System.Drawing.Size(254, 21);
			this.cboColor.TabIndex = 7;
			this.cboColor.TooltipText = "";
			this.cboColor.Value = "";
			// 
			// chkColor
			// 
			this.chkColor.BackColor = System.Drawing.Color.Transparent;
			this.chkColor.CheckList = false;
			this.chkColor.Customizable = false;
			this.chkColor.DataFieldName = "";
			this.chkColor.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.chkColor.DataTableName = "";
			this.chkColor.DecimalPlaces = 2;
			this.chkColor.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.chkColor.EditorLeftMargin = 91;
			this.chkColor.EditorTopMargin = 15;
			this.chkColor.FieldType = InputPrompt.EntryType.Boolean;
			this.chkColor.FileFilter = "All File (*.*)|*.*";
			this.chkColor.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
			this.chkColor.FinderCriteriaFieldNames = null;
			this.chkColor.FinderType = EventClasses.FinderPadType.None;
			this.chkColor.InitialFolder = "C:\\";
			this.chkColor.Key = null;
			this.chkColor.LabelText = "For this Text Color:";
			this.chkColor.LabelVisible = false;
			this.chkColor.ListColumnSortable = false;
			this.chkColor.ListColumnTitle = "";
			this.chkColor.Location = new System.Drawing.Point(12, 97);
			this.chkColor.LookupCanCreate = false;
			this.chkColor.LookupField1 = "";
			this.chkColor.LookupField2 = "";
			this.chkColor.LookupFilter = "";
			this.chkColor.LookupOtherFields = null;
			this.chkColor.LookupTable = "";
			this.chkColor.MaximumLength = 50;
			this.chkColor.MultiLineText = false;
			this.chkColor.Name = "chkColor";
			this.chkColor.NumericMask = "";
			this.chkColor.NumericMaximum = ((long)(2147483647));
			this.chkColor.NumericMinimum = ((long)(-2147483647));
			this.chkColor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.chkColor.Orientation = Library.Orientation.Horizontal;
			this.chkColor.ReadOnly = false;
			this.chkColor.SelectedIndex = -1;
			this.chkColor.Size = new System.Drawing.Size(162, 21);
			this.chkColor.TabIndex = 6;
			this.chkColor.TooltipText = "";
			this.chkColor.Value = "True";
			// 
			// cboType
			// 
			this.cboType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboType.BackColor = System.Drawing.Color.Transparent;
			this.cboType.CheckList = false;
			this.cboType.Customizable = false;
			this.cboType.DataFieldName = "";
			this.cboType.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.cboType.DataTableName = "";
			this.cboType.DecimalPlaces = 2;
			this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboType.EditorLeftMargin = 91;
			this.cboType.EditorTopMargin = 15;
			this.cboType.FieldType = InputPrompt.EntryType.ComboList;
			this.cboType.FileFilter = "All File (*.*)|*.*";
			this.cboType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
			this.cboType.FinderCriteriaFieldNames = null;
			this.cboType.FinderType = EventClasses.FinderPadType.None;
			this.cboType.InitialFolder = "C:\\";
			this.cboType.Key = null;
			this.cboType.LabelText = "For this Paper Size:";
			this.cboType.LabelVisible = false;
			this.cboType.ListColumnSortable = false;
			this.cboType.ListColumnTitle = "";
			this.cboType.Location = new System.Drawing.Point(180, 70);
			this.cboType.LookupCanCreate = false;
			this.cboType.LookupField1 = "";
			this.cboType.LookupField2 = "";
			this.cboType.LookupFilter = "";
			this.cboType.LookupOtherFields = null;
			this.cboType.LookupTable = "";
			this.cboType.MaximumLength = 50;
			this.cboType.MultiLineText = false;
			this.cboType.Name = "cboType";
			this.cboType.NumericMask = "";
			this.cboType.NumericMaximum = ((long)(2147483647));
			this.cboType.NumericMinimum = ((long)(-2147483647));
			this.cboType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboType.Orientation = Library.Orientation.Horizontal;
			this.cboType.ReadOnly = false;
			this.cboType.SelectedIndex = -1;
			this.cboType.Size = new System.Drawing.Size(254, 21);
			this.cboType.TabIndex = 5;
			this.cboType.TooltipText = "";
			this.cboType.Value = "";
			// 
			// chkType
			// 
			this.chkType.BackColor = System.Drawing.Color.Transparent;
			this.chkType.CheckList = false;
			this.chkType.Customizable = false;
			this.chkType.DataFieldName = "";
			this.chkType.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.chkType.DataTableName = "";
			this.chkType.DecimalPlaces = 2;
			this.chkType.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.chkType.EditorLeftMargin = 91;
			this.chkType.EditorTopMargin = 15;
			this.chkType.FieldType = InputPrompt.EntryType.Boolean;
			this.chkType.FileFilter = "All File (*.*)|*.*";
			this.chkType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
			this.chkType.FinderCriteriaFieldNames = null;
			this.chkType.FinderType = EventClasses.FinderPadType.None;
			this.chkType.InitialFolder = "C:\\";
			this.chkType.Key = null;
			this.chkType.LabelText = "For this Paper Type:";
			this.chkType.LabelVisible = false;
			this.chkType.ListColumnSortable = false;
			this.chkType.ListColumnTitle = "";
			this.chkType.Location = new System.Drawing.Point(12, 70);
			this.chkType.LookupCanCreate = false;
			this.chkType.LookupField1 = "";
			this.chkType.LookupField2 = "";
			this.chkType.LookupFilter = "";
			this.chkType.LookupOtherFields = null;
			this.chkType.LookupTable = "";
			this.chkType.MaximumLength = 50;
			this.chkType.MultiLineText = false;
			this.chkType.Name = "chkType";
			this.chkType.NumericMask = "";
			this.chkType.NumericMaximum = ((long)(2147483647));
			this.chkType.NumericMinimum = ((long)(-2147483647));
			this.chkType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.chkType.Orientation = Library.Orientation.Horizontal;
			this.chkType.ReadOnly = false;
			this.chkType.SelectedIndex = -1;
			this.chkType.Size = new System.Drawing.Size(162, 21);
			this.chkType.TabIndex = 4;
			this.chkType.TooltipText = "";
			this.chkType.Value = "True";
			// 
			// cboBind
			// 
			this.cboBind.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboBind.BackColor = System.Drawing.Color.Transparent;
			this.cboBind.CheckList = false;
			this.cboBind.Customizable = false;
			this.cboBind.DataFieldName = "";
			this.cboBind.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.cboBind.DataTableName = "";
			this.cboBind.DecimalPlaces = 2;
			this.cboBind.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboBind.EditorLeftMargin = 91;
			this.cboBind.EditorTopMargin = 15;
			this.cboBind.FieldType = InputPrompt.EntryType.ComboList;
			this.cboBind.FileFilter = "All File (*.*)|*.*";
			this.cboBind.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
			this.cboBind.FinderCriteriaFieldNames = null;
			this.cboBind.FinderType = EventClasses.FinderPadType.None;
			this.cboBind.InitialFolder = "C:\\";
			this.cboBind.Key = null;
			this.cboBind.LabelText = "For this Paper Size:";
			this.cboBind.LabelVisible = false;
			this.cboBind.ListColumnSortable = false;
			this.cboBind.ListColumnTitle = "";
			this.cboBind.Location = new System.Drawing.Point(180, 43);
			this.cboBind.LookupCanCreate = false;
			this.cboBind.LookupField1 = "";
			this.cboBind.LookupField2 = "";
			this.cboBind.LookupFilter = "";
			this.cboBind.LookupOtherFields = null;
			this.cboBind.LookupTable = "";
			this.cboBind.MaximumLength = 50;
			this.cboBind.MultiLineText = false;
			this.cboBind.Name = "cboBind";
			this.cboBind.NumericMask = "";
			this.cboBind.NumericMaximum = ((long)(2147483647));
			this.cboBind.NumericMinimum = ((long)(-2147483647));
			this.cboBind.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboBind.Orientation = Library.Orientation.Horizontal;
			this.cboBind.ReadOnly = false;
			this.cboBind.SelectedIndex = -1;
			this.cboBind.Size = new System.Drawing.Size(254, 21);
			this.cboBind.TabIndex = 3;
			this.cboBind.TooltipText = "";
			this.cboBind.Value = "";
			// 
			// chkBind
			// 
			this.chkBind.BackColor = System.Drawing.Color.Transparent;
			this.chkBind.CheckList = false;
			this.chkBind.Customizable = false;
			this.chkBind.DataFieldName = "";
			this.chkBind.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.chkBind.DataTableName = "";
			this.chkBind.DecimalPlaces = 2;
			this.chkBind.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.chkBind.EditorLeftMargin = 91;
			this.chkBind.EditorTopMargin = 15;
			this.chkBind.FieldType = InputPrompt.EntryType.Boolean;
			this.chkBind.FileFilter = "All File (*.*)|*.*";
			this.chkBind.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
			this.chkBind.FinderCriteriaFieldNames = null;
			this.chkBind.FinderType = EventClasses.FinderPadType.None;
			this.chkBind.InitialFolder = "C:\\";
			this.chkBind.Key = null;
			this.chkBind.LabelText = "For this Type of Binding:";
			this.chkBind.LabelVisible = false;
			this.chkBind.ListColumnSortable = false;
			this.chkBind.ListColumnTitle = "";
			this.chkBind.Location = new System.Drawing.Point(12, 43);
			this.chkBind.LookupCanCreate = false;
			this.chkBind.LookupField1 = "";
			this.chkBind.LookupField2 = "";
			this.chkBind.LookupFilter = "";
			this.chkBind.LookupOtherFields = null;
			this.chkBind.LookupTable = "";
			this.chkBind.MaximumLength = 50;
			this.chkBind.MultiLineText = false;
			this.chkBind.Name = "chkBind";
			this.chkBind.NumericMask = "";
			this.chkBind.NumericMaximum = ((long)(2147483647));
			this.chkBind.NumericMinimum = ((long)(-2147483647));
			this.chkBind.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.chkBind.Orientation = Library.Orientation.Horizontal;
			this.chkBind.ReadOnly = false;
			this.chkBind.SelectedIndex = -1;
			this.chkBind.Size = new System.Drawing.Size(162, 21);
			this.chkBind.TabIndex = 2;
			this.chkBind.TooltipText = "";
			this.chkBind.Value = "True";
			// 
			// cboSizes
			// 
			this.cboSizes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboSizes.BackColor = System.Drawing.Color.Transparent;
			this.cboSizes.CheckList = false;
			this.cboSizes.Customizable = false;
			this.cboSizes.DataFieldName = "";
			this.cboSizes.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.cboSizes.DataTableName = "";
			this.cboSizes.DecimalPlaces = 2;
			this.cboSizes.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboSizes.EditorLeftMargin = 91;
			this.cboSizes.EditorTopMargin = 15;
			this.cboSizes.FieldType = InputPrompt.EntryType.ComboList;
			this.cboSizes.FileFilter = "All File (*.*)|*.*";
			this.cboSizes.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
			this.cboSizes.FinderCriteriaFieldNames = null;
			this.cboSizes.FinderType = EventClasses.FinderPadType.None;
			this.cboSizes.InitialFolder = "C:\\";
			this.cboSizes.Key = null;
			this.cboSizes.LabelText = "For this Paper Size:";
			this.cboSizes.LabelVisible = false;
			this.cboSizes.ListColumnSortable = false;
			this.cboSizes.ListColumnTitle = "";
			this.cboSizes.Location = new System.Drawing.Point(180, 16);
			this.cboSizes.LookupCanCreate = false;
			this.cboSizes.LookupField1 = "";
			this.cboSizes.LookupField2 = "";
			this.cboSizes.LookupFilter = "";
			this.cboSizes.LookupOtherFields = null;
			this.cboSizes.LookupTable = "";
			this.cboSizes.MaximumLength = 50;
			this.cboSizes.MultiLineText = false;
			this.cboSizes.Name = "cboSizes";
			this.cboSizes.NumericMask = "";
			this.cboSizes.NumericMaximum = ((long)(2147483647));
			this.cboSizes.NumericMinimum = ((long)(-2147483647));
			this.cboSizes.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboSizes.Orientation = Library.Orientation.Horizontal;
			this.cboSizes.ReadOnly = false;
			this.cboSizes.SelectedIndex = -1;
			this.cboSizes.Size = new System.Drawing.Size(254, 21);
			this.cboSizes.TabIndex = 1;
			this.cboSizes.TooltipText = "";
			this.cboSizes.Value = "";
			// 
			// chkSizes
			// 
			this.chkSizes.BackColor = System.Drawing.Color.Transparent;
			this.chkSizes.CheckList = false;
			this.chkSizes.Customizable = false;
			this.chkSizes.DataFieldName = "";
			this.chkSizes.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.chkSizes.DataTableName = "";
			this.chkSizes.DecimalPlaces = 2;
			this.chkSizes.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.chkSizes.EditorLeftMargin = 91;
			this.chkSizes.EditorTopMargin = 15;
			this.chkSizes.FieldType = InputPrompt.EntryType.Boolean;
			this.chkSizes.FileFilter = "All File (*.*)|*.*";
			this.chkSizes.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
			this.chkSizes.FinderCriteriaFieldNames = null;
			this.chkSizes.FinderType = EventClasses.FinderPadType.None;
			this.chkSizes.InitialFolder = "C:\\";
			this.chkSizes.Key = null;
			this.chkSizes.LabelText = "For this Paper Size:";
			this.chkSizes.LabelVisible = false;
			this.chkSizes.ListColumnSortable = false;
			this.chkSizes.ListColumnTitle = "";
			this.chkSizes.Location = new System.Drawing.Point(12, 16);
			this.chkSizes.LookupCanCreate = false;
			this.chkSizes.LookupField1 = "";
			this.chkSizes.LookupField2 = "";
			this.chkSizes.LookupFilter = "";
			this.chkSizes.LookupOtherFields = null;
			this.chkSizes.LookupTable = "";
			this.chkSizes.MaximumLength = 50;
			this.chkSizes.MultiLineText = false;
			this.chkSizes.Name = "chkSizes";
			this.chkSizes.NumericMask = "";
			this.chkSizes.NumericMaximum = ((long)(2147483647));
			this.chkSizes.NumericMinimum = ((long)(-2147483647));
			this.chkSizes.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.chkSizes.Orientation = Library.Orientation.Horizontal;
			this.chkSizes.ReadOnly = false;
			this.chkSizes.SelectedIndex = -1;
			this.chkSizes.Size = new System.Drawing.Size(162, 21);
			this.chkSizes.TabIndex = 0;
			this.chkSizes.TooltipText = "";
			this.chkSizes.Value = "True";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.labelX2);
			this.ultraTabPageControl2.Controls.Add(this.optPrnChg);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(443, 239);
			// 
			// labelX2
			// 
			this.labelX2.Location = new System.Drawing.Point(85, 8);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(283, 33);
			this.labelX2.TabIndex = 5;
			this.labelX2.Text = "One more step before the Print Cost calculation... \r\nYou must select Type of Pri" +
				"nt Charge to use:";
			this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.labelX2.WordWrap = true;
			// 
			// optPrnChg
			// 
			this.optPrnChg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			appearance1.ForeColor = System.Drawing.Color.MidnightBlue;
			this.optPrnChg.Appearance = appearance1;
			this.optPrnChg.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optPrnChg.ItemSpacingVertical = 5;
			this.optPrnChg.Location = new System.Drawing.Point(85, 47);
			this.optPrnChg.Name = "optPrnChg";
			this.optPrnChg.Size = new System.Drawing.Size(283, 192);
			this.optPrnChg.TabIndex = 4;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.gridReport1);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(443, 239);
			// 
			// gridReport1
			// 
			this.gridReport1.AllowSorting = true;
			this.gridReport1.BackColor = System.Drawing.Color.Transparent;
			this.gridReport1.CardCaptionFieldName = "";
			this.gridReport1.CardView = false;
			this.gridReport1.DataSource = null;
			this.gridReport1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridReport1.DocumentTitle = "Print Costs";
			this.gridReport1.HiddenColumns = new string[] {
				"ID"};
			this.gridReport1.Location = new System.Drawing.Point(0, 0);
			this.gridReport1.MultiSelection = false;
			this.gridReport1.Name = "gridReport1";
			this.gridReport1.SelectedIndex = -1;
			this.gridReport1.Size = new System.Drawing.Size(443, 239);
			this.gridReport1.TabIndex = 0;
			this.gridReport1.UseOsThemes = Infragistics.Win.DefaultableBoolean.Default;
			// 
			// tabSections
			// 
			this.tabSections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.BackColor2 = System.Drawing.Color.Transparent;
			this.tabSections.Appearance = appearance2;
            this.tabSections.Controls.Add(ultraTabSharedControlsPage1);
			this.tabSections.Controls.Add(ultraTabPageControl1);
			this.tabSections.Controls.Add(ultraTabPageControl2);
			this.tabSections.Controls.Add(ultraTabPageControl3);
			this.tabSections.Location = new System.Drawing.Point(13, 97);
			this.tabSections.Name = "tabSections";
			this.tabSections.SharedControlsPage = ultraTabSharedControlsPage1;
			this.tabSections.Size = new System.Drawing.Size(443, 239);
			this.tabSections.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.tabSections.TabIndex = 0;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "tab1";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "tab2";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "tab3";
			this.tabSections.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																						   ultraTab1,
																						   ultraTab2,
																						   ultraTab3});
            this.tabSections.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.tabSections.SelectedTabChanged += new SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(443, 239);
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx1.Controls.Add(this.tabSections);
			this.panelEx1.Controls.Add(this.lblHeader);
			this.panelEx1.Controls.Add(this.btnOk);
			this.panelEx1.Controls.Add(this.btnNext);
			this.panelEx1.Controls.Add(this.btnBack);
			this.panelEx1.Controls.Add(this.btnClose);
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(469, 375);
			// 
			// 
			// 
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 1;
			// 
			// lblHeader
			// 
			this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblHeader.Location = new System.Drawing.Point(0, 0);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.PaddingLeft = 5;
			this.lblHeader.PaddingTop = 5;
			this.lblHeader.Size = new System.Drawing.Size(469, 91);
			this.lblHeader.TabIndex = 4;
			this.lblHeader.Text = resources.GetString("lblHeader.Text");
			this.lblHeader.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.lblHeader.WordWrap = true;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Enabled = false;
			this.btnOk.Location = new System.Drawing.Point(370, 342);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(86, 25);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "O&k";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnNext
			// 
			this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnNext.Location = new System.Drawing.Point(237, 342);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(86, 25);
			this.btnNext.TabIndex = 2;
			this.btnNext.Text = ">> &Next";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnBack
			// 
			this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnBack.Enabled = false;
			this.btnBack.Location = new System.Drawing.Point(145, 342);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(86, 25);
			this.btnBack.TabIndex = 1;
			this.btnBack.Text = "&Back <<";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnClose.Location = new System.Drawing.Point(13, 342);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(86, 25);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// ProductionPrintCost
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panelEx1);
			this.Name = "ProductionPrintCost";
			this.Size = new System.Drawing.Size(469, 375);
			this.Load += new System.EventHandler(this.ProductionPrintCost_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.groupPanel1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.optPrnChg.EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.tabSections.EndInit();
			this.tabSections.ResumeLayout(false);
			this.panelEx1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
