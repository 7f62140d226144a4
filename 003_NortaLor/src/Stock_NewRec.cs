/*
 * Hosts a wizard that gathers a new stock record's code, title, sub-title, form, series, subject,
 * ISBNs and prices, then creates the record through one ledger object. The constructor fills the
 * dropdowns and wires the handlers for tab changes, Finish, tax-code changes and ISBN allocation.
 * Load advances the wizard past its first page, shows or hides the publishing fields, and calls
 * Reset to prefill the code. Finish runs SaveRecord, which validates through OkToSave, asks for
 * confirmation and inserts the record. On success it raises NewRecordCreated and closes the
 * hosting form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NortaLor
{
	internal sealed class Stock_NewRec : System.Windows.Forms.UserControl, Library.NewRecorder
	{
		/// <summary>
		/// One ledger instance serves every data call here: the code mask, the next free code, the
		/// duplicate check, ISBN allocation and the insert.
		/// </summary>
		private Utilities.StockLedger ControlLedger = new Utilities.StockLedger();
		#region added C# events
		/// <summary>
		/// Backing delegates for the custom add/remove accessors; each stays null while it has no
		/// subscribers.
		/// </summary>
		private EventHandler EEntryModified;
		public event System.EventHandler EntryModified
		{
			add
			{
				this.EEntryModified = (EventHandler)System.Delegate.Combine(this.EEntryModified, value);
			}
			remove
			{
				this.EEntryModified = (EventHandler)System.Delegate.Remove(this.EEntryModified, value);
			}
		}
		private EventHandler ENewRecordCreated;
		public event System.EventHandler NewRecordCreated
		{
			add
			{
				this.ENewRecordCreated = (EventHandler)System.Delegate.Combine(this.ENewRecordCreated, value);
			}
			remove
			{
				this.ENewRecordCreated = (EventHandler)System.Delegate.Remove(this.ENewRecordCreated, value);
			}
		}
		#endregion
		#region " Windows Form Designer generated code "
		internal Stock_NewRec() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
			//Add any initialization after the InitializeComponent() call

			SharedDialogs.PopulateProductForms(this.cboForm);
			SharedDialogs.PopulateSeriesTitles(this.cboSeries);
			SharedDialogs.PopulateSubjects(this.cboSubject);

			this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(ultraTabControl1_SelectedTabChanged);
			this.wizardEx1.FinishButtonClicked += new EventHandler(wizard1_FinishButtonClick);
			this.prefer_Defaults_Stock1.TaxCodeChanged += new EventHandler(prefer_Defaults_Stock1_TaxCodeChanged);
			this.txtISBN13.AllocateISBN += new EventHandler<Library.ISBN_Event>(txtISBN13_AllocateISBN);
		}
		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// Tab index 1 is the second tab, the entry page; focus goes to the code when it is
			// blank, otherwise to the title.
			if (e.Tab.Index == 1)
			{
				if (this.mskCode.Text.Trim() == "")
					this.mskCode.Focus();
				else
					this.txtTitle.Focus();
			}
		}
		private void txtISBN13_AllocateISBN(object sender, Library.ISBN_Event e)
		{
			// e.ISBN_Value is set only when the user confirms; a refusal leaves the event args
			// unchanged.
			if (Utilities.ErrorLogger.ConfirmTrue("About to allocate isbn-13 code (if available) to this stock.<br/>Proceed?"))
			{
				e.ISBN_Value = this.ControlLedger.AutoAllocateISBN(this.mskCode.Text);
			}
		}
		private void prefer_Defaults_Stock1_TaxCodeChanged(object sender, EventArgs e)
		{
			// Keeps the price editor's tax code in step with the defaults page.
			this.stock_Prices1.TaxCode = this.prefer_Defaults_Stock1.TaxCode;
		}
		private void wizard1_FinishButtonClick(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			// The form closes only when the save succeeds; otherwise the wizard stays open so the
			// user can correct the entry.
			if (this.SaveRecord())
			{
				// The event is raised before the host form closes, so subscribers run while this
				// control is still hosted.
				this.RaiseNewRecordCreated();
				this.CloseForm();
			}

			this.Cursor = Cursors.Default;
		}
		private void RaiseNewRecordCreated()
		{
			if (this.ENewRecordCreated != null)
			{
				this.ENewRecordCreated.Invoke(this, EventArgs.Empty);
			}
		}
		private void CloseForm()
		{
			// FindForm returns null when the control is not placed on a form; the check avoids
			// calling Close on null.
			if (this.FindForm() != null)
				this.FindForm().Close();
		}
		private void wizard1_CancelButtonClick(object sender, CancelEventArgs e)
		{
			this.CloseForm();
		}
		private void Stock_NewRec_Load(object sender, System.EventArgs e)
		{
			this.wizardEx1.FormAcceptButton = false;
			// Advances the wizard one step from its starting page, so it opens on the page after
			// it.
			this.wizardEx1.MoveNext();

			bool IsNonPublishingCompany = Utilities.SharedRoutines.IsNonPublishingCompany;

			// Publishing companies see the ISBN and form/series/subject panels; non-publishing
			// companies get the non-stock flag set to "True".
			this.pnlNone1.Visible = !IsNonPublishingCompany;			
			this.pnlNone2.Visible = !IsNonPublishingCompany;			
			this.chkNonStock.Value = IsNonPublishingCompany.ToString();

			if (!IsNonPublishingCompany)
			{
				this.txtTitle.LabelText = "Title";
				this.txtSubTitle.LabelText = "Description";
			}

			// Reset runs last, so the code mask and new code are applied after the layout choices.
			this.Reset();
		}
		#endregion		
		/// <summary>
		/// Has a side effect: it removes ' and ^ from the code before checking, so "AB'C" becomes
		/// "ABC" before the duplicate lookup. Checks run in order (empty code, empty title,
		/// existing code); the first one that fails shows a prompt and returns false.
		/// </summary>
		private bool OkToSave
		{
			get
			{
				//ensuring no quotes are entered in the fields
				this.mskCode.Text = this.mskCode.Text.Replace("'", "");
				this.mskCode.Text = this.mskCode.Text.Replace("^", "");

				if (this.mskCode.Text.Trim() == "")
					Utilities.ErrorLogger.Prompt("Sorry, you must specify the stock code.");
				else if (this.txtTitle.Text.Trim() == "")
					Utilities.ErrorLogger.Prompt("Sorry, you must specify the stock title.");
				else if (this.ControlLedger.CodeExists(this.mskCode.Text))
				{
					Utilities.ErrorLogger.Prompt("Sorry, this code already exists.");
				}
				else
					return true;

				return false;
			}
		}
		private bool SaveRecord()
		{
			if (this.OkToSave)
			{
				if (Utilities.ErrorLogger.ConfirmTrue("About to create a new stock record. Proceed?"))
				{
					// An empty form value is stored as "0".
					if (this.cboForm.Value.Trim() == "") cboForm.Value = "0";

					// Only entries 0 to 6 of this array reach InsertNewAccount.
					var prices	= this.stock_Prices1.Prices;
					
					if (this.ControlLedger.InsertNewAccount(this.mskCode.Text, this.txtTitle.Text, this.txtSubTitle.Text, this.cboForm.Value, "", this.cboSeries.Value, this.cboSubject.Value,
									prices[0], prices[1], prices[2], prices[3], prices[4], prices[5], prices[6], txtISBN13.Value, txtISBN10.Value, this.chkNonStock.BooleanValue, null))
					{
						// These steps run only after the insert succeeds, and all of them use the
						// same code.
						var unpriced = this.ControlLedger.SetUnPricedProduct(this.mskCode.Text, this.stock_Prices1.IsUnpricedProduct);
	
						var taxcode_updated = this.prefer_Defaults_Stock1.UpdateStock(this.mskCode.Text);

						new Utilities.ONIX2_1().Synchronize_to_ONIX_Async(this.mskCode.Text);

						return true;
					}
				}
			}

			return false;
		}
		public void Reset()
		{
			// The mask is set before the text, so the generated code is shown in the ledger's
			// format.
			this.mskCode.InputMask = this.ControlLedger.getCodeFormat();
			this.mskCode.Text = this.ControlLedger.getNewAccountCode();
			this.txtSubTitle.Text = "";
			this.txtTitle.Text = "";

			this.cboForm.Value = null;
			this.cboSeries.Value = null;
			this.cboSubject.Value = null;

			// Reapplies the defaults page's tax code, because the handler wired in the constructor
			// fires only on later changes.
			this.stock_Prices1.TaxCode = this.prefer_Defaults_Stock1.TaxCode;
		}
		/// <summary>
		/// Returns the current code text, after any characters OkToSave removed.
		/// </summary>
		public string AccountCode
		{
			get
			{
				return this.mskCode.Text;
			}
		}
		public Size DefaultWindowSize
		{
			get
			{
				// Fixed size used for the window that hosts this control.
				return new Size(583, 485);
			}
		}
		public Form OwnerWindow
		{
			get
			{
				return SharedDialogs.DefaultDialogOwner;
			}
		}

		#region " Designer Code "

		private IContainer components;

		protected override void Dispose(bool disposing)
		{
			// Only managed components are released when disposing is true; the base class always
			// runs.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stock_NewRec));
			Infragistics.Win.UltraWinTabControl.UltraTab _Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab _Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab _Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.chkNonStock = new Library.EntryPack();
			this.txtSubTitle = new Library.EntryPack();
			this.pnlNone2 = new System.Windows.Forms.Panel();
			this.cboForm = new Library.EntryPack();
			this.cboSubject = new Library.EntryPack();
			this.cboSeries = new Library.EntryPack();
			this.panel4 = new System.Windows.Forms.Panel();
			this.stock_Prices1 = new Stock_Prices();
			this.pnlNone1 = new System.Windows.Forms.Panel();
			this.txtISBN10 = new Library.EntryPack();
			this.txtISBN13 = new Library.EntryPack();
			this.panel1 = new System.Windows.Forms.Panel();
			this.mskCode = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.txtTitle = new Library.EntryPack();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
			this.prefer_Defaults_Stock1 = new Prefer_Defaults_Stock();
			this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtPriceV7 = new Library.EntryPack();
			this.txtPriceV6 = new Library.EntryPack();
			this.txtPriceV5 = new Library.EntryPack();
			this.txtPriceV4 = new Library.EntryPack();
			this.txtPriceV3 = new Library.EntryPack();
			this.txtPriceV2 = new Library.EntryPack();
			this.txtPriceV1 = new Library.EntryPack();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.wizardEx1 = new Library.WizardEx();
			this.ultraTabPageControl2.SuspendLayout();
			this.panelEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			this.panelEx2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel6.SuspendLayout();
			this.pnlNone2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.pnlNone1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.ultraTabPageControl4.SuspendLayout();
			this.panelEx3.SuspendLayout();
			this.ultraTabPageControl15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.panelEx1);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(597, 419);
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx1.Controls.Add(this.label3);
			this.panelEx1.Controls.Add(this.label2);
			this.panelEx1.Controls.Add(this.label1);
			this.panelEx1.Controls.Add(this.pictureBox1);
			this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(597, 419);
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 69;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(211, 395);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "To continue, click Next.";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(211, 94);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(374, 237);
			this.label2.TabIndex = 1;
			this.label2.Text = "This wizard will guide you through the setting up of a new stock record.\r\n\r\nYou will be mandated to enter a non-existing stock code.\r\nYou must also enter the title of the stock.";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
			this.label1.Location = new System.Drawing.Point(209, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(376, 66);
			this.label1.TabIndex = 0;
			this.label1.Text = "Welcome to the creation of a new product record.";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox1.Image = Properties.Resources.FAP_Wiz_Image;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(203, 419);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.panelEx2);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(597, 419);
			// 
			// panelEx2
			// 
			this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx2.Controls.Add(this.panel3);
			this.panelEx2.Controls.Add(this.pnlNone1);
			this.panelEx2.Controls.Add(this.panel1);
			this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx2.Location = new System.Drawing.Point(0, 0);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new System.Drawing.Size(597, 419);
			this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 70;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.panel6);
			this.panel3.Controls.Add(this.pnlNone2);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 177);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(597, 242);
			this.panel3.TabIndex = 2;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.chkNonStock);
			this.panel6.Controls.Add(this.txtSubTitle);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(350, 160);
			this.panel6.TabIndex = 0;
			// 
			// chkNonStock
			// 
			this.chkNonStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkNonStock.AutoSizeBox = true;
			this.chkNonStock.AutoSort = true;
			this.chkNonStock.BackColor = System.Drawing.Color.Transparent;
			this.chkNonStock.Canceled = false;
			this.chkNonStock.CheckList = false;
			this.chkNonStock.ContentOrientation = Library.Orientation.Horizontal;
			this.chkNonStock.Customizable = false;
			this.chkNonStock.DataFieldName = "";
			this.chkNonStock.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.chkNonStock.DataTableName = "";
			this.chkNonStock.DecimalPlaces = 2;
			this.chkNonStock.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.chkNonStock.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkNonStock.DropdownItems")));
			this.chkNonStock.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.chkNonStock.DropDownWidth = 0;
			this.chkNonStock.EditorLeftMargin = 91;
			this.chkNonStock.EditorTopMargin = 15;
			this.chkNonStock.FieldType = InputPrompt.EntryType.CheckEditor;
			this.chkNonStock.FileFilter = "All File (*.*)|*.*";
			this.chkNonStock.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.chkNonStock.FinderCriteriaFieldNames = null;
			this.chkNonStock.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.chkNonStock.InitialFolder = "C:\\";
			this.chkNonStock.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.chkNonStock.Items = new EventClasses.Tupple[0];
			this.chkNonStock.Key = null;
			this.chkNonStock.LabelText = "Is Non-Stock";
			this.chkNonStock.LabelVisible = false;
			this.chkNonStock.ListColumnSortable = false;
			this.chkNonStock.ListColumnTitle = "";
			this.chkNonStock.ListColumnWidth = 0;
			this.chkNonStock.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkNonStock.ListItemImage")));
			this.chkNonStock.ListMultiSelection = true;
			this.chkNonStock.ListOnlyView = false;
			this.chkNonStock.Location = new System.Drawing.Point(98, 141);
			this.chkNonStock.LookupAsPopupList = false;
			this.chkNonStock.LookupAutoSearchFields = new string[0];
			this.chkNonStock.LookupCanCreate = false;
			this.chkNonStock.LookupField1 = "";
			this.chkNonStock.LookupField2 = "";
			this.chkNonStock.LookupFilter = "";
			this.chkNonStock.LookupOtherFields = null;
			this.chkNonStock.LookupTable = "";
			this.chkNonStock.MaximumLength = 10;
			this.chkNonStock.MultiLineText = false;
			this.chkNonStock.Name = "chkNonStock";
			this.chkNonStock.NumericMask = "";
			this.chkNonStock.NumericMaximum = 2147483647;
			this.chkNonStock.NumericMinimum = -2147483647;
			this.chkNonStock.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.chkNonStock.Orientation = Library.Orientation.Horizontal;
			this.chkNonStock.ReadOnly = false;
			this.chkNonStock.RestrictedChars = "";
			this.chkNonStock.SelectedIndex = -1;
			this.chkNonStock.Size = new System.Drawing.Size(135, 16);
			this.chkNonStock.TabIndex = 13;
			this.chkNonStock.TooltipText = "";
			this.chkNonStock.TreeItems = null;
			this.chkNonStock.Value = "False";
			this.chkNonStock.Visible_FileBox_AddButton = false;
			// 
			// txtSubTitle
			// 
			this.txtSubTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSubTitle.AutoSizeBox = true;
			this.txtSubTitle.AutoSort = true;
			this.txtSubTitle.BackColor = System.Drawing.Color.Transparent;
			this.txtSubTitle.Canceled = false;
			this.txtSubTitle.CheckList = false;
			this.txtSubTitle.ContentOrientation = Library.Orientation.Horizontal;
			this.txtSubTitle.Customizable = false;
			this.txtSubTitle.DataFieldName = "";
			this.txtSubTitle.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.txtSubTitle.DataTableName = "";
			this.txtSubTitle.DecimalPlaces = 2;
			this.txtSubTitle.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtSubTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtSubTitle.DropdownItems")));
			this.txtSubTitle.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtSubTitle.DropDownWidth = 0;
			this.txtSubTitle.EditorLeftMargin = 91;
			this.txtSubTitle.EditorTopMargin = 15;
			this.txtSubTitle.FieldType = InputPrompt.EntryType.String;
			this.txtSubTitle.FileFilter = "All File (*.*)|*.*";
			this.txtSubTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.txtSubTitle.FinderCriteriaFieldNames = null;
			this.txtSubTitle.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.txtSubTitle.InitialFolder = "C:\\";
			this.txtSubTitle.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtSubTitle.Items = new EventClasses.Tupple[0];
			this.txtSubTitle.Key = null;
			this.txtSubTitle.LabelText = "Sub-Title";
			this.txtSubTitle.LabelVisible = true;
			this.txtSubTitle.ListColumnSortable = false;
			this.txtSubTitle.ListColumnTitle = "";
			this.txtSubTitle.ListColumnWidth = 0;
			this.txtSubTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtSubTitle.ListItemImage")));
			this.txtSubTitle.ListMultiSelection = true;
			this.txtSubTitle.ListOnlyView = false;
			this.txtSubTitle.Location = new System.Drawing.Point(7, 6);
			this.txtSubTitle.LookupAsPopupList = false;
			this.txtSubTitle.LookupAutoSearchFields = new string[0];
			this.txtSubTitle.LookupCanCreate = false;
			this.txtSubTitle.LookupField1 = "";
			this.txtSubTitle.LookupField2 = "";
			this.txtSubTitle.LookupFilter = "";
			this.txtSubTitle.LookupOtherFields = null;
			this.txtSubTitle.LookupTable = "";
			this.txtSubTitle.MaximumLength = 250;
			this.txtSubTitle.MultiLineText = true;
			this.txtSubTitle.Name = "txtSubTitle";
			this.txtSubTitle.NumericMask = "";
			this.txtSubTitle.NumericMaximum = 2147483647;
			this.txtSubTitle.NumericMinimum = -2147483647;
			this.txtSubTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtSubTitle.Orientation = Library.Orientation.Horizontal;
			this.txtSubTitle.ReadOnly = false;
			this.txtSubTitle.RestrictedChars = "";
			this.txtSubTitle.SelectedIndex = -1;
			this.txtSubTitle.Size = new System.Drawing.Size(334, 133);
			this.txtSubTitle.TabIndex = 2;
			this.txtSubTitle.TooltipText = "";
			this.txtSubTitle.TreeItems = null;
			this.txtSubTitle.Value = "";
			this.txtSubTitle.Visible_FileBox_AddButton = false;
			// 
			// pnlNone2
			// 
			this.pnlNone2.Controls.Add(this.cboForm);
			this.pnlNone2.Controls.Add(this.cboSubject);
			this.pnlNone2.Controls.Add(this.cboSeries);
			this.pnlNone2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlNone2.Location = new System.Drawing.Point(0, 160);
			this.pnlNone2.Name = "pnlNone2";
			this.pnlNone2.Size = new System.Drawing.Size(350, 82);
			this.pnlNone2.TabIndex = 1;
			// 
			// cboForm
			// 
			this.cboForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cboForm.AutoSizeBox = true;
			this.cboForm.AutoSort = true;
			this.cboForm.BackColor = System.Drawing.Color.Transparent;
			this.cboForm.Canceled = false;
			this.cboForm.CheckList = false;
			this.cboForm.ContentOrientation = Library.Orientation.Horizontal;
			this.cboForm.Customizable = false;
			this.cboForm.DataFieldName = "";
			this.cboForm.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.cboForm.DataTableName = "";
			this.cboForm.DecimalPlaces = 2;
			this.cboForm.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.cboForm.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboForm.DropdownItems")));
			this.cboForm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboForm.DropDownWidth = 0;
			this.cboForm.EditorLeftMargin = 91;
			this.cboForm.EditorTopMargin = 15;
			this.cboForm.FieldType = InputPrompt.EntryType.Drop;
			this.cboForm.FileFilter = "All File (*.*)|*.*";
			this.cboForm.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.cboForm.FinderCriteriaFieldNames = null;
			this.cboForm.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.cboForm.InitialFolder = "C:\\";
			this.cboForm.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.cboForm.Items = new EventClasses.Tupple[0];
			this.cboForm.Key = null;
			this.cboForm.LabelText = "Stock Form";
			this.cboForm.LabelVisible = true;
			this.cboForm.ListColumnSortable = false;
			this.cboForm.ListColumnTitle = "";
			this.cboForm.ListColumnWidth = 0;
			this.cboForm.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboForm.ListItemImage")));
			this.cboForm.ListMultiSelection = true;
			this.cboForm.ListOnlyView = false;
			this.cboForm.Location = new System.Drawing.Point(7, 53);
			this.cboForm.LookupAsPopupList = false;
			this.cboForm.LookupAutoSearchFields = new string[0];
			this.cboForm.LookupCanCreate = false;
			this.cboForm.LookupField1 = "";
			this.cboForm.LookupField2 = "";
			this.cboForm.LookupFilter = "";
			this.cboForm.LookupOtherFields = null;
			this.cboForm.LookupTable = "";
			this.cboForm.MaximumLength = 10;
			this.cboForm.MultiLineText = false;
			this.cboForm.Name = "cboForm";
			this.cboForm.NumericMask = "";
			this.cboForm.NumericMaximum = 2147483647;
			this.cboForm.NumericMinimum = -2147483647;
			this.cboForm.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboForm.Orientation = Library.Orientation.Horizontal;
			this.cboForm.ReadOnly = false;
			this.cboForm.RestrictedChars = "";
			this.cboForm.SelectedIndex = -1;
			this.cboForm.Size = new System.Drawing.Size(334, 24);
			this.cboForm.TabIndex = 5;
			this.cboForm.TooltipText = "";
			this.cboForm.TreeItems = null;
			this.cboForm.Value = "";
			this.cboForm.Visible_FileBox_AddButton = false;
			// 
			// cboSubject
			// 
			this.cboSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cboSubject.AutoSizeBox = true;
			this.cboSubject.AutoSort = true;
			this.cboSubject.BackColor = System.Drawing.Color.Transparent;
			this.cboSubject.Canceled = false;
			this.cboSubject.CheckList = false;
			this.cboSubject.ContentOrientation = Library.Orientation.Horizontal;
			this.cboSubject.Customizable = false;
			this.cboSubject.DataFieldName = "";
			this.cboSubject.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.cboSubject.DataTableName = "";
			this.cboSubject.DecimalPlaces = 2;
			this.cboSubject.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.cboSubject.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboSubject.DropdownItems")));
			this.cboSubject.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboSubject.DropDownWidth = 0;
			this.cboSubject.EditorLeftMargin = 91;
			this.cboSubject.EditorTopMargin = 15;
			this.cboSubject.FieldType = InputPrompt.EntryType.Drop;
			this.cboSubject.FileFilter = "All File (*.*)|*.*";
			this.cboSubject.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.cboSubject.FinderCriteriaFieldNames = null;
			this.cboSubject.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.cboSubject.InitialFolder = "C:\\";
			this.cboSubject.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.cboSubject.Items = new EventClasses.Tupple[0];
			this.cboSubject.Key = null;
			this.cboSubject.LabelText = "Main Subject";
			this.cboSubject.LabelVisible = true;
			this.cboSubject.ListColumnSortable = false;
			this.cboSubject.ListColumnTitle = "";
			this.cboSubject.ListColumnWidth = 0;
			this.cboSubject.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSubject.ListItemImage")));
			this.cboSubject.ListMultiSelection = true;
			this.cboSubject.ListOnlyView = false;
			this.cboSubject.Location = new System.Drawing.Point(7, 5);
			this.cboSubject.LookupAsPopupList = false;
			this.cboSubject.LookupAutoSearchFields = new string[0];
			this.cboSubject.LookupCanCreate = false;
			this.cboSubject.LookupField1 = "";
			this.cboSubject.LookupField2 = "";
			this.cboSubject.LookupFilter = "";
			this.cboSubject.LookupOtherFields = null;
			this.cboSubject.LookupTable = "";
			this.cboSubject.MaximumLength = 10;
			this.cboSubject.MultiLineText = false;
			this.cboSubject.Name = "cboSubject";
			this.cboSubject.NumericMask = "";
			this.cboSubject.NumericMaximum = 2147483647;
			this.cboSubject.NumericMinimum = -2147483647;
			this.cboSubject.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboSubject.Orientation = Library.Orientation.Horizontal;
			this.cboSubject.ReadOnly = false;
			this.cboSubject.RestrictedChars = "";
			this.cboSubject.SelectedIndex = -1;
			this.cboSubject.Size = new System.Drawing.Size(334, 22);
			this.cboSubject.TabIndex = 3;
			this.cboSubject.TooltipText = "";
			this.cboSubject.TreeItems = null;
			this.cboSubject.Value = "";
			this.cboSubject.Visible_FileBox_AddButton = false;
			// 
			// cboSeries
			// 
			this.cboSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cboSeries.AutoSizeBox = true;
			this.cboSeries.AutoSort = true;
			this.cboSeries.BackColor = System.Drawing.Color.Transparent;
			this.cboSeries.Canceled = false;
			this.cboSeries.CheckList = false;
			this.cboSeries.ContentOrientation = Library.Orientation.Horizontal;
			this.cboSeries.Customizable = false;
			this.cboSeries.DataFieldName = "";
			this.cboSeries.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.cboSeries.DataTableName = "";
			this.cboSeries.DecimalPlaces = 2;
			this.cboSeries.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.cboSeries.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboSeries.DropdownItems")));
			this.cboSeries.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboSeries.DropDownWidth = 0;
			this.cboSeries.EditorLeftMargin = 91;
			this.cboSeries.EditorTopMargin = 15;
			this.cboSeries.FieldType = InputPrompt.EntryType.Drop;
			this.cboSeries.FileFilter = "All File (*.*)|*.*";
			this.cboSeries.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.cboSeries.FinderCriteriaFieldNames = null;
			this.cboSeries.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.cboSeries.InitialFolder = "C:\\";
			this.cboSeries.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.cboSeries.Items = new EventClasses.Tupple[0];
			this.cboSeries.Key = null;
			this.cboSeries.LabelText = "Series Title";
			this.cboSeries.LabelVisible = true;
			this.cboSeries.ListColumnSortable = false;
			this.cboSeries.ListColumnTitle = "";
			this.cboSeries.ListColumnWidth = 0;
			this.cboSeries.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboSeries.ListItemImage")));
			this.cboSeries.ListMultiSelection = true;
			this.cboSeries.ListOnlyView = false;
			this.cboSeries.Location = new System.Drawing.Point(7, 29);
			this.cboSeries.LookupAsPopupList = false;
			this.cboSeries.LookupAutoSearchFields = new string[0];
			this.cboSeries.LookupCanCreate = false;
			this.cboSeries.LookupField1 = "";
			this.cboSeries.LookupField2 = "";
			this.cboSeries.LookupFilter = "";
			this.cboSeries.LookupOtherFields = null;
			this.cboSeries.LookupTable = "";
			this.cboSeries.MaximumLength = 13;
			this.cboSeries.MultiLineText = false;
			this.cboSeries.Name = "cboSeries";
			this.cboSeries.NumericMask = "";
			this.cboSeries.NumericMaximum = 2147483647;
			this.cboSeries.NumericMinimum = -2147483647;
			this.cboSeries.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboSeries.Orientation = Library.Orientation.Horizontal;
			this.cboSeries.ReadOnly = false;
			this.cboSeries.RestrictedChars = "";
			this.cboSeries.SelectedIndex = -1;
			this.cboSeries.Size = new System.Drawing.Size(334, 22);
			this.cboSeries.TabIndex = 4;
			this.cboSeries.TooltipText = "";
			this.cboSeries.TreeItems = null;
			this.cboSeries.Value = "";
			this.cboSeries.Visible_FileBox_AddButton = false;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.stock_Prices1);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel4.Location = new System.Drawing.Point(350, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(247, 242);
			this.panel4.TabIndex = 2;
			// 
			// stock_Prices1
			// 
			this.stock_Prices1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.stock_Prices1.BackColor = System.Drawing.Color.Transparent;
			this.stock_Prices1.Location = new System.Drawing.Point(2, 6);
			this.stock_Prices1.Name = "stock_Prices1";
			this.stock_Prices1.Prices = new double[] {
        0,
        0,
        0,
        0,
        0,
        0,
        0,
        0};
			this.stock_Prices1.Size = new System.Drawing.Size(235, 217);
			this.stock_Prices1.TabIndex = 45;
			// 
			// pnlNone1
			// 
			this.pnlNone1.Controls.Add(this.txtISBN10);
			this.pnlNone1.Controls.Add(this.txtISBN13);
			this.pnlNone1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlNone1.Location = new System.Drawing.Point(0, 149);
			this.pnlNone1.Name = "pnlNone1";
			this.pnlNone1.Size = new System.Drawing.Size(597, 28);
			this.pnlNone1.TabIndex = 1;
			// 
			// txtISBN10
			// 
			this.txtISBN10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtISBN10.AutoSizeBox = false;
			this.txtISBN10.AutoSort = true;
			this.txtISBN10.BackColor = System.Drawing.Color.Transparent;
			this.txtISBN10.Canceled = false;
			this.txtISBN10.CheckList = false;
			this.txtISBN10.ContentOrientation = Library.Orientation.Horizontal;
			this.txtISBN10.Customizable = false;
			this.txtISBN10.DataFieldName = "";
			this.txtISBN10.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.txtISBN10.DataTableName = "";
			this.txtISBN10.DecimalPlaces = 2;
			this.txtISBN10.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtISBN10.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtISBN10.DropdownItems")));
			this.txtISBN10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.txtISBN10.DropDownWidth = 0;
			this.txtISBN10.EditorLeftMargin = 70;
			this.txtISBN10.EditorTopMargin = 15;
			this.txtISBN10.FieldType = InputPrompt.EntryType.ISBN_10;
			this.txtISBN10.FileFilter = "All File (*.*)|*.*";
			this.txtISBN10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.txtISBN10.FinderCriteriaFieldNames = null;
			this.txtISBN10.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.txtISBN10.InitialFolder = "C:\\";
			this.txtISBN10.ISBN_Type = Library.ISBN_Types.ISBN10;
			this.txtISBN10.Items = new EventClasses.Tupple[0];
			this.txtISBN10.Key = null;
			this.txtISBN10.LabelText = "ISBN-10:";
			this.txtISBN10.LabelVisible = true;
			this.txtISBN10.ListColumnSortable = false;
			this.txtISBN10.ListColumnTitle = "";
			this.txtISBN10.ListColumnWidth = 0;
			this.txtISBN10.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtISBN10.ListItemImage")));
			this.txtISBN10.ListMultiSelection = true;
			this.txtISBN10.ListOnlyView = false;
			this.txtISBN10.Location = new System.Drawing.Point(372, 4);
			this.txtISBN10.LookupAsPopupList = false;
			this.txtISBN10.LookupAutoSearchFields = new string[0];
			this.txtISBN10.LookupCanCreate = false;
			this.txtISBN10.LookupField1 = "";
			this.txtISBN10.LookupField2 = "";
			this.txtISBN10.LookupFilter = "";
			this.txtISBN10.LookupOtherFields = null;
			this.txtISBN10.LookupTable = "";
			this.txtISBN10.MaximumLength = 10;
			this.txtISBN10.MultiLineText = false;
			this.txtISBN10.Name = "txtISBN10";
			this.txtISBN10.NumericMask = "";
			this.txtISBN10.NumericMaximum = 2147483647;
			this.txtISBN10.NumericMinimum = -2147483647;
			this.txtISBN10.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtISBN10.Orientation = Library.Orientation.Horizontal;
			this.txtISBN10.ReadOnly = false;
			this.txtISBN10.RestrictedChars = "";
			this.txtISBN10.SelectedIndex = -1;
			this.txtISBN10.Size = new System.Drawing.Size(215, 21);
			this.txtISBN10.TabIndex = 4;
			this.txtISBN10.TooltipText = "";
			this.txtISBN10.TreeItems = null;
			this.txtISBN10.Value = "";
			this.txtISBN10.Visible_FileBox_AddButton = false;
			// 
			// txtISBN13
			// 
			this.txtISBN13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtISBN13.AutoSizeBox = false;
			this.txtISBN13.AutoSort = true;
			this.txtISBN13.BackColor = System.Drawing.Color.Transparent;
			this.txtISBN13.Canceled = false;
			this.txtISBN13.CheckList = false;
			this.txtISBN13.ContentOrientation = Library.Orientation.Horizontal;
			this.txtISBN13.Customizable = false;
			this.txtISBN13.DataFieldName = "";
			this.txtISBN13.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.txtISBN13.DataTableName = "";
			this.txtISBN13.DecimalPlaces = 2;
			this.txtISBN13.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtISBN13.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtISBN13.DropdownItems")));
			this.txtISBN13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.txtISBN13.DropDownWidth = 0;
			this.txtISBN13.EditorLeftMargin = 91;
			this.txtISBN13.EditorTopMargin = 15;
			this.txtISBN13.FieldType = InputPrompt.EntryType.ISBN_10;
			this.txtISBN13.FileFilter = "All File (*.*)|*.*";
			this.txtISBN13.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.txtISBN13.FinderCriteriaFieldNames = null;
			this.txtISBN13.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.txtISBN13.InitialFolder = "C:\\";
			this.txtISBN13.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtISBN13.Items = new EventClasses.Tupple[0];
			this.txtISBN13.Key = null;
			this.txtISBN13.LabelText = "ISBN-13:";
			this.txtISBN13.LabelVisible = true;
			this.txtISBN13.ListColumnSortable = false;
			this.txtISBN13.ListColumnTitle = "";
			this.txtISBN13.ListColumnWidth = 0;
			this.txtISBN13.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtISBN13.ListItemImage")));
			this.txtISBN13.ListMultiSelection = true;
			this.txtISBN13.ListOnlyView = false;
			this.txtISBN13.Location = new System.Drawing.Point(7, 4);
			this.txtISBN13.LookupAsPopupList = false;
			this.txtISBN13.LookupAutoSearchFields = new string[0];
			this.txtISBN13.LookupCanCreate = false;
			this.txtISBN13.LookupField1 = "";
			this.txtISBN13.LookupField2 = "";
			this.txtISBN13.LookupFilter = "";
			this.txtISBN13.LookupOtherFields = null;
			this.txtISBN13.LookupTable = "";
			this.txtISBN13.MaximumLength = 10;
			this.txtISBN13.MultiLineText = false;
			this.txtISBN13.Name = "txtISBN13";
			this.txtISBN13.NumericMask = "";
			this.txtISBN13.NumericMaximum = 2147483647;
			this.txtISBN13.NumericMinimum = -2147483647;
			this.txtISBN13.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtISBN13.Orientation = Library.Orientation.Horizontal;
			this.txtISBN13.ReadOnly = false;
			this.txtISBN13.RestrictedChars = "";
			this.txtISBN13.SelectedIndex = -1;
			this.txtISBN13.Size = new System.Drawing.Size(354, 21);
			this.txtISBN13.TabIndex = 3;
			this.txtISBN13.TooltipText = "";
			this.txtISBN13.TreeItems = null;
			this.txtISBN13.Value = "";
			this.txtISBN13.Visible_FileBox_AddButton = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.mskCode);
			this.panel1.Controls.Add(this.txtTitle);
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(597, 149);
			this.panel1.TabIndex = 0;
			// 
			// mskCode
			// 
			this.mskCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.mskCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.mskCode.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Text;
			this.mskCode.Location = new System.Drawing.Point(98, 17);
			this.mskCode.Name = "mskCode";
			this.mskCode.NonAutoSizeHeight = 20;
			this.mskCode.Size = new System.Drawing.Size(489, 20);
			this.mskCode.TabIndex = 0;
			// 
			// txtTitle
			// 
			this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTitle.AutoSizeBox = true;
			this.txtTitle.AutoSort = true;
			this.txtTitle.BackColor = System.Drawing.Color.Transparent;
			this.txtTitle.Canceled = false;
			this.txtTitle.CheckList = false;
			this.txtTitle.ContentOrientation = Library.Orientation.Horizontal;
			this.txtTitle.Customizable = false;
			this.txtTitle.DataFieldName = "";
			this.txtTitle.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.txtTitle.DataTableName = "";
			this.txtTitle.DecimalPlaces = 2;
			this.txtTitle.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtTitle.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTitle.DropdownItems")));
			this.txtTitle.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtTitle.DropDownWidth = 0;
			this.txtTitle.EditorLeftMargin = 91;
			this.txtTitle.EditorTopMargin = 15;
			this.txtTitle.FieldType = InputPrompt.EntryType.String;
			this.txtTitle.FileFilter = "All File (*.*)|*.*";
			this.txtTitle.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.txtTitle.FinderCriteriaFieldNames = null;
			this.txtTitle.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.txtTitle.InitialFolder = "C:\\";
			this.txtTitle.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtTitle.Items = new EventClasses.Tupple[0];
			this.txtTitle.Key = null;
			this.txtTitle.LabelText = "Product Title*";
			this.txtTitle.LabelVisible = true;
			this.txtTitle.ListColumnSortable = false;
			this.txtTitle.ListColumnTitle = "";
			this.txtTitle.ListColumnWidth = 0;
			this.txtTitle.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTitle.ListItemImage")));
			this.txtTitle.ListMultiSelection = true;
			this.txtTitle.ListOnlyView = false;
			this.txtTitle.Location = new System.Drawing.Point(7, 43);
			this.txtTitle.LookupAsPopupList = false;
			this.txtTitle.LookupAutoSearchFields = new string[0];
			this.txtTitle.LookupCanCreate = false;
			this.txtTitle.LookupField1 = "";
			this.txtTitle.LookupField2 = "";
			this.txtTitle.LookupFilter = "";
			this.txtTitle.LookupOtherFields = null;
			this.txtTitle.LookupTable = "";
			this.txtTitle.MaximumLength = 150;
			this.txtTitle.MultiLineText = true;
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.NumericMask = "";
			this.txtTitle.NumericMaximum = 2147483647;
			this.txtTitle.NumericMinimum = -2147483647;
			this.txtTitle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtTitle.Orientation = Library.Orientation.Horizontal;
			this.txtTitle.ReadOnly = false;
			this.txtTitle.RestrictedChars = "";
			this.txtTitle.SelectedIndex = -1;
			this.txtTitle.Size = new System.Drawing.Size(579, 102);
			this.txtTitle.TabIndex = 1;
			this.txtTitle.TooltipText = "";
			this.txtTitle.TreeItems = null;
			this.txtTitle.Value = "";
			this.txtTitle.Visible_FileBox_AddButton = false;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Location = new System.Drawing.Point(7, 17);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(78, 14);
			this.ultraLabel1.TabIndex = 44;
			this.ultraLabel1.Text = "Product Code*";
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.panelEx3);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(597, 419);
			// 
			// panelEx3
			// 
			this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx3.Controls.Add(this.prefer_Defaults_Stock1);
			this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx3.Location = new System.Drawing.Point(0, 0);
			this.panelEx3.Name = "panelEx3";
			this.panelEx3.Size = new System.Drawing.Size(597, 419);
			this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx3.Style.GradientAngle = 90;
			this.panelEx3.TabIndex = 70;
			// 
			// prefer_Defaults_Stock1
			// 
			this.prefer_Defaults_Stock1.BackColor = System.Drawing.Color.Transparent;
			this.prefer_Defaults_Stock1.CostCodeEnabled = false;
			this.prefer_Defaults_Stock1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prefer_Defaults_Stock1.Location = new System.Drawing.Point(0, 0);
			this.prefer_Defaults_Stock1.Name = "prefer_Defaults_Stock1";
			this.prefer_Defaults_Stock1.Size = new System.Drawing.Size(597, 419);
			this.prefer_Defaults_Stock1.TabIndex = 0;
			// 
			// ultraTabPageControl15
			// 
			this.ultraTabPageControl15.Controls.Add(this.txtPriceV7);
			this.ultraTabPageControl15.Controls.Add(this.txtPriceV6);
			this.ultraTabPageControl15.Controls.Add(this.txtPriceV5);
			this.ultraTabPageControl15.Controls.Add(this.txtPriceV4);
			this.ultraTabPageControl15.Controls.Add(this.txtPriceV3);
			this.ultraTabPageControl15.Controls.Add(this.txtPriceV2);
			this.ultraTabPageControl15.Controls.Add(this.txtPriceV1);
			this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl15.Name = "ultraTabPageControl15";
			this.ultraTabPageControl15.Size = new System.Drawing.Size(213, 172);
			// 
			// txtPriceV7
			// 
			this.txtPriceV7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPriceV7.AutoSizeBox = true;
			this.txtPriceV7.AutoSort = true;
			this.txtPriceV7.BackColor = System.Drawing.Color.Transparent;
			this.txtPriceV7.Canceled = false;
			this.txtPriceV7.CheckList = false;
			this.txtPriceV7.ContentOrientation = Library.Orientation.Horizontal;
			this.txtPriceV7.Customizable = false;
			this.txtPriceV7.DataFieldName = "";
			this.txtPriceV7.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.txtPriceV7.DataTableName = "";
			this.txtPriceV7.DecimalPlaces = 2;
			this.txtPriceV7.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtPriceV7.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPriceV7.DropdownItems")));
			this.txtPriceV7.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtPriceV7.DropDownWidth = 0;
			this.txtPriceV7.EditorLeftMargin = 91;
			this.txtPriceV7.EditorTopMargin = 15;
			this.txtPriceV7.Enabled = false;
			this.txtPriceV7.FieldType = InputPrompt.EntryType.Currency;
			this.txtPriceV7.FileFilter = "All File (*.*)|*.*";
			this.txtPriceV7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.txtPriceV7.FinderCriteriaFieldNames = null;
			this.txtPriceV7.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.txtPriceV7.InitialFolder = "C:\\";
			this.txtPriceV7.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtPriceV7.Items = new EventClasses.Tupple[0];
			this.txtPriceV7.Key = null;
			this.txtPriceV7.LabelText = "Price 7:";
			this.txtPriceV7.LabelVisible = true;
			this.txtPriceV7.ListColumnSortable = false;
			this.txtPriceV7.ListColumnTitle = "";
			this.txtPriceV7.ListColumnWidth = 0;
			this.txtPriceV7.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV7.ListItemImage")));
			this.txtPriceV7.ListMultiSelection = true;
			this.txtPriceV7.ListOnlyView = false;
			this.txtPriceV7.Location = new System.Drawing.Point(3, 147);
			this.txtPriceV7.LookupAsPopupList = false;
			this.txtPriceV7.LookupAutoSearchFields = new string[0];
			this.txtPriceV7.LookupCanCreate = false;
			this.txtPriceV7.LookupField1 = "";
			this.txtPriceV7.LookupField2 = "";
			this.txtPriceV7.LookupFilter = "";
			this.txtPriceV7.LookupOtherFields = null;
			this.txtPriceV7.LookupTable = "";
			this.txtPriceV7.MaximumLength = 10;
			this.txtPriceV7.MultiLineText = false;
			this.txtPriceV7.Name = "txtPriceV7";
			this.txtPriceV7.NumericMask = "";
			this.txtPriceV7.NumericMaximum = 2147483647;
			this.txtPriceV7.NumericMinimum = -2147483647;
			this.txtPriceV7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtPriceV7.Orientation = Library.Orientation.Horizontal;
			this.txtPriceV7.ReadOnly = true;
			this.txtPriceV7.RestrictedChars = "";
			this.txtPriceV7.SelectedIndex = -1;
			this.txtPriceV7.Size = new System.Drawing.Size(207, 22);
			this.txtPriceV7.TabIndex = 15;
			this.txtPriceV7.TooltipText = "";
			this.txtPriceV7.TreeItems = null;
			this.txtPriceV7.Value = "0";
			this.txtPriceV7.Visible_FileBox_AddButton = false;
			// 
			// txtPriceV6
			// 
			this.txtPriceV6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPriceV6.AutoSizeBox = true;
			this.txtPriceV6.AutoSort = true;
			this.txtPriceV6.BackColor = System.Drawing.Color.Transparent;
			this.txtPriceV6.Canceled = false;
			this.txtPriceV6.CheckList = false;
			this.txtPriceV6.ContentOrientation = Library.Orientation.Horizontal;
			this.txtPriceV6.Customizable = false;
			this.txtPriceV6.DataFieldName = "";
			this.txtPriceV6.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.txtPriceV6.DataTableName = "";
			this.txtPriceV6.DecimalPlaces = 2;
			this.txtPriceV6.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtPriceV6.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPriceV6.DropdownItems")));
			this.txtPriceV6.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtPriceV6.DropDownWidth = 0;
			this.txtPriceV6.EditorLeftMargin = 91;
			this.txtPriceV6.EditorTopMargin = 15;
			this.txtPriceV6.Enabled = false;
			this.txtPriceV6.FieldType = InputPrompt.EntryType.Currency;
			this.txtPriceV6.FileFilter = "All File (*.*)|*.*";
			this.txtPriceV6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.txtPriceV6.FinderCriteriaFieldNames = null;
			this.txtPriceV6.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.txtPriceV6.InitialFolder = "C:\\";
			this.txtPriceV6.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtPriceV6.Items = new EventClasses.Tupple[0];
			this.txtPriceV6.Key = null;
			this.txtPriceV6.LabelText = "Price 6:";
			this.txtPriceV6.LabelVisible = true;
			this.txtPriceV6.ListColumnSortable = false;
			this.txtPriceV6.ListColumnTitle = "";
			this.txtPriceV6.ListColumnWidth = 0;
			this.txtPriceV6.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV6.ListItemImage")));
			this.txtPriceV6.ListMultiSelection = true;
			this.txtPriceV6.ListOnlyView = false;
			this.txtPriceV6.Location = new System.Drawing.Point(3, 123);
			this.txtPriceV6.LookupAsPopupList = false;
			this.txtPriceV6.LookupAutoSearchFields = new string[0];
			this.txtPriceV6.LookupCanCreate = false;
			this.txtPriceV6.LookupField1 = "";
			this.txtPriceV6.LookupField2 = "";
			this.txtPriceV6.LookupFilter = "";
			this.txtPriceV6.LookupOtherFields = null;
			this.txtPriceV6.LookupTable = "";
			this.txtPriceV6.MaximumLength = 10;
			this.txtPriceV6.MultiLineText = false;
			this.txtPriceV6.Name = "txtPriceV6";
			this.txtPriceV6.NumericMask = "";
			this.txtPriceV6.NumericMaximum = 2147483647;
			this.txtPriceV6.NumericMinimum = -2147483647;
			this.txtPriceV6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtPriceV6.Orientation = Library.Orientation.Horizontal;
			this.txtPriceV6.ReadOnly = true;
			this.txtPriceV6.RestrictedChars = "";
			this.txtPriceV6.SelectedIndex = -1;
			this.txtPriceV6.Size = new System.Drawing.Size(207, 22);
			this.txtPriceV6.TabIndex = 14;
			this.txtPriceV6.TooltipText = "";
			this.txtPriceV6.TreeItems = null;
			this.txtPriceV6.Value = "0";
			this.txtPriceV6.Visible_FileBox_AddButton = false;
			// 
			// txtPriceV5
			// 
			this.txtPriceV5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPriceV5.AutoSizeBox = true;
			this.txtPriceV5.AutoSort = true;
			this.txtPriceV5.BackColor = System.Drawing.Color.Transparent;
			this.txtPriceV5.Canceled = false;
			this.txtPriceV5.CheckList = false;
			this.txtPriceV5.ContentOrientation = Library.Orientation.Horizontal;
			this.txtPriceV5.Customizable = false;
			this.txtPriceV5.DataFieldName = "";
			this.txtPriceV5.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.txtPriceV5.DataTableName = "";
			this.txtPriceV5.DecimalPlaces = 2;
			this.txtPriceV5.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtPriceV5.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPriceV5.DropdownItems")));
			this.txtPriceV5.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtPriceV5.DropDownWidth = 0;
			this.txtPriceV5.EditorLeftMargin = 91;
			this.txtPriceV5.EditorTopMargin = 15;
			this.txtPriceV5.Enabled = false;
			this.txtPriceV5.FieldType = InputPrompt.EntryType.Currency;
			this.txtPriceV5.FileFilter = "All File (*.*)|*.*";
			this.txtPriceV5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.txtPriceV5.FinderCriteriaFieldNames = null;
			this.txtPriceV5.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.txtPriceV5.InitialFolder = "C:\\";
			this.txtPriceV5.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtPriceV5.Items = new EventClasses.Tupple[0];
			this.txtPriceV5.Key = null;
			this.txtPriceV5.LabelText = "Price 5:";
			this.txtPriceV5.LabelVisible = true;
			this.txtPriceV5.ListColumnSortable = false;
			this.txtPriceV5.ListColumnTitle = "";
			this.txtPriceV5.ListColumnWidth = 0;
			this.txtPriceV5.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV5.ListItemImage")));
			this.txtPriceV5.ListMultiSelection = true;
			this.txtPriceV5.ListOnlyView = false;
			this.txtPriceV5.Location = new System.Drawing.Point(3, 99);
			this.txtPriceV5.LookupAsPopupList = false;
			this.txtPriceV5.LookupAutoSearchFields = new string[0];
			this.txtPriceV5.LookupCanCreate = false;
			this.txtPriceV5.LookupField1 = "";
			this.txtPriceV5.LookupField2 = "";
			this.txtPriceV5.LookupFilter = "";
			this.txtPriceV5.LookupOtherFields = null;
			this.txtPriceV5.LookupTable = "";
			this.txtPriceV5.MaximumLength = 10;
			this.txtPriceV5.MultiLineText = false;
			this.txtPriceV5.Name = "txtPriceV5";
			this.txtPriceV5.NumericMask = "";
			this.txtPriceV5.NumericMaximum = 2147483647;
			this.txtPriceV5.NumericMinimum = -2147483647;
			this.txtPriceV5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtPriceV5.Orientation = Library.Orientation.Horizontal;
			this.txtPriceV5.ReadOnly = true;
			this.txtPriceV5.RestrictedChars = "";
			this.txtPriceV5.SelectedIndex = -1;
			this.txtPriceV5.Size = new System.Drawing.Size(207, 22);
			this.txtPriceV5.TabIndex = 13;
			this.txtPriceV5.TooltipText = "";
			this.txtPriceV5.TreeItems = null;
			this.txtPriceV5.Value = "0";
			this.txtPriceV5.Visible_FileBox_AddButton = false;
			// 
			// txtPriceV4
			// 
			this.txtPriceV4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPriceV4.AutoSizeBox = true;
			this.txtPriceV4.AutoSort = true;
			this.txtPriceV4.BackColor = System.Drawing.Color.Transparent;
			this.txtPriceV4.Canceled = false;
			this.txtPriceV4.CheckList = false;
			this.txtPriceV4.ContentOrientation = Library.Orientation.Horizontal;
			this.txtPriceV4.Customizable = false;
			this.txtPriceV4.DataFieldName = "";
			this.txtPriceV4.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.txtPriceV4.DataTableName = "";
			this.txtPriceV4.DecimalPlaces = 2;
			this.txtPriceV4.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtPriceV4.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPriceV4.DropdownItems")));
			this.txtPriceV4.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtPriceV4.DropDownWidth = 0;
			this.txtPriceV4.EditorLeftMargin = 91;
			this.txtPriceV4.EditorTopMargin = 15;
			this.txtPriceV4.Enabled = false;
			this.txtPriceV4.FieldType = InputPrompt.EntryType.Currency;
			this.txtPriceV4.FileFilter = "All File (*.*)|*.*";
			this.txtPriceV4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.txtPriceV4.FinderCriteriaFieldNames = null;
			this.txtPriceV4.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.txtPriceV4.InitialFolder = "C:\\";
			this.txtPriceV4.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtPriceV4.Items = new EventClasses.Tupple[0];
			this.txtPriceV4.Key = null;
			this.txtPriceV4.LabelText = "Price 4:";
			this.txtPriceV4.LabelVisible = true;
			this.txtPriceV4.ListColumnSortable = false;
			this.txtPriceV4.ListColumnTitle = "";
			this.txtPriceV4.ListColumnWidth = 0;
			this.txtPriceV4.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV4.ListItemImage")));
			this.txtPriceV4.ListMultiSelection = true;
			this.txtPriceV4.ListOnlyView = false;
			this.txtPriceV4.Location = new System.Drawing.Point(3, 75);
			this.txtPriceV4.LookupAsPopupList = false;
			this.txtPriceV4.LookupAutoSearchFields = new string[0];
			this.txtPriceV4.LookupCanCreate = false;
			this.txtPriceV4.LookupField1 = "";
			this.txtPriceV4.LookupField2 = "";
			this.txtPriceV4.LookupFilter = "";
			this.txtPriceV4.LookupOtherFields = null;
			this.txtPriceV4.LookupTable = "";
			this.txtPriceV4.MaximumLength = 10;
			this.txtPriceV4.MultiLineText = false;
			this.txtPriceV4.Name = "txtPriceV4";
			this.txtPriceV4.NumericMask = "";
			this.txtPriceV4.NumericMaximum = 2147483647;
			this.txtPriceV4.NumericMinimum = -2147483647;
			this.txtPriceV4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtPriceV4.Orientation = Library.Orientation.Horizontal;
			this.txtPriceV4.ReadOnly = true;
			this.txtPriceV4.RestrictedChars = "";
			this.txtPriceV4.SelectedIndex = -1;
			this.txtPriceV4.Size = new System.Drawing.Size(207, 22);
			this.txtPriceV4.TabIndex = 12;
			this.txtPriceV4.TooltipText = "";
			this.txtPriceV4.TreeItems = null;
			this.txtPriceV4.Value = "0";
			this.txtPriceV4.Visible_FileBox_AddButton = false;
			// 
			// txtPriceV3
			// 
			this.txtPriceV3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPriceV3.AutoSizeBox = true;
			this.txtPriceV3.AutoSort = true;
			this.txtPriceV3.BackColor = System.Drawing.Color.Transparent;
			this.txtPriceV3.Canceled = false;
			this.txtPriceV3.CheckList = false;
			this.txtPriceV3.ContentOrientation = Library.Orientation.Horizontal;
			this.txtPriceV3.Customizable = false;
			this.txtPriceV3.DataFieldName = "";
			this.txtPriceV3.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.txtPriceV3.DataTableName = "";
			this.txtPriceV3.DecimalPlaces = 2;
			this.txtPriceV3.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtPriceV3.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPriceV3.DropdownItems")));
			this.txtPriceV3.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtPriceV3.DropDownWidth = 0;
			this.txtPriceV3.EditorLeftMargin = 91;
			this.txtPriceV3.EditorTopMargin = 15;
			this.txtPriceV3.Enabled = false;
			this.txtPriceV3.FieldType = InputPrompt.EntryType.Currency;
			this.txtPriceV3.FileFilter = "All File (*.*)|*.*";
			this.txtPriceV3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.txtPriceV3.FinderCriteriaFieldNames = null;
			this.txtPriceV3.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.txtPriceV3.InitialFolder = "C:\\";
			this.txtPriceV3.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtPriceV3.Items = new EventClasses.Tupple[0];
			this.txtPriceV3.Key = null;
			this.txtPriceV3.LabelText = "Price 3:";
			this.txtPriceV3.LabelVisible = true;
			this.txtPriceV3.ListColumnSortable = false;
			this.txtPriceV3.ListColumnTitle = "";
			this.txtPriceV3.ListColumnWidth = 0;
			this.txtPriceV3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV3.ListItemImage")));
			this.txtPriceV3.ListMultiSelection = true;
			this.txtPriceV3.ListOnlyView = false;
			this.txtPriceV3.Location = new System.Drawing.Point(3, 51);
			this.txtPriceV3.LookupAsPopupList = false;
			this.txtPriceV3.LookupAutoSearchFields = new string[0];
			this.txtPriceV3.LookupCanCreate = false;
			this.txtPriceV3.LookupField1 = "";
			this.txtPriceV3.LookupField2 = "";
			this.txtPriceV3.LookupFilter = "";
			this.txtPriceV3.LookupOtherFields = null;
			this.txtPriceV3.LookupTable = "";
			this.txtPriceV3.MaximumLength = 10;
			this.txtPriceV3.MultiLineText = false;
			this.txtPriceV3.Name = "txtPriceV3";
			this.txtPriceV3.NumericMask = "";
			this.txtPriceV3.NumericMaximum = 2147483647;
			this.txtPriceV3.NumericMinimum = -2147483647;
			this.txtPriceV3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtPriceV3.Orientation = Library.Orientation.Horizontal;
			this.txtPriceV3.ReadOnly = true;
			this.txtPriceV3.RestrictedChars = "";
			this.txtPriceV3.SelectedIndex = -1;
			this.txtPriceV3.Size = new System.Drawing.Size(207, 22);
			this.txtPriceV3.TabIndex = 11;
			this.txtPriceV3.TooltipText = "";
			this.txtPriceV3.TreeItems = null;
			this.txtPriceV3.Value = "0";
			this.txtPriceV3.Visible_FileBox_AddButton = false;
			// 
			// txtPriceV2
			// 
			this.txtPriceV2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPriceV2.AutoSizeBox = true;
			this.txtPriceV2.AutoSort = true;
			this.txtPriceV2.BackColor = System.Drawing.Color.Transparent;
			this.txtPriceV2.Canceled = false;
			this.txtPriceV2.CheckList = false;
			this.txtPriceV2.ContentOrientation = Library.Orientation.Horizontal;
			this.txtPriceV2.Customizable = false;
			this.txtPriceV2.DataFieldName = "";
			this.txtPriceV2.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.txtPriceV2.DataTableName = "";
			this.txtPriceV2.DecimalPlaces = 2;
			this.txtPriceV2.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtPriceV2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPriceV2.DropdownItems")));
			this.txtPriceV2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtPriceV2.DropDownWidth = 0;
			this.txtPriceV2.EditorLeftMargin = 91;
			this.txtPriceV2.EditorTopMargin = 15;
			this.txtPriceV2.Enabled = false;
			this.txtPriceV2.FieldType = InputPrompt.EntryType.Currency;
			this.txtPriceV2.FileFilter = "All File (*.*)|*.*";
			this.txtPriceV2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.txtPriceV2.FinderCriteriaFieldNames = null;
			this.txtPriceV2.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.txtPriceV2.InitialFolder = "C:\\";
			this.txtPriceV2.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtPriceV2.Items = new EventClasses.Tupple[0];
			this.txtPriceV2.Key = null;
			this.txtPriceV2.LabelText = "Price 2:";
			this.txtPriceV2.LabelVisible = true;
			this.txtPriceV2.ListColumnSortable = false;
			this.txtPriceV2.ListColumnTitle = "";
			this.txtPriceV2.ListColumnWidth = 0;
			this.txtPriceV2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV2.ListItemImage")));
			this.txtPriceV2.ListMultiSelection = true;
			this.txtPriceV2.ListOnlyView = false;
			this.txtPriceV2.Location = new System.Drawing.Point(3, 27);
			this.txtPriceV2.LookupAsPopupList = false;
			this.txtPriceV2.LookupAutoSearchFields = new string[0];
			this.txtPriceV2.LookupCanCreate = false;
			this.txtPriceV2.LookupField1 = "";
			this.txtPriceV2.LookupField2 = "";
			this.txtPriceV2.LookupFilter = "";
			this.txtPriceV2.LookupOtherFields = null;
			this.txtPriceV2.LookupTable = "";
			this.txtPriceV2.MaximumLength = 10;
			this.txtPriceV2.MultiLineText = false;
			this.txtPriceV2.Name = "txtPriceV2";
			this.txtPriceV2.NumericMask = "";
			this.txtPriceV2.NumericMaximum = 2147483647;
			this.txtPriceV2.NumericMinimum = -2147483647;
			this.txtPriceV2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtPriceV2.Orientation = Library.Orientation.Horizontal;
			this.txtPriceV2.ReadOnly = true;
			this.txtPriceV2.RestrictedChars = "";
			this.txtPriceV2.SelectedIndex = -1;
			this.txtPriceV2.Size = new System.Drawing.Size(207, 22);
			this.txtPriceV2.TabIndex = 10;
			this.txtPriceV2.TooltipText = "";
			this.txtPriceV2.TreeItems = null;
			this.txtPriceV2.Value = "0";
			this.txtPriceV2.Visible_FileBox_AddButton = false;
			// 
			// txtPriceV1
			// 
			this.txtPriceV1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPriceV1.AutoSizeBox = true;
			this.txtPriceV1.AutoSort = true;
			this.txtPriceV1.BackColor = System.Drawing.Color.Transparent;
			this.txtPriceV1.Canceled = false;
			this.txtPriceV1.CheckList = false;
			this.txtPriceV1.ContentOrientation = Library.Orientation.Horizontal;
			this.txtPriceV1.Customizable = false;
			this.txtPriceV1.DataFieldName = "";
			this.txtPriceV1.DataFieldType = FocusFAPInterfaces.FieldType.Char;
			this.txtPriceV1.DataTableName = "";
			this.txtPriceV1.DecimalPlaces = 2;
			this.txtPriceV1.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtPriceV1.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtPriceV1.DropdownItems")));
			this.txtPriceV1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtPriceV1.DropDownWidth = 0;
			this.txtPriceV1.EditorLeftMargin = 91;
			this.txtPriceV1.EditorTopMargin = 15;
			this.txtPriceV1.Enabled = false;
			this.txtPriceV1.FieldType = InputPrompt.EntryType.Currency;
			this.txtPriceV1.FileFilter = "All File (*.*)|*.*";
			this.txtPriceV1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ReadFile;
			this.txtPriceV1.FinderCriteriaFieldNames = null;
			this.txtPriceV1.FinderType = EventClasses.FinderPadType.NotSpecified;
			this.txtPriceV1.InitialFolder = "C:\\";
			this.txtPriceV1.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtPriceV1.Items = new EventClasses.Tupple[0];
			this.txtPriceV1.Key = null;
			this.txtPriceV1.LabelText = "Price 1:";
			this.txtPriceV1.LabelVisible = true;
			this.txtPriceV1.ListColumnSortable = false;
			this.txtPriceV1.ListColumnTitle = "";
			this.txtPriceV1.ListColumnWidth = 0;
			this.txtPriceV1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtPriceV1.ListItemImage")));
			this.txtPriceV1.ListMultiSelection = true;
			this.txtPriceV1.ListOnlyView = false;
			this.txtPriceV1.Location = new System.Drawing.Point(3, 3);
			this.txtPriceV1.LookupAsPopupList = false;
			this.txtPriceV1.LookupAutoSearchFields = new string[0];
			this.txtPriceV1.LookupCanCreate = false;
			this.txtPriceV1.LookupField1 = "";
			this.txtPriceV1.LookupField2 = "";
			this.txtPriceV1.LookupFilter = "";
			this.txtPriceV1.LookupOtherFields = null;
			this.txtPriceV1.LookupTable = "";
			this.txtPriceV1.MaximumLength = 10;
			this.txtPriceV1.MultiLineText = false;
			this.txtPriceV1.Name = "txtPriceV1";
			this.txtPriceV1.NumericMask = "";
			this.txtPriceV1.NumericMaximum = 2147483647;
			this.txtPriceV1.NumericMinimum = -2147483647;
			this.txtPriceV1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtPriceV1.Orientation = Library.Orientation.Horizontal;
			this.txtPriceV1.ReadOnly = true;
			this.txtPriceV1.RestrictedChars = "";
			this.txtPriceV1.SelectedIndex = -1;
			this.txtPriceV1.Size = new System.Drawing.Size(207, 22);
			this.txtPriceV1.TabIndex = 9;
			this.txtPriceV1.TooltipText = "";
			this.txtPriceV1.TreeItems = null;
			this.txtPriceV1.Value = "0";
			this.txtPriceV1.Visible_FileBox_AddButton = false;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(213, 172);
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(597, 419);
			this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007;
			this.ultraTabControl1.TabIndex = 1;
			_Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab1.TabPage = this.ultraTabPageControl2;
			_Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab1.Text = "tab1";
			_Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab2.TabPage = this.ultraTabPageControl3;
			_Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab2.Text = "tab2";
			_Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab3.TabPage = this.ultraTabPageControl4;
			_Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab3.Text = "tab3";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab1,
            _Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab2,
            _Stock_NewRec_Toolbars_Dock_Area_Left_UltraTab3});
			this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(597, 419);
			// 
			// wizardEx1
			// 
			this.wizardEx1.BackColor = System.Drawing.Color.Transparent;
			this.wizardEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.wizardEx1.FormAcceptButton = true;
			this.wizardEx1.Location = new System.Drawing.Point(0, 419);
			this.wizardEx1.Name = "wizardEx1";
			this.wizardEx1.Size = new System.Drawing.Size(597, 36);
			this.wizardEx1.TabControl = this.ultraTabControl1;
			this.wizardEx1.TabIndex = 0;
			// 
			// Stock_NewRec
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.wizardEx1);
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(15)), ((System.Byte)(57)), ((System.Byte)(129)));
			this.Name = "Stock_NewRec";
			this.Size = new System.Drawing.Size(597, 455);
			this.Load += new System.EventHandler(this.Stock_NewRec_Load);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.panelEx1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.panelEx2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.pnlNone2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.pnlNone1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ultraTabPageControl4.ResumeLayout(false);
			this.panelEx3.ResumeLayout(false);
			this.ultraTabPageControl15.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
		private Library.EntryPack txtPriceV7;
		private Library.EntryPack txtPriceV6;
		private Library.EntryPack txtPriceV5;
		private Library.EntryPack txtPriceV4;
		private Library.EntryPack txtPriceV3;
		private Library.EntryPack txtPriceV2;
		private Library.EntryPack txtPriceV1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Supplies the tax code and, through UpdateStock, writes its defaults to the saved stock.
		/// </summary>
		private Prefer_Defaults_Stock prefer_Defaults_Stock1;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		/// <summary>
		/// Moves through the pages of ultraTabControl1 and raises FinishButtonClicked, which starts
		/// the save.
		/// </summary>
		private Library.WizardEx wizardEx1;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private DevComponents.DotNetBar.PanelEx panelEx3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel6;
		private Library.EntryPack txtSubTitle;
		private System.Windows.Forms.Panel pnlNone2;
		private Library.EntryPack cboForm;
		private Library.EntryPack cboSubject;
		private Library.EntryPack cboSeries;
		private System.Windows.Forms.Panel panel4;
		/// <summary>
		/// Supplies the price array, the tax code and the unpriced flag read in SaveRecord.
		/// </summary>
		private Stock_Prices stock_Prices1;
		private System.Windows.Forms.Panel pnlNone1;
		private Library.EntryPack txtISBN10;
		private Library.EntryPack txtISBN13;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Stock code editor read by OkToSave, SaveRecord, AccountCode and the ISBN allocation
		/// handler.
		/// </summary>
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mskCode;
		private Library.EntryPack txtTitle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Its string Value is set in Load and read back as BooleanValue when inserting.
		/// </summary>
		private Library.EntryPack chkNonStock;
	}
}
