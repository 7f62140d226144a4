/*
 * Provides an entry form for a wave activity's name, details, start and end times, budget, cost,
 * group and type, with typed properties for reading and writing each field. On Ok, it checks that
 * a name was entered, raises OkButtonClicked for the host, then closes the containing form. Each
 * date handler moves the other date so that start never ends up after end.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Library;
using EventClasses;
using InputPrompt;
using Utilities;
using FocusFAPInterfaces;

namespace NortaLor
{
	public class CRM_WaveActivity : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private Library.OkCloseUI okCloseUI1;
		private Library.EntryPack txtName;
		private Library.EntryPack cboDetails;
		private Library.EntryPack cboEndDate;
		private Library.EntryPack cboStartDate;
		private Library.EntryPack txtBudget;
		private Library.EntryPack txtCost;
		private System.Windows.Forms.Panel panel1;
		private NortaLor.MiscCode_ComboBox cboGroup;
		private NortaLor.MiscCode_ComboBox cboType;
		public CRM_WaveActivity()
		{
			InitializeComponent();
			
			//Events
			this.okCloseUI1.OkButtonClicked +=new EventHandler(okCloseUI1_OkButtonClicked);
			// These two handlers keep the start and end dates in order whichever one the user
			// edits.
			this.cboStartDate.ValueChanged +=new EventHandler(cboStartDate_ValueChanged);
			this.cboEndDate.ValueChanged +=new EventHandler(cboEndDate_ValueChanged);
		}

		/// <summary>
		/// Backing delegate for the custom event; the accessors combine and remove delegates so
		/// every subscriber is called.
		/// </summary>
		private EventHandler okButtonClicked;
		public event EventHandler OkButtonClicked 
		{
			add { okButtonClicked = (EventHandler)System.Delegate.Combine(okButtonClicked, value); }
			remove { okButtonClicked = (EventHandler)System.Delegate.Remove(okButtonClicked, value); }
		}
		
		private void cboEndDate_ValueChanged(object sender, EventArgs e)
		{
			// Example: with start on 10 Mar, setting end to 8 Mar moves start to 8 Mar as well.
			if(this.cboEndDate.DateValue < this.cboStartDate.DateValue)
			{//if end time is earlier than start time, move start time back to end time.
				this.cboStartDate.Value = this.cboEndDate.Value;
			}
		}

		private void cboStartDate_ValueChanged(object sender, EventArgs e)
		{
			// Mirror of the end-date rule: the date just edited wins and the other one follows it.
			if(this.cboStartDate.DateValue > this.cboEndDate.DateValue)
			{
				this.cboEndDate.Value = this.cboStartDate.Value;
			}
		}

		//Close Event
		private void okCloseUI1_OkButtonClicked(object sender, EventArgs e)
		{
			// A name of only spaces counts as empty; the prompt shows, no event is raised and the
			// form stays open.
			if(this.txtName.Value.Trim() == "")
			{
				ErrorLogger.Prompt("Unspecified wave name.");
				return;
			}
			
			// Subscribers run before the form closes, while the fields still hold the entered
			// values.
			this.RaiseOkButtonClicked();
			this.FindForm().Close();
		}

		#region Raise Event
		//Raise Events
		private void RaiseOkButtonClicked()
		{
			// Null when nobody has subscribed.
			if(okButtonClicked != null)
			okButtonClicked(this, EventArgs.Empty);
		}
		#endregion
		
		#region Getter & Setter
		public string Wave_Name
		{
			get{return txtName.Value;}
			set{txtName.Value = value;}
		}
		
		public double Wave_Budget
		{
			get{return txtBudget.NumericValue;}
			// Stored as text through ToString and read back through the entry's NumericValue.
			set{txtBudget.Value = value.ToString();}
		}

		public double Wave_Cost
		{
			get{return txtCost.NumericValue;}
			set{txtCost.Value = value.ToString();}
		}

		public string Wave_Details
		{
			get{return cboDetails.Value;}
			set{cboDetails.Value = value;}
		}
		
		public DateTime Wave_End
		{
			get{return cboEndDate.DateValue;}
			// Dates also travel as text on set and come back through DateValue.
			set{cboEndDate.Value = value.ToString();}
		}

		public DateTime Wave_Start
		{
			get{return cboStartDate.DateValue;}
			set{cboStartDate.Value = value.ToString();}
		}
		
		/// <summary>
		/// Group and type use the MarketingGroups and WaveTypes code types set in
		/// InitializeComponent.
		/// </summary>
		public string Wave_Group
		{
			get{return cboGroup.Value;}
			set{cboGroup.Value = value;}
		}
		
		public string Wave_Type
		{
			get{return cboType.Value;}
			set{cboType.Value = value;}
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is disposed only on an explicit Dispose call, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRM_WaveActivity));
			this.panel1 = new System.Windows.Forms.Panel();
			this.cboDetails = new Library.EntryPack();
			this.cboStartDate = new Library.EntryPack();
			this.cboEndDate = new Library.EntryPack();
			this.txtBudget = new Library.EntryPack();
			this.txtCost = new Library.EntryPack();
			this.cboType = new NortaLor.MiscCode_ComboBox();
			this.txtName = new Library.EntryPack();
			this.cboGroup = new NortaLor.MiscCode_ComboBox();
			this.okCloseUI1 = new Library.OkCloseUI();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.cboDetails);
			this.panel1.Controls.Add(this.cboStartDate);
			this.panel1.Controls.Add(this.cboEndDate);
			this.panel1.Controls.Add(this.txtBudget);
			this.panel1.Controls.Add(this.txtCost);
			this.panel1.Controls.Add(this.cboType);
			this.panel1.Controls.Add(this.txtName);
			this.panel1.Controls.Add(this.cboGroup);
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(373, 260);
			this.panel1.TabIndex = 0;
			// 
			// cboDetails
			// 
			this.cboDetails.AutoSizeBox = true;
			this.cboDetails.AutoSort = true;
			this.cboDetails.BackColor = System.Drawing.Color.Transparent;
			this.cboDetails.Canceled = false;
			this.cboDetails.CheckList = false;
			this.cboDetails.Customizable = false;
			this.cboDetails.DataFieldName = "";
			this.cboDetails.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
			this.cboDetails.DataTableName = "";
			this.cboDetails.DecimalPlaces = 2;
			this.cboDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboDetails.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboDetails.EditorLeftMargin = 115;
			this.cboDetails.EditorTopMargin = 15;
			this.cboDetails.FieldType = InputPrompt.EntryType.TextBox;
			this.cboDetails.FileFilter = "All File (*.*)|*.*";
			this.cboDetails.FileSelectionType = FocusFAPInterfaces.FileSelectorType.COMMON;
			this.cboDetails.FinderCriteriaFieldNames = null;
			this.cboDetails.FinderType = EventClasses.FinderPadType.None;
			this.cboDetails.InitialFolder = "C:\\";
			this.cboDetails.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.cboDetails.Items = new EventClasses.Tupple[0];
			this.cboDetails.Key = null;
			this.cboDetails.LabelText = "Activity Details:";
			this.cboDetails.LabelVisible = true;
			this.cboDetails.ListColumnSortable = false;
			this.cboDetails.ListColumnTitle = "";
			this.cboDetails.ListColumnWidth = 0;
			this.cboDetails.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDetails.ListItemImage")));
			this.cboDetails.ListMultiSelection = true;
			this.cboDetails.ListOnlyView = false;
			this.cboDetails.Location = new System.Drawing.Point(0, 24);
			this.cboDetails.LookupAutoSearchFields = new string[0];
			this.cboDetails.LookupCanCreate = false;
			this.cboDetails.LookupField1 = "";
			this.cboDetails.LookupField2 = "";
			this.cboDetails.LookupFilter = "";
			this.cboDetails.LookupOtherFields = null;
			this.cboDetails.LookupTable = "";
			this.cboDetails.MaximumLength = 255;
			this.cboDetails.MultiLineText = true;
			this.cboDetails.Name = "cboDetails";
			this.cboDetails.NumericMask = "";
			this.cboDetails.NumericMaximum = ((long)(2147483647));
			this.cboDetails.NumericMinimum = ((long)(-2147483647));
			this.cboDetails.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboDetails.Orientation = Library.Orientation.Horizontal;
			this.cboDetails.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.cboDetails.ReadOnly = false;
			this.cboDetails.RestrictedChars = "";
			this.cboDetails.SelectedIndex = -1;
			this.cboDetails.Size = new System.Drawing.Size(373, 92);
			this.cboDetails.TabIndex = 1;
			this.cboDetails.TooltipText = "";
			this.cboDetails.TreeItems = null;
			this.cboDetails.Value = "";
			// 
			// cboStartDate
			// 
			this.cboStartDate.AutoSizeBox = true;
			this.cboStartDate.AutoSort = true;
			this.cboStartDate.BackColor = System.Drawing.Color.Transparent;
			this.cboStartDate.Canceled = false;
			this.cboStartDate.CheckList = false;
			this.cboStartDate.Customizable = false;
			this.cboStartDate.DataFieldName = "";
			this.cboStartDate.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
			this.cboStartDate.DataTableName = "";
			this.cboStartDate.DecimalPlaces = 2;
			this.cboStartDate.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cboStartDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboStartDate.EditorLeftMargin = 115;
			this.cboStartDate.EditorTopMargin = 15;
			this.cboStartDate.FieldType = InputPrompt.EntryType.Date;
			this.cboStartDate.FileFilter = "All File (*.*)|*.*";
			this.cboStartDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.COMMON;
			this.cboStartDate.FinderCriteriaFieldNames = null;
			this.cboStartDate.FinderType = EventClasses.FinderPadType.None;
			this.cboStartDate.InitialFolder = "C:\\";
			this.cboStartDate.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.cboStartDate.Items = new EventClasses.Tupple[0];
			this.cboStartDate.Key = null;
			this.cboStartDate.LabelText = "Activity Start time:";
			this.cboStartDate.LabelVisible = true;
			this.cboStartDate.ListColumnSortable = false;
			this.cboStartDate.ListColumnTitle = "";
			this.cboStartDate.ListColumnWidth = 0;
			this.cboStartDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboStartDate.ListItemImage")));
			this.cboStartDate.ListMultiSelection = true;
			this.cboStartDate.ListOnlyView = false;
			this.cboStartDate.Location = new System.Drawing.Point(0, 116);
			this.cboStartDate.LookupAutoSearchFields = new string[0];
			this.cboStartDate.LookupCanCreate = false;
			this.cboStartDate.LookupField1 = "";
			this.cboStartDate.LookupField2 = "";
			this.cboStartDate.LookupFilter = "";
			this.cboStartDate.LookupOtherFields = null;
			this.cboStartDate.LookupTable = "";
			this.cboStartDate.MaximumLength = 50;
			this.cboStartDate.MultiLineText = false;
			this.cboStartDate.Name = "cboStartDate";
			this.cboStartDate.NumericMask = "";
			this.cboStartDate.NumericMaximum = ((long)(2147483647));
			this.cboStartDate.NumericMinimum = ((long)(-2147483647));
			this.cboStartDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboStartDate.Orientation = Library.Orientation.Horizontal;
			this.cboStartDate.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.cboStartDate.ReadOnly = false;
			this.cboStartDate.RestrictedChars = "";
			this.cboStartDate.SelectedIndex = -1;
			this.cboStartDate.Size = new System.Drawing.Size(373, 24);
			this.cboStartDate.TabIndex = 2;
			this.cboStartDate.TooltipText = "";
			this.cboStartDate.TreeItems = null;
			this.cboStartDate.Value = "0";
			// 
			// cboEndDate
			// 
			this.cboEndDate.AutoSizeBox = true;
			this.cboEndDate.AutoSort = true;
			this.cboEndDate.BackColor = System.Drawing.Color.Transparent;
			this.cboEndDate.Canceled = false;
			this.cboEndDate.CheckList = false;
			this.cboEndDate.Customizable = false;
			this.cboEndDate.DataFieldName = "";
			this.cboEndDate.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
			this.cboEndDate.DataTableName = "";
			this.cboEndDate.DecimalPlaces = 2;
			this.cboEndDate.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cboEndDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboEndDate.EditorLeftMargin = 115;
			this.cboEndDate.EditorTopMargin = 15;
			this.cboEndDate.FieldType = InputPrompt.EntryType.Date;
			this.cboEndDate.FileFilter = "All File (*.*)|*.*";
			this.cboEndDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.COMMON;
			this.cboEndDate.FinderCriteriaFieldNames = null;
			this.cboEndDate.FinderType = EventClasses.FinderPadType.None;
			this.cboEndDate.InitialFolder = "C:\\";
			this.cboEndDate.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.cboEndDate.Items = new EventClasses.Tupple[0];
			this.cboEndDate.Key = null;
			this.cboEndDate.LabelText = "Activity End time:";
			this.cboEndDate.LabelVisible = true;
			this.cboEndDate.ListColumnSortable = false;
			this.cboEndDate.ListColumnTitle = "";
			this.cboEndDate.ListColumnWidth = 0;
			this.cboEndDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboEndDate.ListItemImage")));
			this.cboEndDate.ListMultiSelection = true;
			this.cboEndDate.ListOnlyView = false;
			this.cboEndDate.Location = new System.Drawing.Point(0, 140);
			this.cboEndDate.LookupAutoSearchFields = new string[0];
			this.cboEndDate.LookupCanCreate = false;
			this.cboEndDate.LookupField1 = "";
			this.cboEndDate.LookupField2 = "";
			this.cboEndDate.LookupFilter = "";
			this.cboEndDate.LookupOtherFields = null;
			this.cboEndDate.LookupTable = "";
			this.cboEndDate.MaximumLength = 50;
			this.cboEndDate.MultiLineText = false;
			this.cboEndDate.Name = "cboEndDate";
			this.cboEndDate.NumericMask = "";
			this.cboEndDate.NumericMaximum = ((long)(2147483647));
			this.cboEndDate.NumericMinimum = ((long)(-2147483647));
			this.cboEndDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboEndDate.Orientation = Library.Orientation.Horizontal;
			this.cboEndDate.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.cboEndDate.ReadOnly = false;
			this.cboEndDate.RestrictedChars = "";
			this.cboEndDate.SelectedIndex = -1;
			this.cboEndDate.Size = new System.Drawing.Size(373, 24);
			this.cboEndDate.TabIndex = 3;
			this.cboEndDate.TooltipText = "";
			this.cboEndDate.TreeItems = null;
			this.cboEndDate.Value = "0";
			// 
			// txtBudget
			// 
			this.txtBudget.AutoSizeBox = true;
			this.txtBudget.AutoSort = true;
			this.txtBudget.BackColor = System.Drawing.Color.Transparent;
			this.txtBudget.Canceled = false;
			this.txtBudget.CheckList = false;
			this.txtBudget.Customizable = false;
			this.txtBudget.DataFieldName = "";
			this.txtBudget.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
			this.txtBudget.DataTableName = "";
			this.txtBudget.DecimalPlaces = 2;
			this.txtBudget.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtBudget.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.txtBudget.EditorLeftMargin = 115;
			this.txtBudget.EditorTopMargin = 15;
			this.txtBudget.FieldType = InputPrompt.EntryType.Numeric;
			this.txtBudget.FileFilter = "All File (*.*)|*.*";
			this.txtBudget.FileSelectionType = FocusFAPInterfaces.FileSelectorType.COMMON;
			this.txtBudget.FinderCriteriaFieldNames = null;
			this.txtBudget.FinderType = EventClasses.FinderPadType.None;
			this.txtBudget.InitialFolder = "C:\\";
			this.txtBudget.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtBudget.Items = new EventClasses.Tupple[0];
			this.txtBudget.Key = null;
			this.txtBudget.LabelText = "Activity Budget:";
			this.txtBudget.LabelVisible = true;
			this.txtBudget.ListColumnSortable = false;
			this.txtBudget.ListColumnTitle = "";
			this.txtBudget.ListColumnWidth = 0;
			this.txtBudget.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtBudget.ListItemImage")));
			this.txtBudget.ListMultiSelection = true;
			this.txtBudget.ListOnlyView = false;
			this.txtBudget.Location = new System.Drawing.Point(0, 164);
			this.txtBudget.LookupAutoSearchFields = new string[0];
			this.txtBudget.LookupCanCreate = false;
			this.txtBudget.LookupField1 = "";
			this.txtBudget.LookupField2 = "";
			this.txtBudget.LookupFilter = "";
			this.txtBudget.LookupOtherFields = null;
			this.txtBudget.LookupTable = "";
			this.txtBudget.MaximumLength = 50;
			this.txtBudget.MultiLineText = false;
			this.txtBudget.Name = "txtBudget";
			this.txtBudget.NumericMask = "";
			this.txtBudget.NumericMaximum = ((long)(2147483647));
			this.txtBudget.NumericMinimum = ((long)(-2147483647));
			this.txtBudget.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtBudget.Orientation = Library.Orientation.Horizontal;
			this.txtBudget.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.txtBudget.ReadOnly = false;
			this.txtBudget.RestrictedChars = "";
			this.txtBudget.SelectedIndex = -1;
			this.txtBudget.Size = new System.Drawing.Size(373, 24);
			this.txtBudget.TabIndex = 4;
			this.txtBudget.TooltipText = "";
			this.txtBudget.TreeItems = null;
			this.txtBudget.Value = "0";
			// 
			// txtCost
			// 
			this.txtCost.AutoSizeBox = true;
			this.txtCost.AutoSort = true;
			this.txtCost.BackColor = System.Drawing.Color.Transparent;
			this.txtCost.Canceled = false;
			this.txtCost.CheckList = false;
			this.txtCost.Customizable = false;
			this.txtCost.DataFieldName = "";
			this.txtCost.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
			this.txtCost.DataTableName = "";
			this.txtCost.DecimalPlaces = 2;
			this.txtCost.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtCost.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.txtCost.EditorLeftMargin = 115;
			this.txtCost.EditorTopMargin = 15;
			this.txtCost.FieldType = InputPrompt.EntryType.Numeric;
			this.txtCost.FileFilter = "All File (*.*)|*.*";
			this.txtCost.FileSelectionType = FocusFAPInterfaces.FileSelectorType.COMMON;
			this.txtCost.FinderCriteriaFieldNames = null;
			this.txtCost.FinderType = EventClasses.FinderPadType.None;
			this.txtCost.InitialFolder = "C:\\";
			this.txtCost.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtCost.Items = new EventClasses.Tupple[0];
			this.txtCost.Key = null;
			this.txtCost.LabelText = "Activity Cost:";
			this.txtCost.LabelVisible = true;
			this.txtCost.ListColumnSortable = false;
			this.txtCost.ListColumnTitle = "";
			this.txtCost.ListColumnWidth = 0;
			this.txtCost.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtCost.ListItemImage")));
			this.txtCost.ListMultiSelection = true;
			this.txtCost.ListOnlyView = false;
			this.txtCost.Location = new System.Drawing.Point(0, 188);
			this.txtCost.LookupAutoSearchFields = new string[0];
			this.txtCost.LookupCanCreate = false;
			this.txtCost.LookupField1 = "";
			this.txtCost.LookupField2 = "";
			this.txtCost.LookupFilter = "";
			this.txtCost.LookupOtherFields = null;
			this.txtCost.LookupTable = "";
			this.txtCost.MaximumLength = 50;
			this.txtCost.MultiLineText = false;
			this.txtCost.Name = "txtCost";
			this.txtCost.NumericMask = "";
			this.txtCost.NumericMaximum = ((long)(2147483647));
			this.txtCost.NumericMinimum = ((long)(-2147483647));
			this.txtCost.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtCost.Orientation = Library.Orientation.Horizontal;
			this.txtCost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.txtCost.ReadOnly = false;
			this.txtCost.RestrictedChars = "";
			this.txtCost.SelectedIndex = -1;
			this.txtCost.Size = new System.Drawing.Size(373, 24);
			this.txtCost.TabIndex = 5;
			this.txtCost.TooltipText = "";
			this.txtCost.TreeItems = null;
			this.txtCost.Value = "0";
			// 
			// cboType
			// 
			this.cboType.AutoSizeBox = true;
			this.cboType.AutoSort = true;
			this.cboType.BackColor = System.Drawing.Color.Transparent;
			this.cboType.Canceled = false;
			this.cboType.CheckList = false;
			this.cboType.CodeType = Utilities.MiscCodeTypes.WaveTypes;
			this.cboType.Customizable = false;
			this.cboType.DataFieldName = "";
			this.cboType.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
			this.cboType.DataTableName = "";
			this.cboType.DecimalPlaces = 2;
			this.cboType.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboType.EditorLeftMargin = 115;
			this.cboType.EditorTopMargin = 15;
			this.cboType.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboType.FileFilter = "All File (*.*)|*.*";
			this.cboType.FileSelectionType = FocusFAPInterfaces.FileSelectorType.COMMON;
			this.cboType.FinderCriteriaFieldNames = null;
			this.cboType.FinderType = EventClasses.FinderPadType.None;
			this.cboType.InitialFolder = "C:\\";
			this.cboType.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.cboType.Items = new EventClasses.Tupple[0];
			this.cboType.Key = null;
			this.cboType.LabelText = "Type:";
			this.cboType.LabelVisible = true;
			this.cboType.ListColumnSortable = false;
			this.cboType.ListColumnTitle = "";
			this.cboType.ListColumnWidth = 0;
			this.cboType.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboType.ListItemImage")));
			this.cboType.ListMultiSelection = true;
			this.cboType.ListOnlyView = false;
			this.cboType.Location = new System.Drawing.Point(0, 212);
			this.cboType.LookupAutoSearchFields = new string[0];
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
			this.cboType.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.cboType.ReadOnly = false;
			this.cboType.RestrictedChars = "";
			this.cboType.SelectedIndex = -1;
			this.cboType.Size = new System.Drawing.Size(373, 24);
			this.cboType.TabIndex = 6;
			this.cboType.TooltipText = "To add a new code, click on the image button on the right.";
			this.cboType.TreeItems = null;
			this.cboType.Value = "";
			// 
			// txtName
			// 
			this.txtName.AutoSizeBox = true;
			this.txtName.AutoSort = true;
			this.txtName.BackColor = System.Drawing.Color.Transparent;
			this.txtName.Canceled = false;
			this.txtName.CheckList = false;
			this.txtName.Customizable = false;
			this.txtName.DataFieldName = "";
			this.txtName.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
			this.txtName.DataTableName = "";
			this.txtName.DecimalPlaces = 2;
			this.txtName.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.txtName.EditorLeftMargin = 115;
			this.txtName.EditorTopMargin = 15;
			this.txtName.FieldType = InputPrompt.EntryType.TextBox;
			this.txtName.FileFilter = "All File (*.*)|*.*";
			this.txtName.FileSelectionType = FocusFAPInterfaces.FileSelectorType.COMMON;
			this.txtName.FinderCriteriaFieldNames = null;
			this.txtName.FinderType = EventClasses.FinderPadType.None;
			this.txtName.InitialFolder = "C:\\";
			this.txtName.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtName.Items = new EventClasses.Tupple[0];
			this.txtName.Key = null;
			this.txtName.LabelText = "Wave Activity Name:*";
			this.txtName.LabelVisible = true;
			this.txtName.ListColumnSortable = false;
			this.txtName.ListColumnTitle = "";
			this.txtName.ListColumnWidth = 0;
			this.txtName.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtName.ListItemImage")));
			this.txtName.ListMultiSelection = true;
			this.txtName.ListOnlyView = false;
			this.txtName.Location = new System.Drawing.Point(0, 0);
			this.txtName.LookupAutoSearchFields = new string[0];
			this.txtName.LookupCanCreate = false;
			this.txtName.LookupField1 = "";
			this.txtName.LookupField2 = "";
			this.txtName.LookupFilter = "";
			this.txtName.LookupOtherFields = null;
			this.txtName.LookupTable = "";
			this.txtName.MaximumLength = 50;
			this.txtName.MultiLineText = false;
			this.txtName.Name = "txtName";
			this.txtName.NumericMask = "";
			this.txtName.NumericMaximum = ((long)(2147483647));
			this.txtName.NumericMinimum = ((long)(-2147483647));
			this.txtName.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtName.Orientation = Library.Orientation.Horizontal;
			this.txtName.ReadOnly = false;
			this.txtName.RestrictedChars = "";
			this.txtName.SelectedIndex = -1;
			this.txtName.Size = new System.Drawing.Size(373, 24);
			this.txtName.TabIndex = 0;
			this.txtName.TooltipText = "";
			this.txtName.TreeItems = null;
			this.txtName.Value = "";
			// 
			// cboGroup
			// 
			this.cboGroup.AutoSizeBox = true;
			this.cboGroup.AutoSort = true;
			this.cboGroup.BackColor = System.Drawing.Color.Transparent;
			this.cboGroup.Canceled = false;
			this.cboGroup.CheckList = false;
			this.cboGroup.CodeType = Utilities.MiscCodeTypes.MarketingGroups;
			this.cboGroup.Customizable = false;
			this.cboGroup.DataFieldName = "";
			this.cboGroup.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
			this.cboGroup.DataTableName = "";
			this.cboGroup.DecimalPlaces = 2;
			this.cboGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cboGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboGroup.EditorLeftMargin = 115;
			this.cboGroup.EditorTopMargin = 15;
			this.cboGroup.FieldType = InputPrompt.EntryType.ComboBox;
			this.cboGroup.FileFilter = "All File (*.*)|*.*";
			this.cboGroup.FileSelectionType = FocusFAPInterfaces.FileSelectorType.COMMON;
			this.cboGroup.FinderCriteriaFieldNames = null;
			this.cboGroup.FinderType = EventClasses.FinderPadType.None;
			this.cboGroup.InitialFolder = "C:\\";
			this.cboGroup.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.cboGroup.Items = new EventClasses.Tupple[0];
			this.cboGroup.Key = null;
			this.cboGroup.LabelText = "Group:";
			this.cboGroup.LabelVisible = true;
			this.cboGroup.ListColumnSortable = false;
			this.cboGroup.ListColumnTitle = "";
			this.cboGroup.ListColumnWidth = 0;
			this.cboGroup.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboGroup.ListItemImage")));
			this.cboGroup.ListMultiSelection = true;
			this.cboGroup.ListOnlyView = false;
			this.cboGroup.Location = new System.Drawing.Point(0, 236);
			this.cboGroup.LookupAutoSearchFields = new string[0];
			this.cboGroup.LookupCanCreate = false;
			this.cboGroup.LookupField1 = "";
			this.cboGroup.LookupField2 = "";
			this.cboGroup.LookupFilter = "";
			this.cboGroup.LookupOtherFields = null;
			this.cboGroup.LookupTable = "";
			this.cboGroup.MaximumLength = 50;
			this.cboGroup.MultiLineText = false;
			this.cboGroup.Name = "cboGroup";
			this.cboGroup.NumericMask = "";
			this.cboGroup.NumericMaximum = ((long)(2147483647));
			this.cboGroup.NumericMinimum = ((long)(-2147483647));
			this.cboGroup.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboGroup.Orientation = Library.Orientation.Horizontal;
			this.cboGroup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.cboGroup.ReadOnly = false;
			this.cboGroup.RestrictedChars = "";
			this.cboGroup.SelectedIndex = -1;
			this.cboGroup.Size = new System.Drawing.Size(373, 24);
			this.cboGroup.TabIndex = 7;
			this.cboGroup.TooltipText = "To add a new code, click on the image button on the right.";
			this.cboGroup.TreeItems = null;
			this.cboGroup.Value = "";
			// 
			// okCloseUI1
			// 
			this.okCloseUI1.BackColor = System.Drawing.Color.Transparent;
			this.okCloseUI1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCloseUI1.FormAcceptButton = false;
			this.okCloseUI1.Location = new System.Drawing.Point(0, 261);
			this.okCloseUI1.Name = "okCloseUI1";
			this.okCloseUI1.Size = new System.Drawing.Size(379, 31);
			this.okCloseUI1.TabIndex = 1;
			// 
			// CRM_WaveActivity
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.okCloseUI1);
			this.Name = "CRM_WaveActivity";
			this.Size = new System.Drawing.Size(379, 292);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
