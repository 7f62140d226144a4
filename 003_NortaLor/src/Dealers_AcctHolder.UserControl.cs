/*
 * A WinForms control that shows sixteen account-holder flag checkboxes and a consignee location
 * combo. It copies a dealer record into them and later copies their values back out as query
 * parameters. Setting AccountCode calls LoadRecord, which fills the controls from the first row of
 * ControlLedger.getDealerRecord. FillDealerHandler writes the same columns into a QueryHandler.
 * ControlLedger is built only by the ForSales setter, which the constructor calls before anything
 * else reads it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Tree;
using DevComponents.DotNetBar;
using System.IO;
using Commons;
using InputPrompt;
using Database;
using EventClasses;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Library;
using Utilities;
using FocusFAPInterfaces;

namespace NortaLor
{
	public class Dealers_AcctHolder : UserControl
	{
		#region Dealers_Acct_Holder_Events
		/// <summary>
		/// Raised for every value change of any checkbox in gbFlags, including the changes
		/// LoadRecord makes while filling the controls.
		/// </summary>
		public event EventHandler FlagValueChanged;
		/// <summary>
		/// The location is editable only for consignees. It is cleared on every toggle, so a newly
		/// ticked consignee starts with a blank location that FillDealerHandler will reject.
		/// </summary>
		private void chkConsignee_ValueChanged(object sender, EventArgs e)
		{
			cboLocn.Enabled = chkConsignee.BooleanValue;

			cboLocn.Value = "";
		}
		private void epFlag_ValueChanged(object sender, EventArgs e)
		{
			RaiseFlagValueChanged();
		}		
		private void RaiseFlagValueChanged()
		{
			if (FlagValueChanged != null) FlagValueChanged(this, EventArgs.Empty);
		}
		/// <summary>
		/// Contra stays locked while Author is ticked or while the ledger reports the current code
		/// as a contra account. Ticking Author also forces Contra on.
		/// </summary>
		private void chkAuthor_ValueChanged(object sender, EventArgs e)
		{
			chkContra.Enabled = !chkAuthor.BooleanValue && !ControlLedger.IsContraAccount(AccountCode);

			if (chkAuthor.BooleanValue) chkContra.Value = "1";
		}
		private void chkRVEditor_ValueChanged(object sender, EventArgs e)
		{
		}
		#endregion

		#region Dealers_Acct_Holder_Properties
		internal bool IsAuthor
		{
			get { return chkAuthor.BooleanValue; }
		}
		internal bool IsSponsor
		{
			get { return chkSponsor.BooleanValue; }
		}
		private bool IsConsignee
		{
			get { return chkConsignee.BooleanValue; }
		}
		/// <summary>
		/// Contra overrides the ledger side: a contra account on a purchase ledger returns true
		/// here and also from IsPurchaseOrContra.
		/// </summary>
		internal bool IsSalesOrContra
		{
			get { return chkContra.BooleanValue || ForSales; }
		}
		internal bool IsPurchaseOrContra
		{
			get { return chkContra.BooleanValue || !ForSales; }
		}
		internal bool ForSales
		{
			get { return ControlLedger.ForSalesLedger; }
			// Each set replaces ControlLedger with a new Ledger, and the consignee flag is enabled
			// only for the sales side.
			set { ControlLedger = new Ledger(value); EnabledConsignee = value; }
		}
		internal bool EnabledConsignee
		{
			get { return chkConsignee.Enabled; }
			set { chkConsignee.Enabled = value; }
		}
		internal string DealerType
		{
			//sets or returns "CT" for contra, "SL" for sales, or "PL" for pruchase.
			get
			{
				// Contra wins over the ledger side. The setter touches only chkContra, so
				// assigning "SL" on a purchase ledger reads back as "PL".
				if (Convert.ToBoolean(chkContra.Value)) return "CT";
				else if (ForSales) return "SL";
				return "PL";
			}
			set
			{
				if (value == "CT") chkContra.Value = "true";
				else chkContra.Value = "false";
			}
		}
		public string AccountCode
		{
			get { return acctCode; }
			// Assigning the code reloads at once. A null or blank code returns before the try, so
			// the controls keep their old values and the finally block does not run.
			set { acctCode = value; LoadRecord(); }
		}
		private void LoadRecord()
		{
			if (acctCode == null || acctCode.Trim() == "") return;
			try
			{
				DataSet ds = ControlLedger.getDealerRecord(acctCode);
				// With no table or no row, nothing is changed, but the finally block still runs.
				if (ds.Tables.Count > 0)
				{
					if (ds.Tables[0].Rows.Count > 0)
					{
						DataRow dr = ds.Tables[0].Rows[0];
						DealerType = dr["AcctType"].ToString();
						// The consignee flag is set before the location text. Its change handler
						// clears the location, so the loaded text must be assigned afterwards.
						chkConsignee.Value = Convert.ToString(dr["Stockist"].ToString());
						chkSponsor.Value = dr["IsASponsor"].ToString();
						chkAgent.Value = Convert.ToString(dr["Agent"].ToString());
						chkAuthor.Value = Convert.ToString(dr["Author"].ToString());
						chkPublisher.Value = Convert.ToString(dr["IsPublisher"].ToString());
						chkStop.Value = Convert.ToString(dr["Suspended"].ToString());
						chkBadDebt.Value = Convert.ToString(dr["BadDebt"].ToString());
						chkClosed.Value = Convert.ToString(dr["Closed"].ToString());
						chkPrinter.Value = Convert.ToString(dr["IsVendor"].ToString());
						chkRights.Value = Convert.ToString(dr["IsRightsAcct"].ToString());
						chkContributor.Value = dr["IsContributor"].ToString();
						chkProdPerson.Value = dr["IsProdnPerson"].ToString();
						chkRVEditor.Value = dr["IsJnRvwPerson"].ToString();
						cboLocn.Text = dr["StockistLocation"].ToString();
						chkDeceased.Value = dr["Deceased"].ToString();
						chkDisabled.Value = dr["Disabled"].ToString();
					}
				}
			}
			catch (Exception e)
			{
				// The error is reported and the controls keep whatever values were set before the
				// failure.
				CommonRoutines.HandleError(e, false);
			}
			finally
			{
				// Once a loaded record has Contra ticked, the box is disabled for editing.
				chkContra.Enabled = !chkContra.BooleanValue;
			}
		}
		#endregion

		#region Dealers_Acct_Holder_Exposed_Methods
		/// <summary>
		/// The location check throws before any parameter is added, so the handler is not left
		/// half-filled. Parameter names match the columns LoadRecord reads.
		/// </summary>
		internal void FillDealerHandler(QueryHandler qh)
		{
			if (chkConsignee.BooleanValue)
				if (cboLocn.Value.Trim() == "")
					throw new Exception("Unspecified consignee location.");

			qh.AddParameter("AcctType", DealerType, FieldType.Varchar);
			qh.AddParameter("IsASponsor", chkSponsor.Value, FieldType.Bool);
			qh.AddParameter("Suspended", chkStop.Value, FieldType.Bool);
			qh.AddParameter("IsRightsAcct", chkRights.Value, FieldType.Bool);
			qh.AddParameter("Closed", chkClosed.Value, FieldType.Bool);
			qh.AddParameter("Author", chkAuthor.Value, FieldType.Bool);
			qh.AddParameter("Stockist", chkConsignee.Value, FieldType.Bool);
			qh.AddParameter("IsPublisher", chkPublisher.Value, FieldType.Bool);
			qh.AddParameter("Deceased", chkDeceased.Value, FieldType.Bool);
			qh.AddParameter("IsVendor", chkPrinter.Value, FieldType.Bool);
			qh.AddParameter("Agent", chkAgent.Value, FieldType.Bool);
			qh.AddParameter("Disabled", chkDisabled.Value, FieldType.Bool);
			qh.AddParameter("BadDebt", chkBadDebt.Value, FieldType.Bool);
			qh.AddParameter("IsContributor", chkContributor.Value, FieldType.Bool);
			qh.AddParameter("IsProdnPerson", chkProdPerson.Value, FieldType.Bool);
			qh.AddParameter("IsJnRvwPerson", chkRVEditor.Value, FieldType.Bool);
			qh.AddParameter("StockistLocation", cboLocn.Value, FieldType.Varchar);
		}
		#endregion

		#region Designer_Code
        /// <summary>
        /// Stays null until the ForSales setter runs.
        /// </summary>
        Ledger ControlLedger = null;
        private string acctCode = "";

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox gbFlags;
        private Library.EntryPack chkRVEditor;
        private Library.EntryPack chkProdPerson;
        private Library.EntryPack chkContributor;
        private Library.EntryPack chkBadDebt;
        private Library.EntryPack chkDisabled;
        private Library.EntryPack chkAgent;
        private Library.EntryPack chkPrinter;
        private Library.EntryPack chkContra;
        private Library.EntryPack chkDeceased;
        private Library.EntryPack chkPublisher;
        private Library.EntryPack chkConsignee;
        private Library.EntryPack chkAuthor;
        private Library.EntryPack chkClosed;
        private Library.EntryPack chkRights;
        private Library.EntryPack chkStop;
        private Library.EntryPack chkSponsor;
        private MiscCode_ComboBox cboLocn;

        /// <summary>
        /// The Author and Consignee handlers are attached after InitializeComponent, so the
        /// designer's initial values do not trigger them. Whether chkStop is editable depends on
        /// SharedRoutines.CanSetDealersOnStop.
        /// </summary>
        public Dealers_AcctHolder()
        {
            this.InitializeComponent();
            chkStop.Enabled = SharedRoutines.CanSetDealersOnStop;
            this.ForSales = true;
            this.chkAuthor.ValueChanged += new System.EventHandler(this.chkAuthor_ValueChanged);
            this.chkConsignee.ValueChanged += new System.EventHandler(this.chkConsignee_ValueChanged);
            // The cast assumes every control in gbFlags is an EntryPack.
            foreach (Library.EntryPack epFlag in gbFlags.Controls)
            {
                epFlag.ValueChanged += new System.EventHandler(this.epFlag_ValueChanged);
            }
            SharedDialogs.PopulateLocations(cboLocn);
        }
        protected override void Dispose(bool disposing)
        {
            if ((disposing))
            {
                if ((this.components != null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Every flag starts as "False", and the location combo starts disabled and empty, which
        /// matches an unticked consignee.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dealers_AcctHolder));
            this.gbFlags = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkRVEditor = new Library.EntryPack();
            this.chkProdPerson = new Library.EntryPack();
            this.chkContributor = new Library.EntryPack();
            this.chkBadDebt = new Library.EntryPack();
            this.chkDisabled = new Library.EntryPack();
            this.chkAgent = new Library.EntryPack();
            this.chkPrinter = new Library.EntryPack();
            this.chkContra = new Library.EntryPack();
            this.chkDeceased = new Library.EntryPack();
            this.chkPublisher = new Library.EntryPack();
            this.chkConsignee = new Library.EntryPack();
            this.chkAuthor = new Library.EntryPack();
            this.chkClosed = new Library.EntryPack();
            this.chkRights = new Library.EntryPack();
            this.chkStop = new Library.EntryPack();
            this.chkSponsor = new Library.EntryPack();
            this.cboLocn = new MiscCode_ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gbFlags)).BeginInit();
            this.gbFlags.SuspendLayout();
            this.SuspendLayout();
            //
            //gbFlags
            //
            Appearance1.BackColor = System.Drawing.Color.Transparent;
            Appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.gbFlags.Appearance = Appearance1;
            this.gbFlags.Controls.Add(this.chkRVEditor);
            this.gbFlags.Controls.Add(this.chkProdPerson);
            this.gbFlags.Controls.Add(this.chkContributor);
            this.gbFlags.Controls.Add(this.chkBadDebt);
            this.gbFlags.Controls.Add(this.chkDisabled);
            this.gbFlags.Controls.Add(this.chkAgent);
            this.gbFlags.Controls.Add(this.chkPrinter);
            this.gbFlags.Controls.Add(this.chkContra);
            this.gbFlags.Controls.Add(this.chkDeceased);
            this.gbFlags.Controls.Add(this.chkPublisher);
            this.gbFlags.Controls.Add(this.chkConsignee);
            this.gbFlags.Controls.Add(this.chkAuthor);
            this.gbFlags.Controls.Add(this.chkClosed);
            this.gbFlags.Controls.Add(this.chkRights);
            this.gbFlags.Controls.Add(this.chkStop);
            this.gbFlags.Controls.Add(this.chkSponsor);
            this.gbFlags.Location = new System.Drawing.Point(3, 3);
            this.gbFlags.Name = "gbFlags";
            this.gbFlags.Size = new System.Drawing.Size(517, 97);
            this.gbFlags.TabIndex = 0;
            this.gbFlags.Text = "Who is the Account Holder?";
            //
            //chkRVEditor
            //
            this.chkRVEditor.AutoSizeBox = true;
            this.chkRVEditor.AutoSort = true;
            this.chkRVEditor.BackColor = System.Drawing.Color.Transparent;
            this.chkRVEditor.Canceled = false;
            this.chkRVEditor.CheckList = false;
            this.chkRVEditor.ContentOrientation = Library.Orientation.Horizontal;
            this.chkRVEditor.Customizable = false;
            this.chkRVEditor.DataFieldName = "";
            this.chkRVEditor.DataFieldType = FieldType.Varchar;
            this.chkRVEditor.DataTableName = "";
            this.chkRVEditor.DecimalPlaces = 2;
            this.chkRVEditor.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkRVEditor.DropdownItems")));
            this.chkRVEditor.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkRVEditor.DropDownWidth = 0;
            this.chkRVEditor.EditorLeftMargin = 91;
            this.chkRVEditor.EditorTopMargin = 15;
            this.chkRVEditor.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkRVEditor.FileFilter = "All File (*.*)|*.*";
            this.chkRVEditor.FileSelectionType = FileSelectorType.FileSelector;
            this.chkRVEditor.FinderCriteriaFieldNames = null;
            this.chkRVEditor.FinderType = FinderPadType.No;
            this.chkRVEditor.InitialFolder = "C:\\";
            this.chkRVEditor.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkRVEditor.Items = new EventClasses.Tupple[] {};
            this.chkRVEditor.Key = null;
            this.chkRVEditor.LabelText = "Journal Review Editor?";
            this.chkRVEditor.LabelVisible = false;
            this.chkRVEditor.ListColumnSortable = false;
            this.chkRVEditor.ListColumnTitle = "";
            this.chkRVEditor.ListColumnWidth = 0;
            this.chkRVEditor.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkRVEditor.ListItemImage")));
            this.chkRVEditor.ListMultiSelection = true;
            this.chkRVEditor.ListOnlyView = false;
            this.chkRVEditor.Location = new System.Drawing.Point(351, 76);
            this.chkRVEditor.LookupAsPopupList = false;
            this.chkRVEditor.LookupAutoSearchFields = new string[] {};
            this.chkRVEditor.LookupCanCreate = false;
            this.chkRVEditor.LookupField1 = "";
            this.chkRVEditor.LookupField2 = "";
            this.chkRVEditor.LookupFilter = "";
            this.chkRVEditor.LookupOtherFields = null;
            this.chkRVEditor.LookupTable = "";
            this.chkRVEditor.MaximumLength = 50;
            this.chkRVEditor.MultiLineText = false;
            this.chkRVEditor.Name = "chkRVEditor";
            this.chkRVEditor.NumericMask = "";
            this.chkRVEditor.NumericMaximum = 2147483647;
            this.chkRVEditor.NumericMinimum = -2147483647;
            this.chkRVEditor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkRVEditor.Orientation = Library.Orientation.Horizontal;
            this.chkRVEditor.ReadOnly = false;
            this.chkRVEditor.RestrictedChars = "";
            this.chkRVEditor.SelectedIndex = -1;
            this.chkRVEditor.Size = new System.Drawing.Size(141, 15);
            this.chkRVEditor.TabIndex = 15;
            this.chkRVEditor.TooltipText = "";
            this.chkRVEditor.TreeItems = null;
            this.chkRVEditor.Value = "False";
            this.chkRVEditor.Visible_FileBox_AddButton = false;
            this.chkRVEditor.ValueChanged += new System.EventHandler(this.chkRVEditor_ValueChanged);
            //
            //chkProdPerson
            //
            this.chkProdPerson.AutoSizeBox = true;
            this.chkProdPerson.AutoSort = true;
            this.chkProdPerson.BackColor = System.Drawing.Color.Transparent;
            this.chkProdPerson.Canceled = false;
            this.chkProdPerson.CheckList = false;
            this.chkProdPerson.ContentOrientation = Library.Orientation.Horizontal;
            this.chkProdPerson.Customizable = false;
            this.chkProdPerson.DataFieldName = "";
            this.chkProdPerson.DataFieldType = FieldType.Varchar;
            this.chkProdPerson.DataTableName = "";
            this.chkProdPerson.DecimalPlaces = 2;
            this.chkProdPerson.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkProdPerson.DropdownItems")));
            this.chkProdPerson.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkProdPerson.DropDownWidth = 0;
            this.chkProdPerson.EditorLeftMargin = 91;
            this.chkProdPerson.EditorTopMargin = 15;
            this.chkProdPerson.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkProdPerson.FileFilter = "All File (*.*)|*.*";
            this.chkProdPerson.FileSelectionType = FileSelectorType.FileSelector;
            this.chkProdPerson.FinderCriteriaFieldNames = null;
            this.chkProdPerson.FinderType = FinderPadType.No;
            this.chkProdPerson.InitialFolder = "C:\\";
            this.chkProdPerson.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkProdPerson.Items = new EventClasses.Tupple[] {};
            this.chkProdPerson.Key = null;
            this.chkProdPerson.LabelText = "Production Personnel?";
            this.chkProdPerson.LabelVisible = false;
            this.chkProdPerson.ListColumnSortable = false;
            this.chkProdPerson.ListColumnTitle = "";
            this.chkProdPerson.ListColumnWidth = 0;
            this.chkProdPerson.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkProdPerson.ListItemImage")));
            this.chkProdPerson.ListMultiSelection = true;
            this.chkProdPerson.ListOnlyView = false;
            this.chkProdPerson.Location = new System.Drawing.Point(351, 57);
            this.chkProdPerson.LookupAsPopupList = false;
            this.chkProdPerson.LookupAutoSearchFields = new string[] {};
            this.chkProdPerson.LookupCanCreate = false;
            this.chkProdPerson.LookupField1 = "";
            this.chkProdPerson.LookupField2 = "";
            this.chkProdPerson.LookupFilter = "";
            this.chkProdPerson.LookupOtherFields = null;
            this.chkProdPerson.LookupTable = "";
            this.chkProdPerson.MaximumLength = 50;
            this.chkProdPerson.MultiLineText = false;
            this.chkProdPerson.Name = "chkProdPerson";
            this.chkProdPerson.NumericMask = "";
            this.chkProdPerson.NumericMaximum = 2147483647;
            this.chkProdPerson.NumericMinimum = -2147483647;
            this.chkProdPerson.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkProdPerson.Orientation = Library.Orientation.Horizontal;
            this.chkProdPerson.ReadOnly = false;
            this.chkProdPerson.RestrictedChars = "";
            this.chkProdPerson.SelectedIndex = -1;
            this.chkProdPerson.Size = new System.Drawing.Size(141, 15);
            this.chkProdPerson.TabIndex = 14;
            this.chkProdPerson.TooltipText = "";
            this.chkProdPerson.TreeItems = null;
            this.chkProdPerson.Value = "False";
            this.chkProdPerson.Visible_FileBox_AddButton = false;
            //
            //chkContributor
            //
            this.chkContributor.AutoSizeBox = true;
            this.chkContributor.AutoSort = true;
            this.chkContributor.BackColor = System.Drawing.Color.Transparent;
            this.chkContributor.Canceled = false;
            this.chkContributor.CheckList = false;
            this.chkContributor.ContentOrientation = Library.Orientation.Horizontal;
            this.chkContributor.Customizable = false;
            this.chkContributor.DataFieldName = "";
            this.chkContributor.DataFieldType = FieldType.Varchar;
            this.chkContributor.DataTableName = "";
            this.chkContributor.DecimalPlaces = 2;
            this.chkContributor.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkContributor.DropdownItems")));
            this.chkContributor.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkContributor.DropDownWidth = 0;
            this.chkContributor.EditorLeftMargin = 91;
            this.chkContributor.EditorTopMargin = 15;
            this.chkContributor.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkContributor.FileFilter = "All File (*.*)|*.*";
            this.chkContributor.FileSelectionType = FileSelectorType.FileSelector;
            this.chkContributor.FinderCriteriaFieldNames = null;
            this.chkContributor.FinderType = FinderPadType.No;
            this.chkContributor.InitialFolder = "C:\\";
            this.chkContributor.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkContributor.Items = new EventClasses.Tupple[] {};
            this.chkContributor.Key = null;
            this.chkContributor.LabelText = "Is a Contributor";
            this.chkContributor.LabelVisible = false;
            this.chkContributor.ListColumnSortable = false;
            this.chkContributor.ListColumnTitle = "";
            this.chkContributor.ListColumnWidth = 0;
            this.chkContributor.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkContributor.ListItemImage")));
            this.chkContributor.ListMultiSelection = true;
            this.chkContributor.ListOnlyView = false;
            this.chkContributor.Location = new System.Drawing.Point(351, 38);
            this.chkContributor.LookupAsPopupList = false;
            this.chkContributor.LookupAutoSearchFields = new string[] {};
            this.chkContributor.LookupCanCreate = false;
            this.chkContributor.LookupField1 = "";
            this.chkContributor.LookupField2 = "";
            this.chkContributor.LookupFilter = "";
            this.chkContributor.LookupOtherFields = null;
            this.chkContributor.LookupTable = "";
            this.chkContributor.MaximumLength = 50;
            this.chkContributor.MultiLineText = false;
            this.chkContributor.Name = "chkContributor";
            this.chkContributor.NumericMask = "";
            this.chkContributor.NumericMaximum = 2147483647;
            this.chkContributor.NumericMinimum = -2147483647;
            this.chkContributor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkContributor.Orientation = Library.Orientation.Horizontal;
            this.chkContributor.ReadOnly = false;
            this.chkContributor.RestrictedChars = "";
            this.chkContributor.SelectedIndex = -1;
            this.chkContributor.Size = new System.Drawing.Size(141, 15);
            this.chkContributor.TabIndex = 13;
            this.chkContributor.TooltipText = "";
            this.chkContributor.TreeItems = null;
            this.chkContributor.Value = "False";
            this.chkContributor.Visible_FileBox_AddButton = false;
            //
            //chkBadDebt
            //
            this.chkBadDebt.AutoSizeBox = true;
            this.chkBadDebt.AutoSort = true;
            this.chkBadDebt.BackColor = System.Drawing.Color.Transparent;
            this.chkBadDebt.Canceled = false;
            this.chkBadDebt.CheckList = false;
            this.chkBadDebt.ContentOrientation = Library.Orientation.Horizontal;
            this.chkBadDebt.Customizable = false;
            this.chkBadDebt.DataFieldName = "";
            this.chkBadDebt.DataFieldType = FieldType.Varchar;
            this.chkBadDebt.DataTableName = "";
            this.chkBadDebt.DecimalPlaces = 2;
            this.chkBadDebt.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkBadDebt.DropdownItems")));
            this.chkBadDebt.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkBadDebt.DropDownWidth = 0;
            this.chkBadDebt.EditorLeftMargin = 91;
            this.chkBadDebt.EditorTopMargin = 15;
            this.chkBadDebt.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkBadDebt.FileFilter = "All File (*.*)|*.*";
            this.chkBadDebt.FileSelectionType = FileSelectorType.FileSelector;
            this.chkBadDebt.FinderCriteriaFieldNames = null;
            this.chkBadDebt.FinderType = FinderPadType.No;
            this.chkBadDebt.InitialFolder = "C:\\";
            this.chkBadDebt.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkBadDebt.Items = new EventClasses.Tupple[] {};
            this.chkBadDebt.Key = null;
            this.chkBadDebt.LabelText = "Bad Debts?";
            this.chkBadDebt.LabelVisible = false;
            this.chkBadDebt.ListColumnSortable = false;
            this.chkBadDebt.ListColumnTitle = "";
            this.chkBadDebt.ListColumnWidth = 0;
            this.chkBadDebt.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkBadDebt.ListItemImage")));
            this.chkBadDebt.ListMultiSelection = true;
            this.chkBadDebt.ListOnlyView = false;
            this.chkBadDebt.Location = new System.Drawing.Point(351, 19);
            this.chkBadDebt.LookupAsPopupList = false;
            this.chkBadDebt.LookupAutoSearchFields = new string[] {};
            this.chkBadDebt.LookupCanCreate = false;
            this.chkBadDebt.LookupField1 = "";
            this.chkBadDebt.LookupField2 = "";
            this.chkBadDebt.LookupFilter = "";
            this.chkBadDebt.LookupOtherFields = null;
            this.chkBadDebt.LookupTable = "";
            this.chkBadDebt.MaximumLength = 50;
            this.chkBadDebt.MultiLineText = false;
            this.chkBadDebt.Name = "chkBadDebt";
            this.chkBadDebt.NumericMask = "";
            this.chkBadDebt.NumericMaximum = 2147483647;
            this.chkBadDebt.NumericMinimum = -2147483647;
            this.chkBadDebt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkBadDebt.Orientation = Library.Orientation.Horizontal;
            this.chkBadDebt.ReadOnly = false;
            this.chkBadDebt.RestrictedChars = "";
            this.chkBadDebt.SelectedIndex = -1;
            this.chkBadDebt.Size = new System.Drawing.Size(141, 15);
            this.chkBadDebt.TabIndex = 12;
            this.chkBadDebt.TooltipText = "";
            this.chkBadDebt.TreeItems = null;
            this.chkBadDebt.Value = "False";
            this.chkBadDebt.Visible_FileBox_AddButton = false;
            //
            //chkDisabled
            //
            this.chkDisabled.AutoSizeBox = true;
            this.chkDisabled.AutoSort = true;
            this.chkDisabled.BackColor = System.Drawing.Color.Transparent;
            this.chkDisabled.Canceled = false;
            this.chkDisabled.CheckList = false;
            this.chkDisabled.ContentOrientation = Library.Orientation.Horizontal;
            this.chkDisabled.Customizable = false;
            this.chkDisabled.DataFieldName = "";
            this.chkDisabled.DataFieldType = FieldType.Varchar;
            this.chkDisabled.DataTableName = "";
            this.chkDisabled.DecimalPlaces = 2;
            this.chkDisabled.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkDisabled.DropdownItems")));
            this.chkDisabled.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkDisabled.DropDownWidth = 0;
            this.chkDisabled.EditorLeftMargin = 91;
            this.chkDisabled.EditorTopMargin = 15;
            this.chkDisabled.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkDisabled.FileFilter = "All File (*.*)|*.*";
            this.chkDisabled.FileSelectionType = FileSelectorType.FileSelector;
            this.chkDisabled.FinderCriteriaFieldNames = null;
            this.chkDisabled.FinderType = FinderPadType.No;
            this.chkDisabled.InitialFolder = "C:\\";
            this.chkDisabled.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkDisabled.Items = new EventClasses.Tupple[] {};
            this.chkDisabled.Key = null;
            this.chkDisabled.LabelText = "Opt Out";
            this.chkDisabled.LabelVisible = false;
            this.chkDisabled.ListColumnSortable = false;
            this.chkDisabled.ListColumnTitle = "";
            this.chkDisabled.ListColumnWidth = 0;
            this.chkDisabled.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkDisabled.ListItemImage")));
            this.chkDisabled.ListMultiSelection = true;
            this.chkDisabled.ListOnlyView = false;
            this.chkDisabled.Location = new System.Drawing.Point(240, 76);
            this.chkDisabled.LookupAsPopupList = false;
            this.chkDisabled.LookupAutoSearchFields = new string[] {};
            this.chkDisabled.LookupCanCreate = false;
            this.chkDisabled.LookupField1 = "";
            this.chkDisabled.LookupField2 = "";
            this.chkDisabled.LookupFilter = "";
            this.chkDisabled.LookupOtherFields = null;
            this.chkDisabled.LookupTable = "";
            this.chkDisabled.MaximumLength = 50;
            this.chkDisabled.MultiLineText = false;
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.NumericMask = "";
            this.chkDisabled.NumericMaximum = 2147483647;
            this.chkDisabled.NumericMinimum = -2147483647;
            this.chkDisabled.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkDisabled.Orientation = Library.Orientation.Horizontal;
            this.chkDisabled.ReadOnly = false;
            this.chkDisabled.RestrictedChars = "";
            this.chkDisabled.SelectedIndex = -1;
            this.chkDisabled.Size = new System.Drawing.Size(105, 15);
            this.chkDisabled.TabIndex = 11;
            this.chkDisabled.TooltipText = "";
            this.chkDisabled.TreeItems = null;
            this.chkDisabled.Value = "False";
            this.chkDisabled.Visible_FileBox_AddButton = false;
            //
            //chkAgent
            //
            this.chkAgent.AutoSizeBox = true;
            this.chkAgent.AutoSort = true;
            this.chkAgent.BackColor = System.Drawing.Color.Transparent;
            this.chkAgent.Canceled = false;
            this.chkAgent.CheckList = false;
            this.chkAgent.ContentOrientation = Library.Orientation.Horizontal;
            this.chkAgent.Customizable = false;
            this.chkAgent.DataFieldName = "";
            this.chkAgent.DataFieldType = FieldType.Varchar;
            this.chkAgent.DataTableName = "";
            this.chkAgent.DecimalPlaces = 2;
            this.chkAgent.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkAgent.DropdownItems")));
            this.chkAgent.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkAgent.DropDownWidth = 0;
            this.chkAgent.EditorLeftMargin = 91;
            this.chkAgent.EditorTopMargin = 15;
            this.chkAgent.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkAgent.FileFilter = "All File (*.*)|*.*";
            this.chkAgent.FileSelectionType = FileSelectorType.FileSelector;
            this.chkAgent.FinderCriteriaFieldNames = null;
            this.chkAgent.FinderType = FinderPadType.No;
            this.chkAgent.InitialFolder = "C:\\";
            this.chkAgent.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkAgent.Items = new EventClasses.Tupple[] {};
            this.chkAgent.Key = null;
            this.chkAgent.LabelText = "Is an Agent";
            this.chkAgent.LabelVisible = false;
            this.chkAgent.ListColumnSortable = false;
            this.chkAgent.ListColumnTitle = "";
            this.chkAgent.ListColumnWidth = 0;
            this.chkAgent.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkAgent.ListItemImage")));
            this.chkAgent.ListMultiSelection = true;
            this.chkAgent.ListOnlyView = false;
            this.chkAgent.Location = new System.Drawing.Point(240, 57);
            this.chkAgent.LookupAsPopupList = false;
            this.chkAgent.LookupAutoSearchFields = new string[] {};
            this.chkAgent.LookupCanCreate = false;
            this.chkAgent.LookupField1 = "";
            this.chkAgent.LookupField2 = "";
            this.chkAgent.LookupFilter = "";
            this.chkAgent.LookupOtherFields = null;
            this.chkAgent.LookupTable = "";
            this.chkAgent.MaximumLength = 50;
            this.chkAgent.MultiLineText = false;
            this.chkAgent.Name = "chkAgent";
            this.chkAgent.NumericMask = "";
            this.chkAgent.NumericMaximum = 2147483647;
            this.chkAgent.NumericMinimum = -2147483647;
            this.chkAgent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkAgent.Orientation = Library.Orientation.Horizontal;
            this.chkAgent.ReadOnly = false;
            this.chkAgent.RestrictedChars = "";
            this.chkAgent.SelectedIndex = -1;
            this.chkAgent.Size = new System.Drawing.Size(105, 15);
            this.chkAgent.TabIndex = 10;
            this.chkAgent.TooltipText = "";
            this.chkAgent.TreeItems = null;
            this.chkAgent.Value = "False";
            this.chkAgent.Visible_FileBox_AddButton = false;
            //
            //chkPrinter
            //
            this.chkPrinter.AutoSizeBox = true;
            this.chkPrinter.AutoSort = true;
            this.chkPrinter.BackColor = System.Drawing.Color.Transparent;
            this.chkPrinter.Canceled = false;
            this.chkPrinter.CheckList = false;
            this.chkPrinter.ContentOrientation = Library.Orientation.Horizontal;
            this.chkPrinter.Customizable = false;
            this.chkPrinter.DataFieldName = "";
            this.chkPrinter.DataFieldType = FieldType.Varchar;
            this.chkPrinter.DataTableName = "";
            this.chkPrinter.DecimalPlaces = 2;
            this.chkPrinter.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkPrinter.DropdownItems")));
            this.chkPrinter.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkPrinter.DropDownWidth = 0;
            this.chkPrinter.EditorLeftMargin = 91;
            this.chkPrinter.EditorTopMargin = 15;
            this.chkPrinter.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkPrinter.FileFilter = "All File (*.*)|*.*";
            this.chkPrinter.FileSelectionType = FileSelectorType.FileSelector;
            this.chkPrinter.FinderCriteriaFieldNames = null;
            this.chkPrinter.FinderType = FinderPadType.No;
            this.chkPrinter.InitialFolder = "C:\\";
            this.chkPrinter.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkPrinter.Items = new EventClasses.Tupple[] {};
            this.chkPrinter.Key = null;
            this.chkPrinter.LabelText = "Printer/Vendor?";
            this.chkPrinter.LabelVisible = false;
            this.chkPrinter.ListColumnSortable = false;
            this.chkPrinter.ListColumnTitle = "";
            this.chkPrinter.ListColumnWidth = 0;
            this.chkPrinter.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkPrinter.ListItemImage")));
            this.chkPrinter.ListMultiSelection = true;
            this.chkPrinter.ListOnlyView = false;
            this.chkPrinter.Location = new System.Drawing.Point(240, 38);
            this.chkPrinter.LookupAsPopupList = false;
            this.chkPrinter.LookupAutoSearchFields = new string[] {};
            this.chkPrinter.LookupCanCreate = false;
            this.chkPrinter.LookupField1 = "";
            this.chkPrinter.LookupField2 = "";
            this.chkPrinter.LookupFilter = "";
            this.chkPrinter.LookupOtherFields = null;
            this.chkPrinter.LookupTable = "";
            this.chkPrinter.MaximumLength = 50;
            this.chkPrinter.MultiLineText = false;
            this.chkPrinter.Name = "chkPrinter";
            this.chkPrinter.NumericMask = "";
            this.chkPrinter.NumericMaximum = 2147483647;
            this.chkPrinter.NumericMinimum = -2147483647;
            this.chkPrinter.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkPrinter.Orientation = Library.Orientation.Horizontal;
            this.chkPrinter.ReadOnly = false;
            this.chkPrinter.RestrictedChars = "";
            this.chkPrinter.SelectedIndex = -1;
            this.chkPrinter.Size = new System.Drawing.Size(105, 15);
            this.chkPrinter.TabIndex = 9;
            this.chkPrinter.TooltipText = "";
            this.chkPrinter.TreeItems = null;
            this.chkPrinter.Value = "False";
            this.chkPrinter.Visible_FileBox_AddButton = false;
            //
            //chkContra
            //
            this.chkContra.AutoSizeBox = true;
            this.chkContra.AutoSort = true;
            this.chkContra.BackColor = System.Drawing.Color.Transparent;
            this.chkContra.Canceled = false;
            this.chkContra.CheckList = false;
            this.chkContra.ContentOrientation = Library.Orientation.Horizontal;
            this.chkContra.Customizable = false;
            this.chkContra.DataFieldName = "";
            this.chkContra.DataFieldType = FieldType.Varchar;
            this.chkContra.DataTableName = "";
            this.chkContra.DecimalPlaces = 2;
            this.chkContra.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkContra.DropdownItems")));
            this.chkContra.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkContra.DropDownWidth = 0;
            this.chkContra.EditorLeftMargin = 91;
            this.chkContra.EditorTopMargin = 15;
            this.chkContra.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkContra.FileFilter = "All File (*.*)|*.*";
            this.chkContra.FileSelectionType = FileSelectorType.FileSelector;
            this.chkContra.FinderCriteriaFieldNames = null;
            this.chkContra.FinderType = FinderPadType.No;
            this.chkContra.InitialFolder = "C:\\";
            this.chkContra.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkContra.Items = new EventClasses.Tupple[] {};
            this.chkContra.Key = null;
            this.chkContra.LabelText = "Contra Account?";
            this.chkContra.LabelVisible = false;
            this.chkContra.ListColumnSortable = false;
            this.chkContra.ListColumnTitle = "";
            this.chkContra.ListColumnWidth = 0;
            this.chkContra.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkContra.ListItemImage")));
            this.chkContra.ListMultiSelection = true;
            this.chkContra.ListOnlyView = false;
            this.chkContra.Location = new System.Drawing.Point(240, 19);
            this.chkContra.LookupAsPopupList = false;
            this.chkContra.LookupAutoSearchFields = new string[] {};
            this.chkContra.LookupCanCreate = false;
            this.chkContra.LookupField1 = "";
            this.chkContra.LookupField2 = "";
            this.chkContra.LookupFilter = "";
            this.chkContra.LookupOtherFields = null;
            this.chkContra.LookupTable = "";
            this.chkContra.MaximumLength = 50;
            this.chkContra.MultiLineText = false;
            this.chkContra.Name = "chkContra";
            this.chkContra.NumericMask = "";
            this.chkContra.NumericMaximum = 2147483647;
            this.chkContra.NumericMinimum = -2147483647;
            this.chkContra.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkContra.Orientation = Library.Orientation.Horizontal;
            this.chkContra.ReadOnly = false;
            this.chkContra.RestrictedChars = "";
            this.chkContra.SelectedIndex = -1;
            this.chkContra.Size = new System.Drawing.Size(105, 15);
            this.chkContra.TabIndex = 8;
            this.chkContra.TooltipText = "";
            this.chkContra.TreeItems = null;
            this.chkContra.Value = "False";
            this.chkContra.Visible_FileBox_AddButton = false;
            //
            //chkDeceased
            //
            this.chkDeceased.AutoSizeBox = true;
            this.chkDeceased.AutoSort = true;
            this.chkDeceased.BackColor = System.Drawing.Color.Transparent;
            this.chkDeceased.Canceled = false;
            this.chkDeceased.CheckList = false;
            this.chkDeceased.ContentOrientation = Library.Orientation.Horizontal;
            this.chkDeceased.Customizable = false;
            this.chkDeceased.DataFieldName = "";
            this.chkDeceased.DataFieldType = FieldType.Varchar;
            this.chkDeceased.DataTableName = "";
            this.chkDeceased.DecimalPlaces = 2;
            this.chkDeceased.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkDeceased.DropdownItems")));
            this.chkDeceased.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkDeceased.DropDownWidth = 0;
            this.chkDeceased.EditorLeftMargin = 91;
            this.chkDeceased.EditorTopMargin = 15;
            this.chkDeceased.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkDeceased.FileFilter = "All File (*.*)|*.*";
            this.chkDeceased.FileSelectionType = FileSelectorType.FileSelector;
            this.chkDeceased.FinderCriteriaFieldNames = null;
            this.chkDeceased.FinderType = FinderPadType.No;
            this.chkDeceased.InitialFolder = "C:\\";
            this.chkDeceased.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkDeceased.Items = new EventClasses.Tupple[] {};
            this.chkDeceased.Key = null;
            this.chkDeceased.LabelText = "Is Deceased";
            this.chkDeceased.LabelVisible = false;
            this.chkDeceased.ListColumnSortable = false;
            this.chkDeceased.ListColumnTitle = "";
            this.chkDeceased.ListColumnWidth = 0;
            this.chkDeceased.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkDeceased.ListItemImage")));
            this.chkDeceased.ListMultiSelection = true;
            this.chkDeceased.ListOnlyView = false;
            this.chkDeceased.Location = new System.Drawing.Point(129, 76);
            this.chkDeceased.LookupAsPopupList = false;
            this.chkDeceased.LookupAutoSearchFields = new string[] {};
            this.chkDeceased.LookupCanCreate = false;
            this.chkDeceased.LookupField1 = "";
            this.chkDeceased.LookupField2 = "";
            this.chkDeceased.LookupFilter = "";
            this.chkDeceased.LookupOtherFields = null;
            this.chkDeceased.LookupTable = "";
            this.chkDeceased.MaximumLength = 50;
            this.chkDeceased.MultiLineText = false;
            this.chkDeceased.Name = "chkDeceased";
            this.chkDeceased.NumericMask = "";
            this.chkDeceased.NumericMaximum = 2147483647;
            this.chkDeceased.NumericMinimum = -2147483647;
            this.chkDeceased.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkDeceased.Orientation = Library.Orientation.Horizontal;
            this.chkDeceased.ReadOnly = false;
            this.chkDeceased.RestrictedChars = "";
            this.chkDeceased.SelectedIndex = -1;
            this.chkDeceased.Size = new System.Drawing.Size(105, 15);
            this.chkDeceased.TabIndex = 7;
            this.chkDeceased.TooltipText = "";
            this.chkDeceased.TreeItems = null;
            this.chkDeceased.Value = "False";
            this.chkDeceased.Visible_FileBox_AddButton = false;
            //
            //chkPublisher
            //
            this.chkPublisher.AutoSizeBox = true;
            this.chkPublisher.AutoSort = true;
            this.chkPublisher.BackColor = System.Drawing.Color.Transparent;
            this.chkPublisher.Canceled = false;
            this.chkPublisher.CheckList = false;
            this.chkPublisher.ContentOrientation = Library.Orientation.Horizontal;
            this.chkPublisher.Customizable = false;
            this.chkPublisher.DataFieldName = "";
            this.chkPublisher.DataFieldType = FieldType.Varchar;
            this.chkPublisher.DataTableName = "";
            this.chkPublisher.DecimalPlaces = 2;
            this.chkPublisher.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkPublisher.DropdownItems")));
            this.chkPublisher.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkPublisher.DropDownWidth = 0;
            this.chkPublisher.EditorLeftMargin = 91;
            this.chkPublisher.EditorTopMargin = 15;
            this.chkPublisher.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkPublisher.FileFilter = "All File (*.*)|*.*";
            this.chkPublisher.FileSelectionType = FileSelectorType.FileSelector;
            this.chkPublisher.FinderCriteriaFieldNames = null;
            this.chkPublisher.FinderType = FinderPadType.No;
            this.chkPublisher.InitialFolder = "C:\\";
            this.chkPublisher.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkPublisher.Items = new EventClasses.Tupple[] {};
            this.chkPublisher.Key = null;
            this.chkPublisher.LabelText = "Is a Publisher?";
            this.chkPublisher.LabelVisible = false;
            this.chkPublisher.ListColumnSortable = false;
            this.chkPublisher.ListColumnTitle = "";
            this.chkPublisher.ListColumnWidth = 0;
            this.chkPublisher.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkPublisher.ListItemImage")));
            this.chkPublisher.ListMultiSelection = true;
            this.chkPublisher.ListOnlyView = false;
            this.chkPublisher.Location = new System.Drawing.Point(129, 57);
            this.chkPublisher.LookupAsPopupList = false;
            this.chkPublisher.LookupAutoSearchFields = new string[] {};
            this.chkPublisher.LookupCanCreate = false;
            this.chkPublisher.LookupField1 = "";
            this.chkPublisher.LookupField2 = "";
            this.chkPublisher.LookupFilter = "";
            this.chkPublisher.LookupOtherFields = null;
            this.chkPublisher.LookupTable = "";
            this.chkPublisher.MaximumLength = 50;
            this.chkPublisher.MultiLineText = false;
            this.chkPublisher.Name = "chkPublisher";
            this.chkPublisher.NumericMask = "";
            this.chkPublisher.NumericMaximum = 2147483647;
            this.chkPublisher.NumericMinimum = -2147483647;
            this.chkPublisher.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkPublisher.Orientation = Library.Orientation.Horizontal;
            this.chkPublisher.ReadOnly = false;
            this.chkPublisher.RestrictedChars = "";
            this.chkPublisher.SelectedIndex = -1;
            this.chkPublisher.Size = new System.Drawing.Size(105, 15);
            this.chkPublisher.TabIndex = 6;
            this.chkPublisher.TooltipText = "";
            this.chkPublisher.TreeItems = null;
            this.chkPublisher.Value = "False";
            this.chkPublisher.Visible_FileBox_AddButton = false;
            //
            //chkConsignee
            //
            this.chkConsignee.AutoSizeBox = true;
            this.chkConsignee.AutoSort = true;
            this.chkConsignee.BackColor = System.Drawing.Color.Transparent;
            this.chkConsignee.Canceled = false;
            this.chkConsignee.CheckList = false;
            this.chkConsignee.ContentOrientation = Library.Orientation.Horizontal;
            this.chkConsignee.Customizable = false;
            this.chkConsignee.DataFieldName = "";
            this.chkConsignee.DataFieldType = FieldType.Varchar;
            this.chkConsignee.DataTableName = "";
            this.chkConsignee.DecimalPlaces = 2;
            this.chkConsignee.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkConsignee.DropdownItems")));
            this.chkConsignee.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkConsignee.DropDownWidth = 0;
            this.chkConsignee.EditorLeftMargin = 91;
            this.chkConsignee.EditorTopMargin = 15;
            this.chkConsignee.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkConsignee.FileFilter = "All File (*.*)|*.*";
            this.chkConsignee.FileSelectionType = FileSelectorType.FileSelector;
            this.chkConsignee.FinderCriteriaFieldNames = null;
            this.chkConsignee.FinderType = FinderPadType.No;
            this.chkConsignee.InitialFolder = "C:\\";
            this.chkConsignee.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkConsignee.Items = new EventClasses.Tupple[] {};
            this.chkConsignee.Key = null;
            this.chkConsignee.LabelText = "Is a Consignee";
            this.chkConsignee.LabelVisible = false;
            this.chkConsignee.ListColumnSortable = false;
            this.chkConsignee.ListColumnTitle = "";
            this.chkConsignee.ListColumnWidth = 0;
            this.chkConsignee.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkConsignee.ListItemImage")));
            this.chkConsignee.ListMultiSelection = true;
            this.chkConsignee.ListOnlyView = false;
            this.chkConsignee.Location = new System.Drawing.Point(9, 76);
            this.chkConsignee.LookupAsPopupList = false;
            this.chkConsignee.LookupAutoSearchFields = new string[] {};
            this.chkConsignee.LookupCanCreate = false;
            this.chkConsignee.LookupField1 = "";
            this.chkConsignee.LookupField2 = "";
            this.chkConsignee.LookupFilter = "";
            this.chkConsignee.LookupOtherFields = null;
            this.chkConsignee.LookupTable = "";
            this.chkConsignee.MaximumLength = 50;
            this.chkConsignee.MultiLineText = false;
            this.chkConsignee.Name = "chkConsignee";
            this.chkConsignee.NumericMask = "";
            this.chkConsignee.NumericMaximum = 2147483647;
            this.chkConsignee.NumericMinimum = -2147483647;
            this.chkConsignee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkConsignee.Orientation = Library.Orientation.Horizontal;
            this.chkConsignee.ReadOnly = false;
            this.chkConsignee.RestrictedChars = "";
            this.chkConsignee.SelectedIndex = -1;
            this.chkConsignee.Size = new System.Drawing.Size(105, 15);
            this.chkConsignee.TabIndex = 3;
            this.chkConsignee.TooltipText = "";
            this.chkConsignee.TreeItems = null;
            this.chkConsignee.Value = "False";
            this.chkConsignee.Visible_FileBox_AddButton = false;
            //
            //chkAuthor
            //
            this.chkAuthor.AutoSizeBox = true;
            this.chkAuthor.AutoSort = true;
            this.chkAuthor.BackColor = System.Drawing.Color.Transparent;
            this.chkAuthor.Canceled = false;
            this.chkAuthor.CheckList = false;
            this.chkAuthor.ContentOrientation = Library.Orientation.Horizontal;
            this.chkAuthor.Customizable = false;
            this.chkAuthor.DataFieldName = "";
            this.chkAuthor.DataFieldType = FieldType.Varchar;
            this.chkAuthor.DataTableName = "";
            this.chkAuthor.DecimalPlaces = 2;
            this.chkAuthor.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkAuthor.DropdownItems")));
            this.chkAuthor.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkAuthor.DropDownWidth = 0;
            this.chkAuthor.EditorLeftMargin = 91;
            this.chkAuthor.EditorTopMargin = 15;
            this.chkAuthor.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkAuthor.FileFilter = "All File (*.*)|*.*";
            this.chkAuthor.FileSelectionType = FileSelectorType.FileSelector;
            this.chkAuthor.FinderCriteriaFieldNames = null;
            this.chkAuthor.FinderType = FinderPadType.No;
            this.chkAuthor.InitialFolder = "C:\\";
            this.chkAuthor.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkAuthor.Items = new EventClasses.Tupple[] {};
            this.chkAuthor.Key = null;
            this.chkAuthor.LabelText = "Is an Author";
            this.chkAuthor.LabelVisible = false;
            this.chkAuthor.ListColumnSortable = false;
            this.chkAuthor.ListColumnTitle = "";
            this.chkAuthor.ListColumnWidth = 0;
            this.chkAuthor.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkAuthor.ListItemImage")));
            this.chkAuthor.ListMultiSelection = true;
            this.chkAuthor.ListOnlyView = false;
            this.chkAuthor.Location = new System.Drawing.Point(129, 19);
            this.chkAuthor.LookupAsPopupList = false;
            this.chkAuthor.LookupAutoSearchFields = new string[] {};
            this.chkAuthor.LookupCanCreate = false;
            this.chkAuthor.LookupField1 = "";
            this.chkAuthor.LookupField2 = "";
            this.chkAuthor.LookupFilter = "";
            this.chkAuthor.LookupOtherFields = null;
            this.chkAuthor.LookupTable = "";
            this.chkAuthor.MaximumLength = 50;
            this.chkAuthor.MultiLineText = false;
            this.chkAuthor.Name = "chkAuthor";
            this.chkAuthor.NumericMask = "";
            this.chkAuthor.NumericMaximum = 2147483647;
            this.chkAuthor.NumericMinimum = -2147483647;
            this.chkAuthor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkAuthor.Orientation = Library.Orientation.Horizontal;
            this.chkAuthor.ReadOnly = false;
            this.chkAuthor.RestrictedChars = "";
            this.chkAuthor.SelectedIndex = -1;
            this.chkAuthor.Size = new System.Drawing.Size(105, 15);
            this.chkAuthor.TabIndex = 4;
            this.chkAuthor.TooltipText = "";
            this.chkAuthor.TreeItems = null;
            this.chkAuthor.Value = "False";
            this.chkAuthor.Visible_FileBox_AddButton = false;
            //
            //chkClosed
            //
            this.chkClosed.AutoSizeBox = true;
            this.chkClosed.AutoSort = true;
            this.chkClosed.BackColor = System.Drawing.Color.Transparent;
            this.chkClosed.Canceled = false;
            this.chkClosed.CheckList = false;
            this.chkClosed.ContentOrientation = Library.Orientation.Horizontal;
            this.chkClosed.Customizable = false;
            this.chkClosed.DataFieldName = "";
            this.chkClosed.DataFieldType = FieldType.Varchar;
            this.chkClosed.DataTableName = "";
            this.chkClosed.DecimalPlaces = 2;
            this.chkClosed.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkClosed.DropdownItems")));
            this.chkClosed.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkClosed.DropDownWidth = 0;
            this.chkClosed.EditorLeftMargin = 91;
            this.chkClosed.EditorTopMargin = 15;
            this.chkClosed.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkClosed.FileFilter = "All File (*.*)|*.*";
            this.chkClosed.FileSelectionType = FileSelectorType.FileSelector;
            this.chkClosed.FinderCriteriaFieldNames = null;
            this.chkClosed.FinderType = FinderPadType.No;
            this.chkClosed.InitialFolder = "C:\\";
            this.chkClosed.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkClosed.Items = new EventClasses.Tupple[] {};
            this.chkClosed.Key = null;
            this.chkClosed.LabelText = "Is a Closed Shop";
            this.chkClosed.LabelVisible = false;
            this.chkClosed.ListColumnSortable = false;
            this.chkClosed.ListColumnTitle = "";
            this.chkClosed.ListColumnWidth = 0;
            this.chkClosed.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkClosed.ListItemImage")));
            this.chkClosed.ListMultiSelection = true;
            this.chkClosed.ListOnlyView = false;
            this.chkClosed.Location = new System.Drawing.Point(129, 38);
            this.chkClosed.LookupAsPopupList = false;
            this.chkClosed.LookupAutoSearchFields = new string[] {};
            this.chkClosed.LookupCanCreate = false;
            this.chkClosed.LookupField1 = "";
            this.chkClosed.LookupField2 = "";
            this.chkClosed.LookupFilter = "";
            this.chkClosed.LookupOtherFields = null;
            this.chkClosed.LookupTable = "";
            this.chkClosed.MaximumLength = 50;
            this.chkClosed.MultiLineText = false;
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.NumericMask = "";
            this.chkClosed.NumericMaximum = 2147483647;
            this.chkClosed.NumericMinimum = -2147483647;
            this.chkClosed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkClosed.Orientation = Library.Orientation.Horizontal;
            this.chkClosed.ReadOnly = false;
            this.chkClosed.RestrictedChars = "";
            this.chkClosed.SelectedIndex = -1;
            this.chkClosed.Size = new System.Drawing.Size(114, 15);
            this.chkClosed.TabIndex = 5;
            this.chkClosed.TooltipText = "";
            this.chkClosed.TreeItems = null;
            this.chkClosed.Value = "False";
            this.chkClosed.Visible_FileBox_AddButton = false;
            //
            //chkRights
            //
            this.chkRights.AutoSizeBox = true;
            this.chkRights.AutoSort = true;
            this.chkRights.BackColor = System.Drawing.Color.Transparent;
            this.chkRights.Canceled = false;
            this.chkRights.CheckList = false;
            this.chkRights.ContentOrientation = Library.Orientation.Horizontal;
            this.chkRights.Customizable = false;
            this.chkRights.DataFieldName = "";
            this.chkRights.DataFieldType = FieldType.Varchar;
            this.chkRights.DataTableName = "";
            this.chkRights.DecimalPlaces = 2;
            this.chkRights.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkRights.DropdownItems")));
            this.chkRights.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkRights.DropDownWidth = 0;
            this.chkRights.EditorLeftMargin = 91;
            this.chkRights.EditorTopMargin = 15;
            this.chkRights.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkRights.FileFilter = "All File (*.*)|*.*";
            this.chkRights.FileSelectionType = FileSelectorType.FileSelector;
            this.chkRights.FinderCriteriaFieldNames = null;
            this.chkRights.FinderType = FinderPadType.No;
            this.chkRights.InitialFolder = "C:\\";
            this.chkRights.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkRights.Items = new EventClasses.Tupple[] {};
            this.chkRights.Key = null;
            this.chkRights.LabelText = "Is a Rights Acct";
            this.chkRights.LabelVisible = false;
            this.chkRights.ListColumnSortable = false;
            this.chkRights.ListColumnTitle = "";
            this.chkRights.ListColumnWidth = 0;
            this.chkRights.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkRights.ListItemImage")));
            this.chkRights.ListMultiSelection = true;
            this.chkRights.ListOnlyView = false;
            this.chkRights.Location = new System.Drawing.Point(9, 57);
            this.chkRights.LookupAsPopupList = false;
            this.chkRights.LookupAutoSearchFields = new string[] {};
            this.chkRights.LookupCanCreate = false;
            this.chkRights.LookupField1 = "";
            this.chkRights.LookupField2 = "";
            this.chkRights.LookupFilter = "";
            this.chkRights.LookupOtherFields = null;
            this.chkRights.LookupTable = "";
            this.chkRights.MaximumLength = 50;
            this.chkRights.MultiLineText = false;
            this.chkRights.Name = "chkRights";
            this.chkRights.NumericMask = "";
            this.chkRights.NumericMaximum = 2147483647;
            this.chkRights.NumericMinimum = -2147483647;
            this.chkRights.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkRights.Orientation = Library.Orientation.Horizontal;
            this.chkRights.ReadOnly = false;
            this.chkRights.RestrictedChars = "";
            this.chkRights.SelectedIndex = -1;
            this.chkRights.Size = new System.Drawing.Size(105, 15);
            this.chkRights.TabIndex = 2;
            this.chkRights.TooltipText = "";
            this.chkRights.TreeItems = null;
            this.chkRights.Value = "False";
            this.chkRights.Visible_FileBox_AddButton = false;
            //
            //chkStop
            //
            this.chkStop.AutoSizeBox = true;
            this.chkStop.AutoSort = true;
            this.chkStop.BackColor = System.Drawing.Color.Transparent;
            this.chkStop.Canceled = false;
            this.chkStop.CheckList = false;
            this.chkStop.ContentOrientation = Library.Orientation.Horizontal;
            this.chkStop.Customizable = false;
            this.chkStop.DataFieldName = "";
            this.chkStop.DataFieldType = FieldType.Varchar;
            this.chkStop.DataTableName = "";
            this.chkStop.DecimalPlaces = 2;
            this.chkStop.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkStop.DropdownItems")));
            this.chkStop.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkStop.DropDownWidth = 0;
            this.chkStop.EditorLeftMargin = 91;
            this.chkStop.EditorTopMargin = 15;
            this.chkStop.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkStop.FileFilter = "All File (*.*)|*.*";
            this.chkStop.FileSelectionType = FileSelectorType.FileSelector;
            this.chkStop.FinderCriteriaFieldNames = null;
            this.chkStop.FinderType = FinderPadType.No;
            this.chkStop.InitialFolder = "C:\\";
            this.chkStop.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkStop.Items = new EventClasses.Tupple[] {};
            this.chkStop.Key = null;
            this.chkStop.LabelText = "Is On Stop";
            this.chkStop.LabelVisible = false;
            this.chkStop.ListColumnSortable = false;
            this.chkStop.ListColumnTitle = "";
            this.chkStop.ListColumnWidth = 0;
            this.chkStop.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkStop.ListItemImage")));
            this.chkStop.ListMultiSelection = true;
            this.chkStop.ListOnlyView = false;
            this.chkStop.Location = new System.Drawing.Point(9, 38);
            this.chkStop.LookupAsPopupList = false;
            this.chkStop.LookupAutoSearchFields = new string[] {};
            this.chkStop.LookupCanCreate = false;
            this.chkStop.LookupField1 = "";
            this.chkStop.LookupField2 = "";
            this.chkStop.LookupFilter = "";
            this.chkStop.LookupOtherFields = null;
            this.chkStop.LookupTable = "";
            this.chkStop.MaximumLength = 50;
            this.chkStop.MultiLineText = false;
            this.chkStop.Name = "chkStop";
            this.chkStop.NumericMask = "";
            this.chkStop.NumericMaximum = 2147483647;
            this.chkStop.NumericMinimum = -2147483647;
            this.chkStop.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkStop.Orientation = Library.Orientation.Horizontal;
            this.chkStop.ReadOnly = false;
            this.chkStop.RestrictedChars = "";
            this.chkStop.SelectedIndex = -1;
            this.chkStop.Size = new System.Drawing.Size(105, 15);
            this.chkStop.TabIndex = 1;
            this.chkStop.TooltipText = "";
            this.chkStop.TreeItems = null;
            this.chkStop.Value = "False";
            this.chkStop.Visible_FileBox_AddButton = false;
            //
            //chkSponsor
            //
            this.chkSponsor.AutoSizeBox = true;
            this.chkSponsor.AutoSort = true;
            this.chkSponsor.BackColor = System.Drawing.Color.Transparent;
            this.chkSponsor.Canceled = false;
            this.chkSponsor.CheckList = false;
            this.chkSponsor.ContentOrientation = Library.Orientation.Horizontal;
            this.chkSponsor.Customizable = false;
            this.chkSponsor.DataFieldName = "";
            this.chkSponsor.DataFieldType = FieldType.Varchar;
            this.chkSponsor.DataTableName = "";
            this.chkSponsor.DecimalPlaces = 2;
            this.chkSponsor.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkSponsor.DropdownItems")));
            this.chkSponsor.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkSponsor.DropDownWidth = 0;
            this.chkSponsor.EditorLeftMargin = 91;
            this.chkSponsor.EditorTopMargin = 15;
            this.chkSponsor.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkSponsor.FileFilter = "All File (*.*)|*.*";
            this.chkSponsor.FileSelectionType = FileSelectorType.FileSelector;
            this.chkSponsor.FinderCriteriaFieldNames = null;
            this.chkSponsor.FinderType = FinderPadType.No;
            this.chkSponsor.InitialFolder = "C:\\";
            this.chkSponsor.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.chkSponsor.Items = new EventClasses.Tupple[] {};
            this.chkSponsor.Key = null;
            this.chkSponsor.LabelText = "Is a Sponsor";
            this.chkSponsor.LabelVisible = false;
            this.chkSponsor.ListColumnSortable = false;
            this.chkSponsor.ListColumnTitle = "";
            this.chkSponsor.ListColumnWidth = 0;
            this.chkSponsor.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkSponsor.ListItemImage")));
            this.chkSponsor.ListMultiSelection = true;
            this.chkSponsor.ListOnlyView = false;
            this.chkSponsor.Location = new System.Drawing.Point(9, 19);
            this.chkSponsor.LookupAsPopupList = false;
            this.chkSponsor.LookupAutoSearchFields = new string[] {};
            this.chkSponsor.LookupCanCreate = false;
            this.chkSponsor.LookupField1 = "";
            this.chkSponsor.LookupField2 = "";
            this.chkSponsor.LookupFilter = "";
            this.chkSponsor.LookupOtherFields = null;
            this.chkSponsor.LookupTable = "";
            this.chkSponsor.MaximumLength = 50;
            this.chkSponsor.MultiLineText = false;
            this.chkSponsor.Name = "chkSponsor";
            this.chkSponsor.NumericMask = "";
            this.chkSponsor.NumericMaximum = 2147483647;
            this.chkSponsor.NumericMinimum = -2147483647;
            this.chkSponsor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkSponsor.Orientation = Library.Orientation.Horizontal;
            this.chkSponsor.ReadOnly = false;
            this.chkSponsor.RestrictedChars = "";
            this.chkSponsor.SelectedIndex = -1;
            this.chkSponsor.Size = new System.Drawing.Size(105, 15);
            this.chkSponsor.TabIndex = 0;
            this.chkSponsor.TooltipText = "";
            this.chkSponsor.TreeItems = null;
            this.chkSponsor.Value = "False";
            this.chkSponsor.Visible_FileBox_AddButton = false;
            //
            //cboLocn
            //
            this.cboLocn.AutoSizeBox = true;
            this.cboLocn.AutoSort = true;
            this.cboLocn.BackColor = System.Drawing.Color.Transparent;
            this.cboLocn.Canceled = false;
            this.cboLocn.CheckList = false;
            this.cboLocn.CodeType = MiscCodeTypes.MiscConsigneeLocn;
            this.cboLocn.ContentOrientation = Library.Orientation.Horizontal;
            this.cboLocn.Customizable = false;
            this.cboLocn.DataFieldName = "";
            this.cboLocn.DataFieldType = FieldType.Varchar;
            this.cboLocn.DataTableName = "";
            this.cboLocn.DecimalPlaces = 2;
            this.cboLocn.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboLocn.DropdownItems")));
            this.cboLocn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboLocn.DropDownWidth = 0;
            this.cboLocn.EditorLeftMargin = 120;
            this.cboLocn.EditorTopMargin = 15;
            this.cboLocn.Enabled = false;
            this.cboLocn.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboLocn.FileFilter = "All File (*.*)|*.*";
            this.cboLocn.FileSelectionType = FileSelectorType.FileSelector;
            this.cboLocn.FinderCriteriaFieldNames = null;
            this.cboLocn.FinderType = FinderPadType.No;
            this.cboLocn.InitialFolder = "C:\\";
            this.cboLocn.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.cboLocn.Items = new EventClasses.Tupple[] {};
            this.cboLocn.Key = null;
            this.cboLocn.LabelText = "Consignee Location:";
            this.cboLocn.LabelVisible = true;
            this.cboLocn.ListColumnSortable = false;
            this.cboLocn.ListColumnTitle = "";
            this.cboLocn.ListColumnWidth = 0;
            this.cboLocn.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboLocn.ListItemImage")));
            this.cboLocn.ListMultiSelection = true;
            this.cboLocn.ListOnlyView = false;
            this.cboLocn.Location = new System.Drawing.Point(12, 106);
            this.cboLocn.LookupAsPopupList = false;
            this.cboLocn.LookupAutoSearchFields = new string[] {};
            this.cboLocn.LookupCanCreate = false;
            this.cboLocn.LookupField1 = "";
            this.cboLocn.LookupField2 = "";
            this.cboLocn.LookupFilter = "";
            this.cboLocn.LookupOtherFields = null;
            this.cboLocn.LookupTable = "";
            this.cboLocn.MaximumLength = 50;
            this.cboLocn.MultiLineText = false;
            this.cboLocn.Name = "cboLocn";
            this.cboLocn.NumericMask = "";
            this.cboLocn.NumericMaximum = 2147483647;
            this.cboLocn.NumericMinimum = -2147483647;
            this.cboLocn.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLocn.Orientation = Library.Orientation.Horizontal;
            this.cboLocn.ReadOnly = false;
            this.cboLocn.RestrictedChars = "";
            this.cboLocn.SelectedIndex = -1;
            this.cboLocn.Size = new System.Drawing.Size(508, 21);
            this.cboLocn.TabIndex = 1;
            this.cboLocn.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboLocn.TreeItems = null;
            this.cboLocn.Value = "";
            this.cboLocn.Visible_FileBox_AddButton = false;
            //
            //Dealers_AcctHolder
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cboLocn);
            this.Controls.Add(this.gbFlags);
            this.Name = "Dealers_AcctHolder";
            this.Size = new System.Drawing.Size(578, 281);
            ((System.ComponentModel.ISupportInitialize)(this.gbFlags)).EndInit();
            this.gbFlags.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
