/*
 * A user control for editing the company record: name, codes, addresses, contact details, bank
 * details, a tax flag and a logo image. An EntryProcessor bound to this control loads the record
 * in Reset and reports user edits. This control copies that state into its own modified flag and
 * raises its own EntryModified event for the host. SaveRecord checks the company name, optionally
 * asks for confirmation, then passes the entry values and the logo file name to
 * SharedRoutines.UpdateCompany.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Database;
using Utilities;
using Library;
using EventClasses;

namespace NortaLor
{
	public class Prefer_Company : System.Windows.Forms.UserControl, Library.Uniformity
	{
		#region Class variables and constructor
		/// <summary>
		/// Dirty flag reported through IsModified; it is cleared on load, on reset and after a
		/// successful save.
		/// </summary>
		private bool modified;
		/// <summary>
		/// Set only when the logo image file changes, separately from the entry fields, and exposed
		/// through LogoModified.
		/// </summary>
		private bool picModified;
		private EntryProcessor processor;
		private Library.EntryPack txtCompany;
		private Library.EntryPack txtAddr1;
		private Library.EntryPack txtAddr2;
		private Library.EntryPack txtAddr3;
		private Library.EntryPack txtAddr4;
		private Library.EntryPack txtAddr5;
		private Library.EntryPack txtTaxReg;
		private Library.EntryPack txtFax;
		private Library.EntryPack txtTel;
		private Library.EntryPack txtWareID;
		private Library.ImageBox tnLogo;
		private Library.EntryPack txtCode;
		private Library.EntryPack txtVer;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabCompany;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.IContainer components;
		private Library.EntryPack txtCompRegNo;
		private Library.EntryPack txtCompNotes;
		private Library.EntryPack txtEmail;
		private Library.EntryPack txtWebsite;
		private Library.EntryPack txtContactPerson;
		private Library.EntryPack txtBankName;
		private Library.EntryPack txtbnkAcctName;
		private Library.EntryPack txtbnkAcctNo;
		private Library.EntryPack txtbnkSwiftCode;
		private Library.EntryPack txtbnkSortCode;
		private Library.EntryPack txtbnkIBANCode;
		private Library.EntryPack txtBankAddress;
		private Library.EntryPack chkIsMTDLive;

		public Prefer_Company()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			processor = new EntryProcessor(this);
			processor.UsesCompanyRecNo = false;
			// Relays the processor's edit notifications to this control's listeners.
			processor.EntryModified += new EventHandler(processor_EntryModified);
			tnLogo.UserSelected += new EventHandler(tnLogo_UserSelected);
			tnLogo.ImageFileChanged += new EventHandler(tnLogo_ImageSelected);
		}
		#endregion
		/// <summary> Handle to detect other changes in focus. </summary>
		public event EventHandler EntryModified;

		public bool LogoModified
		{
			get { return picModified; }
		}

		private void tnLogo_ImageSelected(object sender, System.EventArgs e)
		{
			// A logo change marks the whole form dirty through the processor, as well as setting
			// the logo-specific flag.
			processor.Modified = true;
			picModified = true;
		}

		private void tnLogo_UserSelected(object sender, EventArgs e)
		{
			tnLogo.SelectPictureFile();
		}

		private void processor_EntryModified(object sender, EventArgs e)
		{
			// The flag is copied before raising the event, so a listener that reads IsModified
			// sees the current state.
			modified = processor.Modified;
			if (EntryModified != null)
				EntryModified(this, EventArgs.Empty);
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void Prefer_Company_Load(object sender, System.EventArgs e)
		{
			// Both flags are cleared after the version is written, so this value is not counted as
			// a user edit.
			txtVer.Value = SharedRoutines.ProductVersion.ToString();
			modified = false;
			processor.Modified = false;
		}

		public bool OkToSave
		{
			get { return ErrorLogger.ConfirmTrue("About to save your entries... Proceed?"); }
		}

		public bool SaveRecord()
		{
			return SaveRecord(false);
		}

		public bool SaveRecord(bool promptOk)
		{
			// Trim makes a whitespace-only name such as "   " fail too; the method returns false
			// before any prompt or database call.
			if (txtCompany.Value.Trim() == "")
			{
				ErrorLogger.Prompt("You must enter your Company Name.");
				return false;
			}
			// Confirmation is asked only when promptOk is true; the parameterless overload saves
			// without asking.
			if (promptOk && !OkToSave)
				return false;
			bool retVal = SharedRoutines.UpdateCompany(
				txtCode.IntegerValue, 
				txtCompany.Value, 
				txtAddr1.Value,
				txtAddr2.Value,
				txtAddr3.Value,
				txtAddr4.Value,
				txtAddr5.Value,
				txtTel.Value,
				txtFax.Value,
				txtTaxReg.Value,
				txtWareID.Value,
				txtVer.NumericValue,
				tnLogo.ImageFileName,
				txtCompRegNo.Value,
				txtCompNotes.Value,
				txtWebsite.Value,
				txtEmail.Value,
				txtContactPerson.Value,
				txtbnkAcctName.Value,
				txtbnkAcctNo.Value,
				txtbnkSortCode.Value,
				txtbnkSwiftCode.Value,
				txtbnkIBANCode.Value,
				txtBankName.Value,
				txtBankAddress.Value,
				chkIsMTDLive.BooleanValue);
			// On failure the flag stays set, so the host still sees unsaved changes.
			if (retVal)
				modified = false;
			return retVal;
		}

		void Library.Uniformity.Reset()
		{
			// Loads the row whose CompanyCode matches the current company. The logo is set
			// separately because it is not one of the processor's entries.
			processor.LoadRecord("CompanyCode", DatabaseHandlers.CompanyCode.ToString(), null);
			tnLogo.ImageFileName = SharedRoutines.CompanyLogoFile;
			// Flags are cleared after loading so the loaded values do not count as edits.
			modified = false;
			processor.Modified = false;
		}

		bool Library.Uniformity.IsModified
		{
			get { return modified; }
		}

		string Library.Uniformity.AccountCode
		{
			get { throw new Exception("The method or operation is not implemented."); }
			set { throw new Exception("The method or operation is not implemented."); }
		}

		void Library.Uniformity.Focus()
		{
			// Focus goes to the required company name field.
			txtCompany.Focus();
		}

		/// <summary> Clean up any resources being used. </summary>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only when called from Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> Required method for Designer support - do not modify the contents of this method with the code editor. </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prefer_Company));
			Infragistics.Win.UltraWinTabControl.UltraTab tabPage_GeneralCompanyInfo = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtCompNotes = new Library.EntryPack();
			this.txtCompRegNo = new Library.EntryPack();
			this.txtVer = new Library.EntryPack();
			this.txtCompany = new Library.EntryPack();
			this.txtTaxReg = new Library.EntryPack();
			this.txtCode = new Library.EntryPack();
			this.txtWareID = new Library.EntryPack();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtContactPerson = new Library.EntryPack();
			this.txtEmail = new Library.EntryPack();
			this.txtWebsite = new Library.EntryPack();
			this.txtTel = new Library.EntryPack();
			this.txtAddr1 = new Library.EntryPack();
			this.txtAddr2 = new Library.EntryPack();
			this.txtAddr4 = new Library.EntryPack();
			this.txtAddr3 = new Library.EntryPack();
			this.txtAddr5 = new Library.EntryPack();
			this.txtFax = new Library.EntryPack();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtBankName = new Library.EntryPack();
			this.txtbnkAcctName = new Library.EntryPack();
			this.txtbnkAcctNo = new Library.EntryPack();
			this.txtbnkSwiftCode = new Library.EntryPack();
			this.txtbnkSortCode = new Library.EntryPack();
			this.txtbnkIBANCode = new Library.EntryPack();
			this.txtBankAddress = new Library.EntryPack();
			this.tabCompany = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.tnLogo = new Library.ImageBox();
			this.chkIsMTDLive = new Library.EntryPack();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabCompany)).BeginInit();
			this.tabCompany.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.txtCompNotes);
			this.ultraTabPageControl1.Controls.Add(this.txtCompRegNo);
			this.ultraTabPageControl1.Controls.Add(this.txtVer);
			this.ultraTabPageControl1.Controls.Add(this.txtCompany);
			this.ultraTabPageControl1.Controls.Add(this.chkIsMTDLive);
			this.ultraTabPageControl1.Controls.Add(this.txtTaxReg);
			this.ultraTabPageControl1.Controls.Add(this.txtCode);
			this.ultraTabPageControl1.Controls.Add(this.txtWareID);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(415, 322);
			// 
			// txtCompNotes
			// 
			this.txtCompNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtCompNotes.AutoSizeBox = true;
			this.txtCompNotes.AutoSort = true;
			this.txtCompNotes.BackColor = System.Drawing.Color.Transparent;
			this.txtCompNotes.Canceled = false;
			this.txtCompNotes.CheckList = false;
			this.txtCompNotes.ContentOrientation = Library.Orientation.Horizontal;
			this.txtCompNotes.Customizable = false;
			this.txtCompNotes.DataFieldName = "CompNotes";
			this.txtCompNotes.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtCompNotes.DataTableName = "OpnCompany";
			this.txtCompNotes.DecimalPlaces = 2;
			this.txtCompNotes.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtCompNotes.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtCompNotes.DropdownItems")));
			this.txtCompNotes.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtCompNotes.DropDownWidth = 0;
			this.txtCompNotes.EditorLeftMargin = 100;
			this.txtCompNotes.EditorTopMargin = 15;
			this.txtCompNotes.FieldType = InputPrompt.EntryType.Text;
			this.txtCompNotes.FileFilter = "All File (*.*)|*.*";
			this.txtCompNotes.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtCompNotes.FinderCriteriaFieldNames = null;
			this.txtCompNotes.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtCompNotes.InitialFolder = "C:\\";
			this.txtCompNotes.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtCompNotes.Items = new EventClasses.Tupple[0];
			this.txtCompNotes.Key = null;
			this.txtCompNotes.LabelText = "Company Notes: (Max: 5000 characters)";
			this.txtCompNotes.LabelVisible = true;
			this.txtCompNotes.ListColumnSortable = false;
			this.txtCompNotes.ListColumnTitle = "";
			this.txtCompNotes.ListColumnWidth = 0;
			this.txtCompNotes.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCompNotes.ListItemImage")));
			this.txtCompNotes.ListMultiSelection = true;
			this.txtCompNotes.ListOnlyView = false;
			this.txtCompNotes.Location = new System.Drawing.Point(8, 131);
			this.txtCompNotes.LookupAsPopupList = false;
			this.txtCompNotes.LookupAutoSearchFields = new string[0];
			this.txtCompNotes.LookupCanCreate = false;
			this.txtCompNotes.LookupField1 = "";
			this.txtCompNotes.LookupField2 = "";
			this.txtCompNotes.LookupFilter = "";
			this.txtCompNotes.LookupOtherFields = null;
			this.txtCompNotes.LookupTable = "";
			this.txtCompNotes.MaximumLength = 5000;
			this.txtCompNotes.MultiLineText = true;
			this.txtCompNotes.Name = "txtCompNotes";
			this.txtCompNotes.NumericMask = "";
			this.txtCompNotes.NumericMaximum = ((long)(2147483647));
			this.txtCompNotes.NumericMinimum = ((long)(-2147483647));
			this.txtCompNotes.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtCompNotes.Orientation = Library.Orientation.Horizontal;
			this.txtCompNotes.ReadOnly = false;
			this.txtCompNotes.RestrictedChars = "";
			this.txtCompNotes.SelectedIndex = -1;
			this.txtCompNotes.Size = new System.Drawing.Size(400, 155);
			this.txtCompNotes.TabIndex = 5;
			this.txtCompNotes.TooltipText = "";
			this.txtCompNotes.TreeItems = null;
			this.txtCompNotes.Value = "";
			this.txtCompNotes.Visible_FileBox_AddButton = false;
			// 
			// txtCompRegNo
			// 
			this.txtCompRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtCompRegNo.AutoSizeBox = true;
			this.txtCompRegNo.AutoSort = true;
			this.txtCompRegNo.BackColor = System.Drawing.Color.Transparent;
			this.txtCompRegNo.Canceled = false;
			this.txtCompRegNo.CheckList = false;
			this.txtCompRegNo.ContentOrientation = Library.Orientation.Horizontal;
			this.txtCompRegNo.Customizable = false;
			this.txtCompRegNo.DataFieldName = "CompRegNo";
			this.txtCompRegNo.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtCompRegNo.DataTableName = "OpnCompany";
			this.txtCompRegNo.DecimalPlaces = 2;
			this.txtCompRegNo.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtCompRegNo.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtCompRegNo.DropdownItems")));
			this.txtCompRegNo.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtCompRegNo.DropDownWidth = 0;
			this.txtCompRegNo.EditorLeftMargin = 100;
			this.txtCompRegNo.EditorTopMargin = 15;
			this.txtCompRegNo.FieldType = InputPrompt.EntryType.Text;
			this.txtCompRegNo.FileFilter = "All File (*.*)|*.*";
			this.txtCompRegNo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtCompRegNo.FinderCriteriaFieldNames = null;
			this.txtCompRegNo.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtCompRegNo.InitialFolder = "C:\\";
			this.txtCompRegNo.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtCompRegNo.Items = new EventClasses.Tupple[0];
			this.txtCompRegNo.Key = null;
			this.txtCompRegNo.LabelText = "Company Reg No:";
			this.txtCompRegNo.LabelVisible = true;
			this.txtCompRegNo.ListColumnSortable = false;
			this.txtCompRegNo.ListColumnTitle = "";
			this.txtCompRegNo.ListColumnWidth = 0;
			this.txtCompRegNo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCompRegNo.ListItemImage")));
			this.txtCompRegNo.ListMultiSelection = true;
			this.txtCompRegNo.ListOnlyView = false;
			this.txtCompRegNo.Location = new System.Drawing.Point(8, 41);
			this.txtCompRegNo.LookupAsPopupList = false;
			this.txtCompRegNo.LookupAutoSearchFields = new string[0];
			this.txtCompRegNo.LookupCanCreate = false;
			this.txtCompRegNo.LookupField1 = "";
			this.txtCompRegNo.LookupField2 = "";
			this.txtCompRegNo.LookupFilter = "";
			this.txtCompRegNo.LookupOtherFields = null;
			this.txtCompRegNo.LookupTable = "";
			this.txtCompRegNo.MaximumLength = 50;
			this.txtCompRegNo.MultiLineText = false;
			this.txtCompRegNo.Name = "txtCompRegNo";
			this.txtCompRegNo.NumericMask = "";
			this.txtCompRegNo.NumericMaximum = ((long)(2147483647));
			this.txtCompRegNo.NumericMinimum = ((long)(-2147483647));
			this.txtCompRegNo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtCompRegNo.Orientation = Library.Orientation.Horizontal;
			this.txtCompRegNo.ReadOnly = false;
			this.txtCompRegNo.RestrictedChars = "";
			this.txtCompRegNo.SelectedIndex = -1;
			this.txtCompRegNo.Size = new System.Drawing.Size(400, 24);
			this.txtCompRegNo.TabIndex = 1;
			this.txtCompRegNo.TooltipText = "";
			this.txtCompRegNo.TreeItems = null;
			this.txtCompRegNo.Value = "";
			this.txtCompRegNo.Visible_FileBox_AddButton = false;
			// 
			// txtVer
			// 
			this.txtVer.AutoSizeBox = true;
			this.txtVer.AutoSort = true;
			this.txtVer.BackColor = System.Drawing.Color.Transparent;
			this.txtVer.Canceled = false;
			this.txtVer.CheckList = false;
			this.txtVer.ContentOrientation = Library.Orientation.Horizontal;
			this.txtVer.Customizable = false;
			this.txtVer.DataFieldName = "VersionNo";
			this.txtVer.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtVer.DataTableName = "OpnCompany";
			this.txtVer.DecimalPlaces = 4;
			this.txtVer.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtVer.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtVer.DropdownItems")));
			this.txtVer.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtVer.DropDownWidth = 0;
			this.txtVer.EditorLeftMargin = 100;
			this.txtVer.EditorTopMargin = 15;
			this.txtVer.FieldType = InputPrompt.EntryType.Numeric;
			this.txtVer.FileFilter = "All File (*.*)|*.*";
			this.txtVer.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtVer.FinderCriteriaFieldNames = null;
			this.txtVer.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtVer.InitialFolder = "C:\\";
			this.txtVer.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtVer.Items = new EventClasses.Tupple[0];
			this.txtVer.Key = null;
			this.txtVer.LabelText = "Version Number:";
			this.txtVer.LabelVisible = true;
			this.txtVer.ListColumnSortable = false;
			this.txtVer.ListColumnTitle = "";
			this.txtVer.ListColumnWidth = 0;
			this.txtVer.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtVer.ListItemImage")));
			this.txtVer.ListMultiSelection = true;
			this.txtVer.ListOnlyView = false;
			this.txtVer.Location = new System.Drawing.Point(213, 292);
			this.txtVer.LookupAsPopupList = false;
			this.txtVer.LookupAutoSearchFields = new string[0];
			this.txtVer.LookupCanCreate = false;
			this.txtVer.LookupField1 = "";
			this.txtVer.LookupField2 = "";
			this.txtVer.LookupFilter = "";
			this.txtVer.LookupOtherFields = null;
			this.txtVer.LookupTable = "";
			this.txtVer.MaximumLength = 10;
			this.txtVer.MultiLineText = false;
			this.txtVer.Name = "txtVer";
			this.txtVer.NumericMask = "";
			this.txtVer.NumericMaximum = ((long)(2147483647));
			this.txtVer.NumericMinimum = ((long)(1));
			this.txtVer.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtVer.Orientation = Library.Orientation.Horizontal;
			this.txtVer.ReadOnly = true;
			this.txtVer.RestrictedChars = "";
			this.txtVer.SelectedIndex = -1;
			this.txtVer.Size = new System.Drawing.Size(197, 24);
			this.txtVer.TabIndex = 7;
			this.txtVer.TooltipText = "";
			this.txtVer.TreeItems = null;
			this.txtVer.Value = "1";
			this.txtVer.Visible = false;
			this.txtVer.Visible_FileBox_AddButton = false;
			// 
			// txtCompany
			// 
			this.txtCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtCompany.AutoSizeBox = true;
			this.txtCompany.AutoSort = true;
			this.txtCompany.BackColor = System.Drawing.Color.Transparent;
			this.txtCompany.Canceled = false;
			this.txtCompany.CheckList = false;
			this.txtCompany.ContentOrientation = Library.Orientation.Horizontal;
			this.txtCompany.Customizable = false;
			this.txtCompany.DataFieldName = "CompanyName";
			this.txtCompany.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtCompany.DataTableName = "OpnCompany";
			this.txtCompany.DecimalPlaces = 2;
			this.txtCompany.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtCompany.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtCompany.DropdownItems")));
			this.txtCompany.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtCompany.DropDownWidth = 0;
			this.txtCompany.EditorLeftMargin = 100;
			this.txtCompany.EditorTopMargin = 15;
			this.txtCompany.FieldType = InputPrompt.EntryType.Text;
			this.txtCompany.FileFilter = "All File (*.*)|*.*";
			this.txtCompany.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtCompany.FinderCriteriaFieldNames = null;
			this.txtCompany.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtCompany.InitialFolder = "C:\\";
			this.txtCompany.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtCompany.Items = new EventClasses.Tupple[0];
			this.txtCompany.Key = null;
			this.txtCompany.LabelText = "Company Name: *";
			this.txtCompany.LabelVisible = true;
			this.txtCompany.ListColumnSortable = false;
			this.txtCompany.ListColumnTitle = "";
			this.txtCompany.ListColumnWidth = 0;
			this.txtCompany.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCompany.ListItemImage")));
			this.txtCompany.ListMultiSelection = true;
			this.txtCompany.ListOnlyView = false;
			this.txtCompany.Location = new System.Drawing.Point(8, 13);
			this.txtCompany.LookupAsPopupList = false;
			this.txtCompany.LookupAutoSearchFields = new string[0];
			this.txtCompany.LookupCanCreate = false;
			this.txtCompany.LookupField1 = "";
			this.txtCompany.LookupField2 = "";
			this.txtCompany.LookupFilter = "";
			this.txtCompany.LookupOtherFields = null;
			this.txtCompany.LookupTable = "";
			this.txtCompany.MaximumLength = 255;
			this.txtCompany.MultiLineText = false;
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.NumericMask = "";
			this.txtCompany.NumericMaximum = ((long)(2147483647));
			this.txtCompany.NumericMinimum = ((long)(-2147483647));
			this.txtCompany.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtCompany.Orientation = Library.Orientation.Horizontal;
			this.txtCompany.ReadOnly = false;
			this.txtCompany.RestrictedChars = "";
			this.txtCompany.SelectedIndex = -1;
			this.txtCompany.Size = new System.Drawing.Size(400, 24);
			this.txtCompany.TabIndex = 0;
			this.txtCompany.TooltipText = "";
			this.txtCompany.TreeItems = null;
			this.txtCompany.Value = "";
			this.txtCompany.Visible_FileBox_AddButton = false;
			// 
			// txtTaxReg
			// 
			this.txtTaxReg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTaxReg.AutoSizeBox = true;
			this.txtTaxReg.AutoSort = true;
			this.txtTaxReg.BackColor = System.Drawing.Color.Transparent;
			this.txtTaxReg.Canceled = false;
			this.txtTaxReg.CheckList = false;
			this.txtTaxReg.ContentOrientation = Library.Orientation.Horizontal;
			this.txtTaxReg.Customizable = false;
			this.txtTaxReg.DataFieldName = "TaxRegNo";
			this.txtTaxReg.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtTaxReg.DataTableName = "OpnCompany";
			this.txtTaxReg.DecimalPlaces = 2;
			this.txtTaxReg.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtTaxReg.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTaxReg.DropdownItems")));
			this.txtTaxReg.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtTaxReg.DropDownWidth = 0;
			this.txtTaxReg.EditorLeftMargin = 100;
			this.txtTaxReg.EditorTopMargin = 15;
			this.txtTaxReg.FieldType = InputPrompt.EntryType.Text;
			this.txtTaxReg.FileFilter = "All File (*.*)|*.*";
			this.txtTaxReg.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtTaxReg.FinderCriteriaFieldNames = null;
			this.txtTaxReg.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtTaxReg.InitialFolder = "C:\\";
			this.txtTaxReg.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtTaxReg.Items = new EventClasses.Tupple[0];
			this.txtTaxReg.Key = null;
			this.txtTaxReg.LabelText = "VAT Reg No:";
			this.txtTaxReg.LabelVisible = true;
			this.txtTaxReg.ListColumnSortable = false;
			this.txtTaxReg.ListColumnTitle = "";
			this.txtTaxReg.ListColumnWidth = 0;
			this.txtTaxReg.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTaxReg.ListItemImage")));
			this.txtTaxReg.ListMultiSelection = true;
			this.txtTaxReg.ListOnlyView = false;
			this.txtTaxReg.Location = new System.Drawing.Point(8, 71);
			this.txtTaxReg.LookupAsPopupList = false;
			this.txtTaxReg.LookupAutoSearchFields = new string[0];
			this.txtTaxReg.LookupCanCreate = false;
			this.txtTaxReg.LookupField1 = "";
			this.txtTaxReg.LookupField2 = "";
			this.txtTaxReg.LookupFilter = "";
			this.txtTaxReg.LookupOtherFields = null;
			this.txtTaxReg.LookupTable = "";
			this.txtTaxReg.MaximumLength = 20;
			this.txtTaxReg.MultiLineText = false;
			this.txtTaxReg.Name = "txtTaxReg";
			this.txtTaxReg.NumericMask = "";
			this.txtTaxReg.NumericMaximum = ((long)(2147483647));
			this.txtTaxReg.NumericMinimum = ((long)(-2147483647));
			this.txtTaxReg.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtTaxReg.Orientation = Library.Orientation.Horizontal;
			this.txtTaxReg.ReadOnly = false;
			this.txtTaxReg.RestrictedChars = "";
			this.txtTaxReg.SelectedIndex = -1;
			this.txtTaxReg.Size = new System.Drawing.Size(224, 24);
			this.txtTaxReg.TabIndex = 2;
			this.txtTaxReg.TooltipText = "";
			this.txtTaxReg.TreeItems = null;
			this.txtTaxReg.Value = "";
			this.txtTaxReg.Visible_FileBox_AddButton = false;
			// 
			// txtCode
			// 
			this.txtCode.AutoSizeBox = true;
			this.txtCode.AutoSort = true;
			this.txtCode.BackColor = System.Drawing.Color.Transparent;
			this.txtCode.Canceled = false;
			this.txtCode.CheckList = false;
			this.txtCode.ContentOrientation = Library.Orientation.Horizontal;
			this.txtCode.Customizable = false;
			this.txtCode.DataFieldName = "CompanyCode";
			this.txtCode.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtCode.DataTableName = "OpnCompany";
			this.txtCode.DecimalPlaces = 2;
			this.txtCode.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtCode.DropdownItems")));
			this.txtCode.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtCode.DropDownWidth = 0;
			this.txtCode.EditorLeftMargin = 100;
			this.txtCode.EditorTopMargin = 15;
			this.txtCode.FieldType = InputPrompt.EntryType.Text;
			this.txtCode.FileFilter = "All File (*.*)|*.*";
			this.txtCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtCode.FinderCriteriaFieldNames = null;
			this.txtCode.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtCode.InitialFolder = "C:\\";
			this.txtCode.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtCode.Items = new EventClasses.Tupple[0];
			this.txtCode.Key = null;
			this.txtCode.LabelText = "Company Code:";
			this.txtCode.LabelVisible = true;
			this.txtCode.ListColumnSortable = false;
			this.txtCode.ListColumnTitle = "";
			this.txtCode.ListColumnWidth = 0;
			this.txtCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCode.ListItemImage")));
			this.txtCode.ListMultiSelection = true;
			this.txtCode.ListOnlyView = false;
			this.txtCode.Location = new System.Drawing.Point(8, 292);
			this.txtCode.LookupAsPopupList = false;
			this.txtCode.LookupAutoSearchFields = new string[0];
			this.txtCode.LookupCanCreate = false;
			this.txtCode.LookupField1 = "";
			this.txtCode.LookupField2 = "";
			this.txtCode.LookupFilter = "";
			this.txtCode.LookupOtherFields = null;
			this.txtCode.LookupTable = "";
			this.txtCode.MaximumLength = 10;
			this.txtCode.MultiLineText = false;
			this.txtCode.Name = "txtCode";
			this.txtCode.NumericMask = "";
			this.txtCode.NumericMaximum = ((long)(2147483647));
			this.txtCode.NumericMinimum = ((long)(1));
			this.txtCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtCode.Orientation = Library.Orientation.Horizontal;
			this.txtCode.ReadOnly = true;
			this.txtCode.RestrictedChars = "";
			this.txtCode.SelectedIndex = -1;
			this.txtCode.Size = new System.Drawing.Size(199, 24);
			this.txtCode.TabIndex = 6;
			this.txtCode.TabStop = false;
			this.txtCode.TooltipText = "";
			this.txtCode.TreeItems = null;
			this.txtCode.Value = "1";
			this.txtCode.Visible_FileBox_AddButton = false;
			// 
			// txtWareID
			// 
			this.txtWareID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtWareID.AutoSizeBox = true;
			this.txtWareID.AutoSort = true;
			this.txtWareID.BackColor = System.Drawing.Color.Transparent;
			this.txtWareID.Canceled = false;
			this.txtWareID.CheckList = false;
			this.txtWareID.ContentOrientation = Library.Orientation.Horizontal;
			this.txtWareID.Customizable = false;
			this.txtWareID.DataFieldName = "WareHSE_ID";
			this.txtWareID.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtWareID.DataTableName = "OpnCompany";
			this.txtWareID.DecimalPlaces = 2;
			this.txtWareID.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtWareID.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtWareID.DropdownItems")));
			this.txtWareID.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtWareID.DropDownWidth = 0;
			this.txtWareID.EditorLeftMargin = 100;
			this.txtWareID.EditorTopMargin = 15;
			this.txtWareID.FieldType = InputPrompt.EntryType.Text;
			this.txtWareID.FileFilter = "All File (*.*)|*.*";
			this.txtWareID.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtWareID.FinderCriteriaFieldNames = null;
			this.txtWareID.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtWareID.InitialFolder = "C:\\";
			this.txtWareID.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtWareID.Items = new EventClasses.Tupple[0];
			this.txtWareID.Key = null;
			this.txtWareID.LabelText = "Warehouse ID:";
			this.txtWareID.LabelVisible = true;
			this.txtWareID.ListColumnSortable = false;
			this.txtWareID.ListColumnTitle = "";
			this.txtWareID.ListColumnWidth = 0;
			this.txtWareID.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtWareID.ListItemImage")));
			this.txtWareID.ListMultiSelection = true;
			this.txtWareID.ListOnlyView = false;
			this.txtWareID.Location = new System.Drawing.Point(8, 101);
			this.txtWareID.LookupAsPopupList = false;
			this.txtWareID.LookupAutoSearchFields = new string[0];
			this.txtWareID.LookupCanCreate = false;
			this.txtWareID.LookupField1 = "";
			this.txtWareID.LookupField2 = "";
			this.txtWareID.LookupFilter = "";
			this.txtWareID.LookupOtherFields = null;
			this.txtWareID.LookupTable = "";
			this.txtWareID.MaximumLength = 10;
			this.txtWareID.MultiLineText = false;
			this.txtWareID.Name = "txtWareID";
			this.txtWareID.NumericMask = "";
			this.txtWareID.NumericMaximum = ((long)(2147483647));
			this.txtWareID.NumericMinimum = ((long)(-2147483647));
			this.txtWareID.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtWareID.Orientation = Library.Orientation.Horizontal;
			this.txtWareID.ReadOnly = false;
			this.txtWareID.RestrictedChars = "";
			this.txtWareID.SelectedIndex = -1;
			this.txtWareID.Size = new System.Drawing.Size(400, 24);
			this.txtWareID.TabIndex = 4;
			this.txtWareID.TooltipText = "";
			this.txtWareID.TreeItems = null;
			this.txtWareID.Value = "";
			this.txtWareID.Visible_FileBox_AddButton = false;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.txtContactPerson);
			this.ultraTabPageControl2.Controls.Add(this.txtEmail);
			this.ultraTabPageControl2.Controls.Add(this.txtWebsite);
			this.ultraTabPageControl2.Controls.Add(this.txtTel);
			this.ultraTabPageControl2.Controls.Add(this.txtAddr1);
			this.ultraTabPageControl2.Controls.Add(this.txtAddr2);
			this.ultraTabPageControl2.Controls.Add(this.txtAddr4);
			this.ultraTabPageControl2.Controls.Add(this.txtAddr3);
			this.ultraTabPageControl2.Controls.Add(this.txtAddr5);
			this.ultraTabPageControl2.Controls.Add(this.txtFax);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(415, 322);
			// 
			// txtContactPerson
			// 
			this.txtContactPerson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtContactPerson.AutoSizeBox = true;
			this.txtContactPerson.AutoSort = true;
			this.txtContactPerson.BackColor = System.Drawing.Color.Transparent;
			this.txtContactPerson.Canceled = false;
			this.txtContactPerson.CheckList = false;
			this.txtContactPerson.ContentOrientation = Library.Orientation.Horizontal;
			this.txtContactPerson.Customizable = false;
			this.txtContactPerson.DataFieldName = "ContactPerson";
			this.txtContactPerson.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtContactPerson.DataTableName = "OpnCompany";
			this.txtContactPerson.DecimalPlaces = 2;
			this.txtContactPerson.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtContactPerson.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtContactPerson.DropdownItems")));
			this.txtContactPerson.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtContactPerson.DropDownWidth = 0;
			this.txtContactPerson.EditorLeftMargin = 100;
			this.txtContactPerson.EditorTopMargin = 15;
			this.txtContactPerson.FieldType = InputPrompt.EntryType.Text;
			this.txtContactPerson.FileFilter = "All File (*.*)|*.*";
			this.txtContactPerson.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtContactPerson.FinderCriteriaFieldNames = null;
			this.txtContactPerson.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtContactPerson.InitialFolder = "C:\\";
			this.txtContactPerson.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtContactPerson.Items = new EventClasses.Tupple[0];
			this.txtContactPerson.Key = null;
			this.txtContactPerson.LabelText = "Contact Person:";
			this.txtContactPerson.LabelVisible = true;
			this.txtContactPerson.ListColumnSortable = false;
			this.txtContactPerson.ListColumnTitle = "";
			this.txtContactPerson.ListColumnWidth = 0;
			this.txtContactPerson.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtContactPerson.ListItemImage")));
			this.txtContactPerson.ListMultiSelection = true;
			this.txtContactPerson.ListOnlyView = false;
			this.txtContactPerson.Location = new System.Drawing.Point(12, 283);
			this.txtContactPerson.LookupAsPopupList = false;
			this.txtContactPerson.LookupAutoSearchFields = new string[0];
			this.txtContactPerson.LookupCanCreate = false;
			this.txtContactPerson.LookupField1 = "";
			this.txtContactPerson.LookupField2 = "";
			this.txtContactPerson.LookupFilter = "";
			this.txtContactPerson.LookupOtherFields = null;
			this.txtContactPerson.LookupTable = "";
			this.txtContactPerson.MaximumLength = 150;
			this.txtContactPerson.MultiLineText = false;
			this.txtContactPerson.Name = "txtContactPerson";
			this.txtContactPerson.NumericMask = "";
			this.txtContactPerson.NumericMaximum = ((long)(2147483647));
			this.txtContactPerson.NumericMinimum = ((long)(-2147483647));
			this.txtContactPerson.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtContactPerson.Orientation = Library.Orientation.Horizontal;
			this.txtContactPerson.ReadOnly = false;
			this.txtContactPerson.RestrictedChars = "";
			this.txtContactPerson.SelectedIndex = -1;
			this.txtContactPerson.Size = new System.Drawing.Size(396, 24);
			this.txtContactPerson.TabIndex = 9;
			this.txtContactPerson.TooltipText = "";
			this.txtContactPerson.TreeItems = null;
			this.txtContactPerson.Value = "";
			this.txtContactPerson.Visible_FileBox_AddButton = false;
			// 
			// txtEmail
			// 
			this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtEmail.AutoSizeBox = true;
			this.txtEmail.AutoSort = true;
			this.txtEmail.BackColor = System.Drawing.Color.Transparent;
			this.txtEmail.Canceled = false;
			this.txtEmail.CheckList = false;
			this.txtEmail.ContentOrientation = Library.Orientation.Horizontal;
			this.txtEmail.Customizable = false;
			this.txtEmail.DataFieldName = "Email";
			this.txtEmail.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtEmail.DataTableName = "OpnCompany";
			this.txtEmail.DecimalPlaces = 2;
			this.txtEmail.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtEmail.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtEmail.DropdownItems")));
			this.txtEmail.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtEmail.DropDownWidth = 0;
			this.txtEmail.EditorLeftMargin = 100;
			this.txtEmail.EditorTopMargin = 15;
			this.txtEmail.FieldType = InputPrompt.EntryType.Text;
			this.txtEmail.FileFilter = "All File (*.*)|*.*";
			this.txtEmail.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtEmail.FinderCriteriaFieldNames = null;
			this.txtEmail.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtEmail.InitialFolder = "C:\\";
			this.txtEmail.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtEmail.Items = new EventClasses.Tupple[0];
			this.txtEmail.Key = null;
			this.txtEmail.LabelText = "Company Email:";
			this.txtEmail.LabelVisible = true;
			this.txtEmail.ListColumnSortable = false;
			this.txtEmail.ListColumnTitle = "";
			this.txtEmail.ListColumnWidth = 0;
			this.txtEmail.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtEmail.ListItemImage")));
			this.txtEmail.ListMultiSelection = true;
			this.txtEmail.ListOnlyView = false;
			this.txtEmail.Location = new System.Drawing.Point(12, 253);
			this.txtEmail.LookupAsPopupList = false;
			this.txtEmail.LookupAutoSearchFields = new string[0];
			this.txtEmail.LookupCanCreate = false;
			this.txtEmail.LookupField1 = "";
			this.txtEmail.LookupField2 = "";
			this.txtEmail.LookupFilter = "";
			this.txtEmail.LookupOtherFields = null;
			this.txtEmail.LookupTable = "";
			this.txtEmail.MaximumLength = 255;
			this.txtEmail.MultiLineText = false;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.NumericMask = "";
			this.txtEmail.NumericMaximum = ((long)(2147483647));
			this.txtEmail.NumericMinimum = ((long)(-2147483647));
			this.txtEmail.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtEmail.Orientation = Library.Orientation.Horizontal;
			this.txtEmail.ReadOnly = false;
			this.txtEmail.RestrictedChars = "";
			this.txtEmail.SelectedIndex = -1;
			this.txtEmail.Size = new System.Drawing.Size(396, 24);
			this.txtEmail.TabIndex = 8;
			this.txtEmail.TooltipText = "";
			this.txtEmail.TreeItems = null;
			this.txtEmail.Value = "";
			this.txtEmail.Visible_FileBox_AddButton = false;
			// 
			// txtWebsite
			// 
			this.txtWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtWebsite.AutoSizeBox = true;
			this.txtWebsite.AutoSort = true;
			this.txtWebsite.BackColor = System.Drawing.Color.Transparent;
			this.txtWebsite.Canceled = false;
			this.txtWebsite.CheckList = false;
			this.txtWebsite.ContentOrientation = Library.Orientation.Horizontal;
			this.txtWebsite.Customizable = false;
			this.txtWebsite.DataFieldName = "Website";
			this.txtWebsite.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtWebsite.DataTableName = "OpnCompany";
			this.txtWebsite.DecimalPlaces = 2;
			this.txtWebsite.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtWebsite.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtWebsite.DropdownItems")));
			this.txtWebsite.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtWebsite.DropDownWidth = 0;
			this.txtWebsite.EditorLeftMargin = 100;
			this.txtWebsite.EditorTopMargin = 15;
			this.txtWebsite.FieldType = InputPrompt.EntryType.Text;
			this.txtWebsite.FileFilter = "All File (*.*)|*.*";
			this.txtWebsite.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtWebsite.FinderCriteriaFieldNames = null;
			this.txtWebsite.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtWebsite.InitialFolder = "C:\\";
			this.txtWebsite.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtWebsite.Items = new EventClasses.Tupple[0];
			this.txtWebsite.Key = null;
			this.txtWebsite.LabelText = "Company Website:";
			this.txtWebsite.LabelVisible = true;
			this.txtWebsite.ListColumnSortable = false;
			this.txtWebsite.ListColumnTitle = "";
			this.txtWebsite.ListColumnWidth = 0;
			this.txtWebsite.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtWebsite.ListItemImage")));
			this.txtWebsite.ListMultiSelection = true;
			this.txtWebsite.ListOnlyView = false;
			this.txtWebsite.Location = new System.Drawing.Point(12, 223);
			this.txtWebsite.LookupAsPopupList = false;
			this.txtWebsite.LookupAutoSearchFields = new string[0];
			this.txtWebsite.LookupCanCreate = false;
			this.txtWebsite.LookupField1 = "";
			this.txtWebsite.LookupField2 = "";
			this.txtWebsite.LookupFilter = "";
			this.txtWebsite.LookupOtherFields = null;
			this.txtWebsite.LookupTable = "";
			this.txtWebsite.MaximumLength = 255;
			this.txtWebsite.MultiLineText = false;
			this.txtWebsite.Name = "txtWebsite";
			this.txtWebsite.NumericMask = "";
			this.txtWebsite.NumericMaximum = ((long)(2147483647));
			this.txtWebsite.NumericMinimum = ((long)(-2147483647));
			this.txtWebsite.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtWebsite.Orientation = Library.Orientation.Horizontal;
			this.txtWebsite.ReadOnly = false;
			this.txtWebsite.RestrictedChars = "";
			this.txtWebsite.SelectedIndex = -1;
			this.txtWebsite.Size = new System.Drawing.Size(396, 24);
			this.txtWebsite.TabIndex = 7;
			this.txtWebsite.TooltipText = "";
			this.txtWebsite.TreeItems = null;
			this.txtWebsite.Value = "";
			this.txtWebsite.Visible_FileBox_AddButton = false;
			// 
			// txtTel
			// 
			this.txtTel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTel.AutoSizeBox = true;
			this.txtTel.AutoSort = true;
			this.txtTel.BackColor = System.Drawing.Color.Transparent;
			this.txtTel.Canceled = false;
			this.txtTel.CheckList = false;
			this.txtTel.ContentOrientation = Library.Orientation.Horizontal;
			this.txtTel.Customizable = false;
			this.txtTel.DataFieldName = "Telephone";
			this.txtTel.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtTel.DataTableName = "OpnCompany";
			this.txtTel.DecimalPlaces = 2;
			this.txtTel.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtTel.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTel.DropdownItems")));
			this.txtTel.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtTel.DropDownWidth = 0;
			this.txtTel.EditorLeftMargin = 100;
			this.txtTel.EditorTopMargin = 15;
			this.txtTel.FieldType = InputPrompt.EntryType.Text;
			this.txtTel.FileFilter = "All File (*.*)|*.*";
			this.txtTel.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtTel.FinderCriteriaFieldNames = null;
			this.txtTel.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtTel.InitialFolder = "C:\\";
			this.txtTel.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtTel.Items = new EventClasses.Tupple[0];
			this.txtTel.Key = null;
			this.txtTel.LabelText = "Company Phone:";
			this.txtTel.LabelVisible = true;
			this.txtTel.ListColumnSortable = false;
			this.txtTel.ListColumnTitle = "";
			this.txtTel.ListColumnWidth = 0;
			this.txtTel.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTel.ListItemImage")));
			this.txtTel.ListMultiSelection = true;
			this.txtTel.ListOnlyView = false;
			this.txtTel.Location = new System.Drawing.Point(12, 163);
			this.txtTel.LookupAsPopupList = false;
			this.txtTel.LookupAutoSearchFields = new string[0];
			this.txtTel.LookupCanCreate = false;
			this.txtTel.LookupField1 = "";
			this.txtTel.LookupField2 = "";
			this.txtTel.LookupFilter = "";
			this.txtTel.LookupOtherFields = null;
			this.txtTel.LookupTable = "";
			this.txtTel.MaximumLength = 20;
			this.txtTel.MultiLineText = false;
			this.txtTel.Name = "txtTel";
			this.txtTel.NumericMask = "";
			this.txtTel.NumericMaximum = ((long)(2147483647));
			this.txtTel.NumericMinimum = ((long)(-2147483647));
			this.txtTel.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtTel.Orientation = Library.Orientation.Horizontal;
			this.txtTel.ReadOnly = false;
			this.txtTel.RestrictedChars = "";
			this.txtTel.SelectedIndex = -1;
			this.txtTel.Size = new System.Drawing.Size(396, 24);
			this.txtTel.TabIndex = 5;
			this.txtTel.TooltipText = "";
			this.txtTel.TreeItems = null;
			this.txtTel.Value = "";
			this.txtTel.Visible_FileBox_AddButton = false;
			// 
			// txtAddr1
			// 
			this.txtAddr1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtAddr1.AutoSizeBox = true;
			this.txtAddr1.AutoSort = true;
			this.txtAddr1.BackColor = System.Drawing.Color.Transparent;
			this.txtAddr1.Canceled = false;
			this.txtAddr1.CheckList = false;
			this.txtAddr1.ContentOrientation = Library.Orientation.Horizontal;
			this.txtAddr1.Customizable = false;
			this.txtAddr1.DataFieldName = "Address1";
			this.txtAddr1.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtAddr1.DataTableName = "OpnCompany";
			this.txtAddr1.DecimalPlaces = 2;
			this.txtAddr1.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtAddr1.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAddr1.DropdownItems")));
			this.txtAddr1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtAddr1.DropDownWidth = 0;
			this.txtAddr1.EditorLeftMargin = 100;
			this.txtAddr1.EditorTopMargin = 15;
			this.txtAddr1.FieldType = InputPrompt.EntryType.Text;
			this.txtAddr1.FileFilter = "All File (*.*)|*.*";
			this.txtAddr1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtAddr1.FinderCriteriaFieldNames = null;
			this.txtAddr1.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtAddr1.InitialFolder = "C:\\";
			this.txtAddr1.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtAddr1.Items = new EventClasses.Tupple[0];
			this.txtAddr1.Key = null;
			this.txtAddr1.LabelText = "Address1:";
			this.txtAddr1.LabelVisible = true;
			this.txtAddr1.ListColumnSortable = false;
			this.txtAddr1.ListColumnTitle = "";
			this.txtAddr1.ListColumnWidth = 0;
			this.txtAddr1.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAddr1.ListItemImage")));
			this.txtAddr1.ListMultiSelection = true;
			this.txtAddr1.ListOnlyView = false;
			this.txtAddr1.Location = new System.Drawing.Point(12, 13);
			this.txtAddr1.LookupAsPopupList = false;
			this.txtAddr1.LookupAutoSearchFields = new string[0];
			this.txtAddr1.LookupCanCreate = false;
			this.txtAddr1.LookupField1 = "";
			this.txtAddr1.LookupField2 = "";
			this.txtAddr1.LookupFilter = "";
			this.txtAddr1.LookupOtherFields = null;
			this.txtAddr1.LookupTable = "";
			this.txtAddr1.MaximumLength = 30;
			this.txtAddr1.MultiLineText = false;
			this.txtAddr1.Name = "txtAddr1";
			this.txtAddr1.NumericMask = "";
			this.txtAddr1.NumericMaximum = ((long)(2147483647));
			this.txtAddr1.NumericMinimum = ((long)(-2147483647));
			this.txtAddr1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtAddr1.Orientation = Library.Orientation.Horizontal;
			this.txtAddr1.ReadOnly = false;
			this.txtAddr1.RestrictedChars = "";
			this.txtAddr1.SelectedIndex = -1;
			this.txtAddr1.Size = new System.Drawing.Size(396, 24);
			this.txtAddr1.TabIndex = 0;
			this.txtAddr1.TooltipText = "";
			this.txtAddr1.TreeItems = null;
			this.txtAddr1.Value = "";
			this.txtAddr1.Visible_FileBox_AddButton = false;
			// 
			// txtAddr2
			// 
			this.txtAddr2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtAddr2.AutoSizeBox = true;
			this.txtAddr2.AutoSort = true;
			this.txtAddr2.BackColor = System.Drawing.Color.Transparent;
			this.txtAddr2.Canceled = false;
			this.txtAddr2.CheckList = false;
			this.txtAddr2.ContentOrientation = Library.Orientation.Horizontal;
			this.txtAddr2.Customizable = false;
			this.txtAddr2.DataFieldName = "Address2";
			this.txtAddr2.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtAddr2.DataTableName = "OpnCompany";
			this.txtAddr2.DecimalPlaces = 2;
			this.txtAddr2.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtAddr2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAddr2.DropdownItems")));
			this.txtAddr2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtAddr2.DropDownWidth = 0;
			this.txtAddr2.EditorLeftMargin = 100;
			this.txtAddr2.EditorTopMargin = 15;
			this.txtAddr2.FieldType = InputPrompt.EntryType.Text;
			this.txtAddr2.FileFilter = "All File (*.*)|*.*";
			this.txtAddr2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtAddr2.FinderCriteriaFieldNames = null;
			this.txtAddr2.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtAddr2.InitialFolder = "C:\\";
			this.txtAddr2.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtAddr2.Items = new EventClasses.Tupple[0];
			this.txtAddr2.Key = null;
			this.txtAddr2.LabelText = "Address2:";
			this.txtAddr2.LabelVisible = true;
			this.txtAddr2.ListColumnSortable = false;
			this.txtAddr2.ListColumnTitle = "";
			this.txtAddr2.ListColumnWidth = 0;
			this.txtAddr2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAddr2.ListItemImage")));
			this.txtAddr2.ListMultiSelection = true;
			this.txtAddr2.ListOnlyView = false;
			this.txtAddr2.Location = new System.Drawing.Point(12, 43);
			this.txtAddr2.LookupAsPopupList = false;
			this.txtAddr2.LookupAutoSearchFields = new string[0];
			this.txtAddr2.LookupCanCreate = false;
			this.txtAddr2.LookupField1 = "";
			this.txtAddr2.LookupField2 = "";
			this.txtAddr2.LookupFilter = "";
			this.txtAddr2.LookupOtherFields = null;
			this.txtAddr2.LookupTable = "";
			this.txtAddr2.MaximumLength = 30;
			this.txtAddr2.MultiLineText = false;
			this.txtAddr2.Name = "txtAddr2";
			this.txtAddr2.NumericMask = "";
			this.txtAddr2.NumericMaximum = ((long)(2147483647));
			this.txtAddr2.NumericMinimum = ((long)(-2147483647));
			this.txtAddr2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtAddr2.Orientation = Library.Orientation.Horizontal;
			this.txtAddr2.ReadOnly = false;
			this.txtAddr2.RestrictedChars = "";
			this.txtAddr2.SelectedIndex = -1;
			this.txtAddr2.Size = new System.Drawing.Size(396, 24);
			this.txtAddr2.TabIndex = 1;
			this.txtAddr2.TooltipText = "";
			this.txtAddr2.TreeItems = null;
			this.txtAddr2.Value = "";
			this.txtAddr2.Visible_FileBox_AddButton = false;
			// 
			// txtAddr4
			// 
			this.txtAddr4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtAddr4.AutoSizeBox = true;
			this.txtAddr4.AutoSort = true;
			this.txtAddr4.BackColor = System.Drawing.Color.Transparent;
			this.txtAddr4.Canceled = false;
			this.txtAddr4.CheckList = false;
			this.txtAddr4.ContentOrientation = Library.Orientation.Horizontal;
			this.txtAddr4.Customizable = false;
			this.txtAddr4.DataFieldName = "Address4";
			this.txtAddr4.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtAddr4.DataTableName = "OpnCompany";
			this.txtAddr4.DecimalPlaces = 2;
			this.txtAddr4.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtAddr4.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAddr4.DropdownItems")));
			this.txtAddr4.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtAddr4.DropDownWidth = 0;
			this.txtAddr4.EditorLeftMargin = 100;
			this.txtAddr4.EditorTopMargin = 15;
			this.txtAddr4.FieldType = InputPrompt.EntryType.Text;
			this.txtAddr4.FileFilter = "All File (*.*)|*.*";
			this.txtAddr4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtAddr4.FinderCriteriaFieldNames = null;
			this.txtAddr4.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtAddr4.InitialFolder = "C:\\";
			this.txtAddr4.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtAddr4.Items = new EventClasses.Tupple[0];
			this.txtAddr4.Key = null;
			this.txtAddr4.LabelText = "Address4:";
			this.txtAddr4.LabelVisible = true;
			this.txtAddr4.ListColumnSortable = false;
			this.txtAddr4.ListColumnTitle = "";
			this.txtAddr4.ListColumnWidth = 0;
			this.txtAddr4.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAddr4.ListItemImage")));
			this.txtAddr4.ListMultiSelection = true;
			this.txtAddr4.ListOnlyView = false;
			this.txtAddr4.Location = new System.Drawing.Point(12, 103);
			this.txtAddr4.LookupAsPopupList = false;
			this.txtAddr4.LookupAutoSearchFields = new string[0];
			this.txtAddr4.LookupCanCreate = false;
			this.txtAddr4.LookupField1 = "";
			this.txtAddr4.LookupField2 = "";
			this.txtAddr4.LookupFilter = "";
			this.txtAddr4.LookupOtherFields = null;
			this.txtAddr4.LookupTable = "";
			this.txtAddr4.MaximumLength = 30;
			this.txtAddr4.MultiLineText = false;
			this.txtAddr4.Name = "txtAddr4";
			this.txtAddr4.NumericMask = "";
			this.txtAddr4.NumericMaximum = ((long)(2147483647));
			this.txtAddr4.NumericMinimum = ((long)(-2147483647));
			this.txtAddr4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtAddr4.Orientation = Library.Orientation.Horizontal;
			this.txtAddr4.ReadOnly = false;
			this.txtAddr4.RestrictedChars = "";
			this.txtAddr4.SelectedIndex = -1;
			this.txtAddr4.Size = new System.Drawing.Size(396, 24);
			this.txtAddr4.TabIndex = 3;
			this.txtAddr4.TooltipText = "";
			this.txtAddr4.TreeItems = null;
			this.txtAddr4.Value = "";
			this.txtAddr4.Visible_FileBox_AddButton = false;
			// 
			// txtAddr3
			// 
			this.txtAddr3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtAddr3.AutoSizeBox = true;
			this.txtAddr3.AutoSort = true;
			this.txtAddr3.BackColor = System.Drawing.Color.Transparent;
			this.txtAddr3.Canceled = false;
			this.txtAddr3.CheckList = false;
			this.txtAddr3.ContentOrientation = Library.Orientation.Horizontal;
			this.txtAddr3.Customizable = false;
			this.txtAddr3.DataFieldName = "Address3";
			this.txtAddr3.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtAddr3.DataTableName = "OpnCompany";
			this.txtAddr3.DecimalPlaces = 2;
			this.txtAddr3.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtAddr3.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAddr3.DropdownItems")));
			this.txtAddr3.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtAddr3.DropDownWidth = 0;
			this.txtAddr3.EditorLeftMargin = 100;
			this.txtAddr3.EditorTopMargin = 15;
			this.txtAddr3.FieldType = InputPrompt.EntryType.Text;
			this.txtAddr3.FileFilter = "All File (*.*)|*.*";
			this.txtAddr3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtAddr3.FinderCriteriaFieldNames = null;
			this.txtAddr3.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtAddr3.InitialFolder = "C:\\";
			this.txtAddr3.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtAddr3.Items = new EventClasses.Tupple[0];
			this.txtAddr3.Key = null;
			this.txtAddr3.LabelText = "Address3:";
			this.txtAddr3.LabelVisible = true;
			this.txtAddr3.ListColumnSortable = false;
			this.txtAddr3.ListColumnTitle = "";
			this.txtAddr3.ListColumnWidth = 0;
			this.txtAddr3.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAddr3.ListItemImage")));
			this.txtAddr3.ListMultiSelection = true;
			this.txtAddr3.ListOnlyView = false;
			this.txtAddr3.Location = new System.Drawing.Point(12, 73);
			this.txtAddr3.LookupAsPopupList = false;
			this.txtAddr3.LookupAutoSearchFields = new string[0];
			this.txtAddr3.LookupCanCreate = false;
			this.txtAddr3.LookupField1 = "";
			this.txtAddr3.LookupField2 = "";
			this.txtAddr3.LookupFilter = "";
			this.txtAddr3.LookupOtherFields = null;
			this.txtAddr3.LookupTable = "";
			this.txtAddr3.MaximumLength = 30;
			this.txtAddr3.MultiLineText = false;
			this.txtAddr3.Name = "txtAddr3";
			this.txtAddr3.NumericMask = "";
			this.txtAddr3.NumericMaximum = ((long)(2147483647));
			this.txtAddr3.NumericMinimum = ((long)(-2147483647));
			this.txtAddr3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtAddr3.Orientation = Library.Orientation.Horizontal;
			this.txtAddr3.ReadOnly = false;
			this.txtAddr3.RestrictedChars = "";
			this.txtAddr3.SelectedIndex = -1;
			this.txtAddr3.Size = new System.Drawing.Size(396, 24);
			this.txtAddr3.TabIndex = 2;
			this.txtAddr3.TooltipText = "";
			this.txtAddr3.TreeItems = null;
			this.txtAddr3.Value = "";
			this.txtAddr3.Visible_FileBox_AddButton = false;
			// 
			// txtAddr5
			// 
			this.txtAddr5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtAddr5.AutoSizeBox = true;
			this.txtAddr5.AutoSort = true;
			this.txtAddr5.BackColor = System.Drawing.Color.Transparent;
			this.txtAddr5.Canceled = false;
			this.txtAddr5.CheckList = false;
			this.txtAddr5.ContentOrientation = Library.Orientation.Horizontal;
			this.txtAddr5.Customizable = false;
			this.txtAddr5.DataFieldName = "Address5";
			this.txtAddr5.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtAddr5.DataTableName = "OpnCompany";
			this.txtAddr5.DecimalPlaces = 2;
			this.txtAddr5.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtAddr5.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtAddr5.DropdownItems")));
			this.txtAddr5.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtAddr5.DropDownWidth = 0;
			this.txtAddr5.EditorLeftMargin = 100;
			this.txtAddr5.EditorTopMargin = 15;
			this.txtAddr5.FieldType = InputPrompt.EntryType.Text;
			this.txtAddr5.FileFilter = "All File (*.*)|*.*";
			this.txtAddr5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtAddr5.FinderCriteriaFieldNames = null;
			this.txtAddr5.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtAddr5.InitialFolder = "C:\\";
			this.txtAddr5.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtAddr5.Items = new EventClasses.Tupple[0];
			this.txtAddr5.Key = null;
			this.txtAddr5.LabelText = "Address5:";
			this.txtAddr5.LabelVisible = true;
			this.txtAddr5.ListColumnSortable = false;
			this.txtAddr5.ListColumnTitle = "";
			this.txtAddr5.ListColumnWidth = 0;
			this.txtAddr5.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtAddr5.ListItemImage")));
			this.txtAddr5.ListMultiSelection = true;
			this.txtAddr5.ListOnlyView = false;
			this.txtAddr5.Location = new System.Drawing.Point(12, 133);
			this.txtAddr5.LookupAsPopupList = false;
			this.txtAddr5.LookupAutoSearchFields = new string[0];
			this.txtAddr5.LookupCanCreate = false;
			this.txtAddr5.LookupField1 = "";
			this.txtAddr5.LookupField2 = "";
			this.txtAddr5.LookupFilter = "";
			this.txtAddr5.LookupOtherFields = null;
			this.txtAddr5.LookupTable = "";
			this.txtAddr5.MaximumLength = 30;
			this.txtAddr5.MultiLineText = false;
			this.txtAddr5.Name = "txtAddr5";
			this.txtAddr5.NumericMask = "";
			this.txtAddr5.NumericMaximum = ((long)(2147483647));
			this.txtAddr5.NumericMinimum = ((long)(-2147483647));
			this.txtAddr5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtAddr5.Orientation = Library.Orientation.Horizontal;
			this.txtAddr5.ReadOnly = false;
			this.txtAddr5.RestrictedChars = "";
			this.txtAddr5.SelectedIndex = -1;
			this.txtAddr5.Size = new System.Drawing.Size(396, 24);
			this.txtAddr5.TabIndex = 4;
			this.txtAddr5.TooltipText = "";
			this.txtAddr5.TreeItems = null;
			this.txtAddr5.Value = "";
			this.txtAddr5.Visible_FileBox_AddButton = false;
			// 
			// txtFax
			// 
			this.txtFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtFax.AutoSizeBox = true;
			this.txtFax.AutoSort = true;
			this.txtFax.BackColor = System.Drawing.Color.Transparent;
			this.txtFax.Canceled = false;
			this.txtFax.CheckList = false;
			this.txtFax.ContentOrientation = Library.Orientation.Horizontal;
			this.txtFax.Customizable = false;
			this.txtFax.DataFieldName = "Fax";
			this.txtFax.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtFax.DataTableName = "OpnCompany";
			this.txtFax.DecimalPlaces = 2;
			this.txtFax.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtFax.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtFax.DropdownItems")));
			this.txtFax.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtFax.DropDownWidth = 0;
			this.txtFax.EditorLeftMargin = 100;
			this.txtFax.EditorTopMargin = 15;
			this.txtFax.FieldType = InputPrompt.EntryType.Text;
			this.txtFax.FileFilter = "All File (*.*)|*.*";
			this.txtFax.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtFax.FinderCriteriaFieldNames = null;
			this.txtFax.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtFax.InitialFolder = "C:\\";
			this.txtFax.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtFax.Items = new EventClasses.Tupple[0];
			this.txtFax.Key = null;
			this.txtFax.LabelText = "Company Fax:";
			this.txtFax.LabelVisible = true;
			this.txtFax.ListColumnSortable = false;
			this.txtFax.ListColumnTitle = "";
			this.txtFax.ListColumnWidth = 0;
			this.txtFax.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtFax.ListItemImage")));
			this.txtFax.ListMultiSelection = true;
			this.txtFax.ListOnlyView = false;
			this.txtFax.Location = new System.Drawing.Point(12, 193);
			this.txtFax.LookupAsPopupList = false;
			this.txtFax.LookupAutoSearchFields = new string[0];
			this.txtFax.LookupCanCreate = false;
			this.txtFax.LookupField1 = "";
			this.txtFax.LookupField2 = "";
			this.txtFax.LookupFilter = "";
			this.txtFax.LookupOtherFields = null;
			this.txtFax.LookupTable = "";
			this.txtFax.MaximumLength = 20;
			this.txtFax.MultiLineText = false;
			this.txtFax.Name = "txtFax";
			this.txtFax.NumericMask = "";
			this.txtFax.NumericMaximum = ((long)(2147483647));
			this.txtFax.NumericMinimum = ((long)(-2147483647));
			this.txtFax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtFax.Orientation = Library.Orientation.Horizontal;
			this.txtFax.ReadOnly = false;
			this.txtFax.RestrictedChars = "";
			this.txtFax.SelectedIndex = -1;
			this.txtFax.Size = new System.Drawing.Size(396, 24);
			this.txtFax.TabIndex = 6;
			this.txtFax.TooltipText = "";
			this.txtFax.TreeItems = null;
			this.txtFax.Value = "";
			this.txtFax.Visible_FileBox_AddButton = false;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.txtBankName);
			this.ultraTabPageControl3.Controls.Add(this.txtbnkAcctName);
			this.ultraTabPageControl3.Controls.Add(this.txtbnkAcctNo);
			this.ultraTabPageControl3.Controls.Add(this.txtbnkSwiftCode);
			this.ultraTabPageControl3.Controls.Add(this.txtbnkSortCode);
			this.ultraTabPageControl3.Controls.Add(this.txtbnkIBANCode);
			this.ultraTabPageControl3.Controls.Add(this.txtBankAddress);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(415, 322);
			// 
			// txtBankName
			// 
			this.txtBankName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtBankName.AutoSizeBox = true;
			this.txtBankName.AutoSort = true;
			this.txtBankName.BackColor = System.Drawing.Color.Transparent;
			this.txtBankName.Canceled = false;
			this.txtBankName.CheckList = false;
			this.txtBankName.ContentOrientation = Library.Orientation.Horizontal;
			this.txtBankName.Customizable = false;
			this.txtBankName.DataFieldName = "BankName";
			this.txtBankName.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtBankName.DataTableName = "OpnCompany";
			this.txtBankName.DecimalPlaces = 2;
			this.txtBankName.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtBankName.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtBankName.DropdownItems")));
			this.txtBankName.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtBankName.DropDownWidth = 0;
			this.txtBankName.EditorLeftMargin = 100;
			this.txtBankName.EditorTopMargin = 15;
			this.txtBankName.FieldType = InputPrompt.EntryType.Text;
			this.txtBankName.FileFilter = "All File (*.*)|*.*";
			this.txtBankName.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtBankName.FinderCriteriaFieldNames = null;
			this.txtBankName.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtBankName.InitialFolder = "C:\\";
			this.txtBankName.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtBankName.Items = new EventClasses.Tupple[0];
			this.txtBankName.Key = null;
			this.txtBankName.LabelText = "Bank Name:";
			this.txtBankName.LabelVisible = true;
			this.txtBankName.ListColumnSortable = false;
			this.txtBankName.ListColumnTitle = "";
			this.txtBankName.ListColumnWidth = 0;
			this.txtBankName.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtBankName.ListItemImage")));
			this.txtBankName.ListMultiSelection = true;
			this.txtBankName.ListOnlyView = false;
			this.txtBankName.Location = new System.Drawing.Point(12, 163);
			this.txtBankName.LookupAsPopupList = false;
			this.txtBankName.LookupAutoSearchFields = new string[0];
			this.txtBankName.LookupCanCreate = false;
			this.txtBankName.LookupField1 = "";
			this.txtBankName.LookupField2 = "";
			this.txtBankName.LookupFilter = "";
			this.txtBankName.LookupOtherFields = null;
			this.txtBankName.LookupTable = "";
			this.txtBankName.MaximumLength = 150;
			this.txtBankName.MultiLineText = false;
			this.txtBankName.Name = "txtBankName";
			this.txtBankName.NumericMask = "";
			this.txtBankName.NumericMaximum = ((long)(2147483647));
			this.txtBankName.NumericMinimum = ((long)(-2147483647));
			this.txtBankName.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtBankName.Orientation = Library.Orientation.Horizontal;
			this.txtBankName.ReadOnly = false;
			this.txtBankName.RestrictedChars = "";
			this.txtBankName.SelectedIndex = -1;
			this.txtBankName.Size = new System.Drawing.Size(396, 24);
			this.txtBankName.TabIndex = 5;
			this.txtBankName.TooltipText = "";
			this.txtBankName.TreeItems = null;
			this.txtBankName.Value = "";
			this.txtBankName.Visible_FileBox_AddButton = false;
			// 
			// txtbnkAcctName
			// 
			this.txtbnkAcctName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtbnkAcctName.AutoSizeBox = true;
			this.txtbnkAcctName.AutoSort = true;
			this.txtbnkAcctName.BackColor = System.Drawing.Color.Transparent;
			this.txtbnkAcctName.Canceled = false;
			this.txtbnkAcctName.CheckList = false;
			this.txtbnkAcctName.ContentOrientation = Library.Orientation.Horizontal;
			this.txtbnkAcctName.Customizable = false;
			this.txtbnkAcctName.DataFieldName = "bnkAcctName";
			this.txtbnkAcctName.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtbnkAcctName.DataTableName = "OpnCompany";
			this.txtbnkAcctName.DecimalPlaces = 2;
			this.txtbnkAcctName.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtbnkAcctName.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtbnkAcctName.DropdownItems")));
			this.txtbnkAcctName.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtbnkAcctName.DropDownWidth = 0;
			this.txtbnkAcctName.EditorLeftMargin = 100;
			this.txtbnkAcctName.EditorTopMargin = 15;
			this.txtbnkAcctName.FieldType = InputPrompt.EntryType.Text;
			this.txtbnkAcctName.FileFilter = "All File (*.*)|*.*";
			this.txtbnkAcctName.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtbnkAcctName.FinderCriteriaFieldNames = null;
			this.txtbnkAcctName.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtbnkAcctName.InitialFolder = "C:\\";
			this.txtbnkAcctName.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtbnkAcctName.Items = new EventClasses.Tupple[0];
			this.txtbnkAcctName.Key = null;
			this.txtbnkAcctName.LabelText = "Account Name:";
			this.txtbnkAcctName.LabelVisible = true;
			this.txtbnkAcctName.ListColumnSortable = false;
			this.txtbnkAcctName.ListColumnTitle = "";
			this.txtbnkAcctName.ListColumnWidth = 0;
			this.txtbnkAcctName.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtbnkAcctName.ListItemImage")));
			this.txtbnkAcctName.ListMultiSelection = true;
			this.txtbnkAcctName.ListOnlyView = false;
			this.txtbnkAcctName.Location = new System.Drawing.Point(12, 13);
			this.txtbnkAcctName.LookupAsPopupList = false;
			this.txtbnkAcctName.LookupAutoSearchFields = new string[0];
			this.txtbnkAcctName.LookupCanCreate = false;
			this.txtbnkAcctName.LookupField1 = "";
			this.txtbnkAcctName.LookupField2 = "";
			this.txtbnkAcctName.LookupFilter = "";
			this.txtbnkAcctName.LookupOtherFields = null;
			this.txtbnkAcctName.LookupTable = "";
			this.txtbnkAcctName.MaximumLength = 50;
			this.txtbnkAcctName.MultiLineText = false;
			this.txtbnkAcctName.Name = "txtbnkAcctName";
			this.txtbnkAcctName.NumericMask = "";
			this.txtbnkAcctName.NumericMaximum = ((long)(2147483647));
			this.txtbnkAcctName.NumericMinimum = ((long)(-2147483647));
			this.txtbnkAcctName.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtbnkAcctName.Orientation = Library.Orientation.Horizontal;
			this.txtbnkAcctName.ReadOnly = false;
			this.txtbnkAcctName.RestrictedChars = "";
			this.txtbnkAcctName.SelectedIndex = -1;
			this.txtbnkAcctName.Size = new System.Drawing.Size(396, 24);
			this.txtbnkAcctName.TabIndex = 0;
			this.txtbnkAcctName.TooltipText = "";
			this.txtbnkAcctName.TreeItems = null;
			this.txtbnkAcctName.Value = "";
			this.txtbnkAcctName.Visible_FileBox_AddButton = false;
			// 
			// txtbnkAcctNo
			// 
			this.txtbnkAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtbnkAcctNo.AutoSizeBox = true;
			this.txtbnkAcctNo.AutoSort = true;
			this.txtbnkAcctNo.BackColor = System.Drawing.Color.Transparent;
			this.txtbnkAcctNo.Canceled = false;
			this.txtbnkAcctNo.CheckList = false;
			this.txtbnkAcctNo.ContentOrientation = Library.Orientation.Horizontal;
			this.txtbnkAcctNo.Customizable = false;
			this.txtbnkAcctNo.DataFieldName = "bnkAcctNo";
			this.txtbnkAcctNo.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtbnkAcctNo.DataTableName = "OpnCompany";
			this.txtbnkAcctNo.DecimalPlaces = 2;
			this.txtbnkAcctNo.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtbnkAcctNo.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtbnkAcctNo.DropdownItems")));
			this.txtbnkAcctNo.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtbnkAcctNo.DropDownWidth = 0;
			this.txtbnkAcctNo.EditorLeftMargin = 100;
			this.txtbnkAcctNo.EditorTopMargin = 15;
			this.txtbnkAcctNo.FieldType = InputPrompt.EntryType.Text;
			this.txtbnkAcctNo.FileFilter = "All File (*.*)|*.*";
			this.txtbnkAcctNo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtbnkAcctNo.FinderCriteriaFieldNames = null;
			this.txtbnkAcctNo.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtbnkAcctNo.InitialFolder = "C:\\";
			this.txtbnkAcctNo.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtbnkAcctNo.Items = new EventClasses.Tupple[0];
			this.txtbnkAcctNo.Key = null;
			this.txtbnkAcctNo.LabelText = "Account Number:";
			this.txtbnkAcctNo.LabelVisible = true;
			this.txtbnkAcctNo.ListColumnSortable = false;
			this.txtbnkAcctNo.ListColumnTitle = "";
			this.txtbnkAcctNo.ListColumnWidth = 0;
			this.txtbnkAcctNo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtbnkAcctNo.ListItemImage")));
			this.txtbnkAcctNo.ListMultiSelection = true;
			this.txtbnkAcctNo.ListOnlyView = false;
			this.txtbnkAcctNo.Location = new System.Drawing.Point(12, 43);
			this.txtbnkAcctNo.LookupAsPopupList = false;
			this.txtbnkAcctNo.LookupAutoSearchFields = new string[0];
			this.txtbnkAcctNo.LookupCanCreate = false;
			this.txtbnkAcctNo.LookupField1 = "";
			this.txtbnkAcctNo.LookupField2 = "";
			this.txtbnkAcctNo.LookupFilter = "";
			this.txtbnkAcctNo.LookupOtherFields = null;
			this.txtbnkAcctNo.LookupTable = "";
			this.txtbnkAcctNo.MaximumLength = 50;
			this.txtbnkAcctNo.MultiLineText = false;
			this.txtbnkAcctNo.Name = "txtbnkAcctNo";
			this.txtbnkAcctNo.NumericMask = "";
			this.txtbnkAcctNo.NumericMaximum = ((long)(2147483647));
			this.txtbnkAcctNo.NumericMinimum = ((long)(-2147483647));
			this.txtbnkAcctNo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtbnkAcctNo.Orientation = Library.Orientation.Horizontal;
			this.txtbnkAcctNo.ReadOnly = false;
			this.txtbnkAcctNo.RestrictedChars = "";
			this.txtbnkAcctNo.SelectedIndex = -1;
			this.txtbnkAcctNo.Size = new System.Drawing.Size(396, 24);
			this.txtbnkAcctNo.TabIndex = 1;
			this.txtbnkAcctNo.TooltipText = "";
			this.txtbnkAcctNo.TreeItems = null;
			this.txtbnkAcctNo.Value = "";
			this.txtbnkAcctNo.Visible_FileBox_AddButton = false;
			// 
			// txtbnkSwiftCode
			// 
			this.txtbnkSwiftCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtbnkSwiftCode.AutoSizeBox = true;
			this.txtbnkSwiftCode.AutoSort = true;
			this.txtbnkSwiftCode.BackColor = System.Drawing.Color.Transparent;
			this.txtbnkSwiftCode.Canceled = false;
			this.txtbnkSwiftCode.CheckList = false;
			this.txtbnkSwiftCode.ContentOrientation = Library.Orientation.Horizontal;
			this.txtbnkSwiftCode.Customizable = false;
			this.txtbnkSwiftCode.DataFieldName = "bnkSwiftCode";
			this.txtbnkSwiftCode.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtbnkSwiftCode.DataTableName = "OpnCompany";
			this.txtbnkSwiftCode.DecimalPlaces = 2;
			this.txtbnkSwiftCode.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtbnkSwiftCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtbnkSwiftCode.DropdownItems")));
			this.txtbnkSwiftCode.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtbnkSwiftCode.DropDownWidth = 0;
			this.txtbnkSwiftCode.EditorLeftMargin = 100;
			this.txtbnkSwiftCode.EditorTopMargin = 15;
			this.txtbnkSwiftCode.FieldType = InputPrompt.EntryType.Text;
			this.txtbnkSwiftCode.FileFilter = "All File (*.*)|*.*";
			this.txtbnkSwiftCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtbnkSwiftCode.FinderCriteriaFieldNames = null;
			this.txtbnkSwiftCode.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtbnkSwiftCode.InitialFolder = "C:\\";
			this.txtbnkSwiftCode.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtbnkSwiftCode.Items = new EventClasses.Tupple[0];
			this.txtbnkSwiftCode.Key = null;
			this.txtbnkSwiftCode.LabelText = "Swift Code:";
			this.txtbnkSwiftCode.LabelVisible = true;
			this.txtbnkSwiftCode.ListColumnSortable = false;
			this.txtbnkSwiftCode.ListColumnTitle = "";
			this.txtbnkSwiftCode.ListColumnWidth = 0;
			this.txtbnkSwiftCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtbnkSwiftCode.ListItemImage")));
			this.txtbnkSwiftCode.ListMultiSelection = true;
			this.txtbnkSwiftCode.ListOnlyView = false;
			this.txtbnkSwiftCode.Location = new System.Drawing.Point(12, 103);
			this.txtbnkSwiftCode.LookupAsPopupList = false;
			this.txtbnkSwiftCode.LookupAutoSearchFields = new string[0];
			this.txtbnkSwiftCode.LookupCanCreate = false;
			this.txtbnkSwiftCode.LookupField1 = "";
			this.txtbnkSwiftCode.LookupField2 = "";
			this.txtbnkSwiftCode.LookupFilter = "";
			this.txtbnkSwiftCode.LookupOtherFields = null;
			this.txtbnkSwiftCode.LookupTable = "";
			this.txtbnkSwiftCode.MaximumLength = 50;
			this.txtbnkSwiftCode.MultiLineText = false;
			this.txtbnkSwiftCode.Name = "txtbnkSwiftCode";
			this.txtbnkSwiftCode.NumericMask = "";
			this.txtbnkSwiftCode.NumericMaximum = ((long)(2147483647));
			this.txtbnkSwiftCode.NumericMinimum = ((long)(-2147483647));
			this.txtbnkSwiftCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtbnkSwiftCode.Orientation = Library.Orientation.Horizontal;
			this.txtbnkSwiftCode.ReadOnly = false;
			this.txtbnkSwiftCode.RestrictedChars = "";
			this.txtbnkSwiftCode.SelectedIndex = -1;
			this.txtbnkSwiftCode.Size = new System.Drawing.Size(396, 24);
			this.txtbnkSwiftCode.TabIndex = 3;
			this.txtbnkSwiftCode.TooltipText = "";
			this.txtbnkSwiftCode.TreeItems = null;
			this.txtbnkSwiftCode.Value = "";
			this.txtbnkSwiftCode.Visible_FileBox_AddButton = false;
			// 
			// txtbnkSortCode
			// 
			this.txtbnkSortCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtbnkSortCode.AutoSizeBox = true;
			this.txtbnkSortCode.AutoSort = true;
			this.txtbnkSortCode.BackColor = System.Drawing.Color.Transparent;
			this.txtbnkSortCode.Canceled = false;
			this.txtbnkSortCode.CheckList = false;
			this.txtbnkSortCode.ContentOrientation = Library.Orientation.Horizontal;
			this.txtbnkSortCode.Customizable = false;
			this.txtbnkSortCode.DataFieldName = "bnkSortCode";
			this.txtbnkSortCode.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtbnkSortCode.DataTableName = "OpnCompany";
			this.txtbnkSortCode.DecimalPlaces = 2;
			this.txtbnkSortCode.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtbnkSortCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtbnkSortCode.DropdownItems")));
			this.txtbnkSortCode.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtbnkSortCode.DropDownWidth = 0;
			this.txtbnkSortCode.EditorLeftMargin = 100;
			this.txtbnkSortCode.EditorTopMargin = 15;
			this.txtbnkSortCode.FieldType = InputPrompt.EntryType.Text;
			this.txtbnkSortCode.FileFilter = "All File (*.*)|*.*";
			this.txtbnkSortCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtbnkSortCode.FinderCriteriaFieldNames = null;
			this.txtbnkSortCode.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtbnkSortCode.InitialFolder = "C:\\";
			this.txtbnkSortCode.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtbnkSortCode.Items = new EventClasses.Tupple[0];
			this.txtbnkSortCode.Key = null;
			this.txtbnkSortCode.LabelText = "Sort Code:";
			this.txtbnkSortCode.LabelVisible = true;
			this.txtbnkSortCode.ListColumnSortable = false;
			this.txtbnkSortCode.ListColumnTitle = "";
			this.txtbnkSortCode.ListColumnWidth = 0;
			this.txtbnkSortCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtbnkSortCode.ListItemImage")));
			this.txtbnkSortCode.ListMultiSelection = true;
			this.txtbnkSortCode.ListOnlyView = false;
			this.txtbnkSortCode.Location = new System.Drawing.Point(12, 73);
			this.txtbnkSortCode.LookupAsPopupList = false;
			this.txtbnkSortCode.LookupAutoSearchFields = new string[0];
			this.txtbnkSortCode.LookupCanCreate = false;
			this.txtbnkSortCode.LookupField1 = "";
			this.txtbnkSortCode.LookupField2 = "";
			this.txtbnkSortCode.LookupFilter = "";
			this.txtbnkSortCode.LookupOtherFields = null;
			this.txtbnkSortCode.LookupTable = "";
			this.txtbnkSortCode.MaximumLength = 50;
			this.txtbnkSortCode.MultiLineText = false;
			this.txtbnkSortCode.Name = "txtbnkSortCode";
			this.txtbnkSortCode.NumericMask = "";
			this.txtbnkSortCode.NumericMaximum = ((long)(2147483647));
			this.txtbnkSortCode.NumericMinimum = ((long)(-2147483647));
			this.txtbnkSortCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtbnkSortCode.Orientation = Library.Orientation.Horizontal;
			this.txtbnkSortCode.ReadOnly = false;
			this.txtbnkSortCode.RestrictedChars = "";
			this.txtbnkSortCode.SelectedIndex = -1;
			this.txtbnkSortCode.Size = new System.Drawing.Size(396, 24);
			this.txtbnkSortCode.TabIndex = 2;
			this.txtbnkSortCode.TooltipText = "";
			this.txtbnkSortCode.TreeItems = null;
			this.txtbnkSortCode.Value = "";
			this.txtbnkSortCode.Visible_FileBox_AddButton = false;
			// 
			// txtbnkIBANCode
			// 
			this.txtbnkIBANCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtbnkIBANCode.AutoSizeBox = true;
			this.txtbnkIBANCode.AutoSort = true;
			this.txtbnkIBANCode.BackColor = System.Drawing.Color.Transparent;
			this.txtbnkIBANCode.Canceled = false;
			this.txtbnkIBANCode.CheckList = false;
			this.txtbnkIBANCode.ContentOrientation = Library.Orientation.Horizontal;
			this.txtbnkIBANCode.Customizable = false;
			this.txtbnkIBANCode.DataFieldName = "bnkIBANCode";
			this.txtbnkIBANCode.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtbnkIBANCode.DataTableName = "OpnCompany";
			this.txtbnkIBANCode.DecimalPlaces = 2;
			this.txtbnkIBANCode.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtbnkIBANCode.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtbnkIBANCode.DropdownItems")));
			this.txtbnkIBANCode.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtbnkIBANCode.DropDownWidth = 0;
			this.txtbnkIBANCode.EditorLeftMargin = 100;
			this.txtbnkIBANCode.EditorTopMargin = 15;
			this.txtbnkIBANCode.FieldType = InputPrompt.EntryType.Text;
			this.txtbnkIBANCode.FileFilter = "All File (*.*)|*.*";
			this.txtbnkIBANCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtbnkIBANCode.FinderCriteriaFieldNames = null;
			this.txtbnkIBANCode.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtbnkIBANCode.InitialFolder = "C:\\";
			this.txtbnkIBANCode.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtbnkIBANCode.Items = new EventClasses.Tupple[0];
			this.txtbnkIBANCode.Key = null;
			this.txtbnkIBANCode.LabelText = "IBAN Code:";
			this.txtbnkIBANCode.LabelVisible = true;
			this.txtbnkIBANCode.ListColumnSortable = false;
			this.txtbnkIBANCode.ListColumnTitle = "";
			this.txtbnkIBANCode.ListColumnWidth = 0;
			this.txtbnkIBANCode.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtbnkIBANCode.ListItemImage")));
			this.txtbnkIBANCode.ListMultiSelection = true;
			this.txtbnkIBANCode.ListOnlyView = false;
			this.txtbnkIBANCode.Location = new System.Drawing.Point(12, 133);
			this.txtbnkIBANCode.LookupAsPopupList = false;
			this.txtbnkIBANCode.LookupAutoSearchFields = new string[0];
			this.txtbnkIBANCode.LookupCanCreate = false;
			this.txtbnkIBANCode.LookupField1 = "";
			this.txtbnkIBANCode.LookupField2 = "";
			this.txtbnkIBANCode.LookupFilter = "";
			this.txtbnkIBANCode.LookupOtherFields = null;
			this.txtbnkIBANCode.LookupTable = "";
			this.txtbnkIBANCode.MaximumLength = 50;
			this.txtbnkIBANCode.MultiLineText = false;
			this.txtbnkIBANCode.Name = "txtbnkIBANCode";
			this.txtbnkIBANCode.NumericMask = "";
			this.txtbnkIBANCode.NumericMaximum = ((long)(2147483647));
			this.txtbnkIBANCode.NumericMinimum = ((long)(-2147483647));
			this.txtbnkIBANCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtbnkIBANCode.Orientation = Library.Orientation.Horizontal;
			this.txtbnkIBANCode.ReadOnly = false;
			this.txtbnkIBANCode.RestrictedChars = "";
			this.txtbnkIBANCode.SelectedIndex = -1;
			this.txtbnkIBANCode.Size = new System.Drawing.Size(396, 24);
			this.txtbnkIBANCode.TabIndex = 4;
			this.txtbnkIBANCode.TooltipText = "";
			this.txtbnkIBANCode.TreeItems = null;
			this.txtbnkIBANCode.Value = "";
			this.txtbnkIBANCode.Visible_FileBox_AddButton = false;
			// 
			// txtBankAddress
			// 
			this.txtBankAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtBankAddress.AutoSizeBox = true;
			this.txtBankAddress.AutoSort = true;
			this.txtBankAddress.BackColor = System.Drawing.Color.Transparent;
			this.txtBankAddress.Canceled = false;
			this.txtBankAddress.CheckList = false;
			this.txtBankAddress.ContentOrientation = Library.Orientation.Horizontal;
			this.txtBankAddress.Customizable = false;
			this.txtBankAddress.DataFieldName = "BankAddress";
			this.txtBankAddress.DataFieldType = FocusFAPInterfaces.FieldType.String;
			this.txtBankAddress.DataTableName = "OpnCompany";
			this.txtBankAddress.DecimalPlaces = 2;
			this.txtBankAddress.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.txtBankAddress.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtBankAddress.DropdownItems")));
			this.txtBankAddress.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtBankAddress.DropDownWidth = 0;
			this.txtBankAddress.EditorLeftMargin = 100;
			this.txtBankAddress.EditorTopMargin = 15;
			this.txtBankAddress.FieldType = InputPrompt.EntryType.Text;
			this.txtBankAddress.FileFilter = "All File (*.*)|*.*";
			this.txtBankAddress.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtBankAddress.FinderCriteriaFieldNames = null;
			this.txtBankAddress.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.txtBankAddress.InitialFolder = "C:\\";
			this.txtBankAddress.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtBankAddress.Items = new EventClasses.Tupple[0];
			this.txtBankAddress.Key = null;
			this.txtBankAddress.LabelText = "Bank Address:";
			this.txtBankAddress.LabelVisible = true;
			this.txtBankAddress.ListColumnSortable = false;
			this.txtBankAddress.ListColumnTitle = "";
			this.txtBankAddress.ListColumnWidth = 0;
			this.txtBankAddress.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtBankAddress.ListItemImage")));
			this.txtBankAddress.ListMultiSelection = true;
			this.txtBankAddress.ListOnlyView = false;
			this.txtBankAddress.Location = new System.Drawing.Point(12, 193);
			this.txtBankAddress.LookupAsPopupList = false;
			this.txtBankAddress.LookupAutoSearchFields = new string[0];
			this.txtBankAddress.LookupCanCreate = false;
			this.txtBankAddress.LookupField1 = "";
			this.txtBankAddress.LookupField2 = "";
			this.txtBankAddress.LookupFilter = "";
			this.txtBankAddress.LookupOtherFields = null;
			this.txtBankAddress.LookupTable = "";
			this.txtBankAddress.MaximumLength = 255;
			this.txtBankAddress.MultiLineText = true;
			this.txtBankAddress.Name = "txtBankAddress";
			this.txtBankAddress.NumericMask = "";
			this.txtBankAddress.NumericMaximum = ((long)(2147483647));
			this.txtBankAddress.NumericMinimum = ((long)(-2147483647));
			this.txtBankAddress.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtBankAddress.Orientation = Library.Orientation.Horizontal;
			this.txtBankAddress.ReadOnly = false;
			this.txtBankAddress.RestrictedChars = "";
			this.txtBankAddress.SelectedIndex = -1;
			this.txtBankAddress.Size = new System.Drawing.Size(396, 126);
			this.txtBankAddress.TabIndex = 6;
			this.txtBankAddress.TooltipText = "";
			this.txtBankAddress.TreeItems = null;
			this.txtBankAddress.Value = "";
			this.txtBankAddress.Visible_FileBox_AddButton = false;
			// 
			// tabCompany
			// 
			this.tabCompany.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabCompany.Controls.Add(this.ultraTabPageControl1);
			this.tabCompany.Controls.Add(this.ultraTabPageControl2);
			this.tabCompany.Controls.Add(this.ultraTabPageControl3);
			this.tabCompany.Location = new System.Drawing.Point(1, 3);
			this.tabCompany.Name = "tabCompany";
			this.tabCompany.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabCompany.Size = new System.Drawing.Size(419, 348);
			this.tabCompany.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
			this.tabCompany.TabIndex = 13;
			tabPage_GeneralCompanyInfo.TabPage = this.ultraTabPageControl1;
			tabPage_GeneralCompanyInfo.Text = "Company";
			ultraTab1.TabPage = this.ultraTabPageControl2;
			ultraTab1.Text = "Contact details";
			ultraTab2.TabPage = this.ultraTabPageControl3;
			ultraTab2.Text = "Bank details";
			this.tabCompany.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tabPage_GeneralCompanyInfo,
            ultraTab1,
            ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(415, 322);
			// 
			// tnLogo
			// 
			this.tnLogo.BackColor = System.Drawing.Color.Transparent;
			this.tnLogo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tnLogo.FileAsName = "Company Logo";
			this.tnLogo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tnLogo.ImageFileName = "";
			this.tnLogo.Location = new System.Drawing.Point(423, 26);
			this.tnLogo.Name = "tnLogo";
			this.tnLogo.Selected = false;
			this.tnLogo.Size = new System.Drawing.Size(213, 245);
			this.tnLogo.TabIndex = 10;
			this.tnLogo.TabStop = false;
			// 
			// chkIsMTDLive
			// 
			this.chkIsMTDLive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkIsMTDLive.AutoSizeBox = true;
			this.chkIsMTDLive.AutoSort = true;
			this.chkIsMTDLive.BackColor = System.Drawing.Color.Transparent;
			this.chkIsMTDLive.Canceled = false;
			this.chkIsMTDLive.CheckList = false;
			this.chkIsMTDLive.ContentOrientation = Library.Orientation.Horizontal;
			this.chkIsMTDLive.Customizable = false;
			this.chkIsMTDLive.DataFieldName = "IsMTDLive";
			this.chkIsMTDLive.DataFieldType = FocusFAPInterfaces.FieldType.Boolean;
			this.chkIsMTDLive.DataTableName = "OpnCompany";
			this.chkIsMTDLive.DecimalPlaces = 2;
			this.chkIsMTDLive.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.chkIsMTDLive.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkIsMTDLive.DropdownItems")));
			this.chkIsMTDLive.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.chkIsMTDLive.DropDownWidth = 0;
			this.chkIsMTDLive.EditorLeftMargin = 100;
			this.chkIsMTDLive.EditorTopMargin = 15;
			this.chkIsMTDLive.FieldType = InputPrompt.EntryType.Boolean;
			this.chkIsMTDLive.FileFilter = "All File (*.*)|*.*";
			this.chkIsMTDLive.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.chkIsMTDLive.FinderCriteriaFieldNames = null;
			this.chkIsMTDLive.FinderType = EventClasses.FinderPadType.NonLookupFinder;
			this.chkIsMTDLive.InitialFolder = "C:\\";
			this.chkIsMTDLive.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.chkIsMTDLive.Items = new EventClasses.Tupple[0];
			this.chkIsMTDLive.Key = null;
			this.chkIsMTDLive.LabelText = "Is Registered for MTD (VAT)";
			this.chkIsMTDLive.LabelVisible = false;
			this.chkIsMTDLive.ListColumnSortable = false;
			this.chkIsMTDLive.ListColumnTitle = "";
			this.chkIsMTDLive.ListColumnWidth = 0;
			this.chkIsMTDLive.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkIsMTDLive.ListItemImage")));
			this.chkIsMTDLive.ListMultiSelection = true;
			this.chkIsMTDLive.ListOnlyView = false;
			this.chkIsMTDLive.Location = new System.Drawing.Point(238, 71);
			this.chkIsMTDLive.LookupAsPopupList = false;
			this.chkIsMTDLive.LookupAutoSearchFields = new string[0];
			this.chkIsMTDLive.LookupCanCreate = false;
			this.chkIsMTDLive.LookupField1 = "";
			this.chkIsMTDLive.LookupField2 = "";
			this.chkIsMTDLive.LookupFilter = "";
			this.chkIsMTDLive.LookupOtherFields = null;
			this.chkIsMTDLive.LookupTable = "";
			this.chkIsMTDLive.MaximumLength = 20;
			this.chkIsMTDLive.MultiLineText = false;
			this.chkIsMTDLive.Name = "chkIsMTDLive";
			this.chkIsMTDLive.NumericMask = "";
			this.chkIsMTDLive.NumericMaximum = ((long)(2147483647));
			this.chkIsMTDLive.NumericMinimum = ((long)(-2147483647));
			this.chkIsMTDLive.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.chkIsMTDLive.Orientation = Library.Orientation.Horizontal;
			this.chkIsMTDLive.ReadOnly = false;
			this.chkIsMTDLive.RestrictedChars = "";
			this.chkIsMTDLive.SelectedIndex = -1;
			this.chkIsMTDLive.Size = new System.Drawing.Size(170, 24);
			this.chkIsMTDLive.TabIndex = 3;
			this.chkIsMTDLive.TooltipText = "";
			this.chkIsMTDLive.TreeItems = null;
			this.chkIsMTDLive.Value = "False";
			this.chkIsMTDLive.Visible_FileBox_AddButton = false;
			// 
			// Prefer_Company
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.tabCompany);
			this.Controls.Add(this.tnLogo);
			this.Name = "Prefer_Company";
			this.Size = new System.Drawing.Size(656, 375);
			this.Load += new System.EventHandler(this.Prefer_Company_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabCompany)).EndInit();
			this.tabCompany.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
