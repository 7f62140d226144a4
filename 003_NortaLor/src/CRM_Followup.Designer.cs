using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Library;
using EventClasses;

namespace NortaLor
{
	public partial class CRM_Followup
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRM_Followup));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.okCloseUI1 = new Library.OkCloseUI();
            this.cboShare = new Library.EntryPack();
            this.cboDueDate = new Library.EntryPack();
            this.cboMethod = new NortaLor.MiscCode_ComboBox();
            this.cboAssignee = new NortaLor.CRM_Object_Dropdown();
            this.SuspendLayout();
            // 
            // okCloseUI1
            // 
            this.okCloseUI1.BackColor = System.Drawing.Color.Transparent;
            this.okCloseUI1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCloseUI1.FormAcceptButton = true;
            this.okCloseUI1.Location = new System.Drawing.Point(0, 139);
            this.okCloseUI1.Name = "okCloseUI1";
            this.okCloseUI1.Size = new System.Drawing.Size(419, 31);
            this.okCloseUI1.TabIndex = 4;
            // 
            // cboShare
            // 
            this.cboShare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboShare.AutoSizeBox = true;
            this.cboShare.AutoSort = true;
            this.cboShare.BackColor = System.Drawing.Color.Transparent;
            this.cboShare.Canceled = false;
            this.cboShare.CheckList = false;
            this.cboShare.Customizable = false;
            this.cboShare.DataFieldName = "";
            this.cboShare.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.cboShare.DataTableName = "";
            this.cboShare.DecimalPlaces = 2;
            this.cboShare.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboShare.DropDownWidth = 0;
            this.cboShare.EditorLeftMargin = 120;
            this.cboShare.EditorTopMargin = 15;
            this.cboShare.FieldType = InputPrompt.EntryType.CHECK_COMBO_BOX;
            this.cboShare.FileFilter = "All File (*.*)|*.*";
            this.cboShare.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ANY_FILE;
            this.cboShare.FinderCriteriaFieldNames = null;
            this.cboShare.FinderType = EventClasses.FinderPadType.NULL;
            this.cboShare.InitialFolder = "C:\\";
            this.cboShare.ISBN_Type = Library.ISBN_Types.EAN_13;
            this.cboShare.Items = new EventClasses.Tupple[0];
            this.cboShare.Key = null;
            this.cboShare.LabelText = "Shared with:";
            this.cboShare.LabelVisible = true;
            this.cboShare.ListColumnSortable = false;
            this.cboShare.ListColumnTitle = "";
            this.cboShare.ListColumnWidth = 0;
            this.cboShare.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboShare.ListItemImage")));
            this.cboShare.ListMultiSelection = true;
            this.cboShare.ListOnlyView = false;
            this.cboShare.Location = new System.Drawing.Point(3, 64);
            this.cboShare.LookupAutoSearchFields = new string[0];
            this.cboShare.LookupCanCreate = false;
            this.cboShare.LookupField1 = "";
            this.cboShare.LookupField2 = "";
            this.cboShare.LookupFilter = "";
            this.cboShare.LookupOtherFields = null;
            this.cboShare.LookupTable = "";
            this.cboShare.MaximumLength = 50;
            this.cboShare.MultiLineText = false;
            this.cboShare.Name = "cboShare";
            this.cboShare.NumericMask = "";
            this.cboShare.NumericMaximum = ((long)(2147483647));
            this.cboShare.NumericMinimum = ((long)(-2147483647));
            this.cboShare.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboShare.Orientation = Library.Orientation.Vertical;
            this.cboShare.ReadOnly = false;
            this.cboShare.RestrictedChars = "";
            this.cboShare.SelectedIndex = -1;
            this.cboShare.Size = new System.Drawing.Size(413, 21);
            this.cboShare.TabIndex = 2;
            this.cboShare.TooltipText = "";
            this.cboShare.TreeItems = null;
            this.cboShare.Value = "0";
            // 
            // cboDueDate
            // 
            this.cboDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDueDate.AutoSizeBox = true;
            this.cboDueDate.AutoSort = true;
            this.cboDueDate.BackColor = System.Drawing.Color.Transparent;
            this.cboDueDate.Canceled = false;
            this.cboDueDate.CheckList = false;
            this.cboDueDate.Customizable = false;
            this.cboDueDate.DataFieldName = "";
            this.cboDueDate.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.cboDueDate.DataTableName = "";
            this.cboDueDate.DecimalPlaces = 2;
            this.cboDueDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDueDate.DropDownWidth = 0;
            this.cboDueDate.EditorLeftMargin = 120;
            this.cboDueDate.EditorTopMargin = 15;
            this.cboDueDate.FieldType = InputPrompt.EntryType.CALENDAR_COMBO_BOX;
            this.cboDueDate.FileFilter = "All File (*.*)|*.*";
            this.cboDueDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ANY_FILE;
            this.cboDueDate.FinderCriteriaFieldNames = null;
            this.cboDueDate.FinderType = EventClasses.FinderPadType.NULL;
            this.cboDueDate.InitialFolder = "C:\\";
            this.cboDueDate.ISBN_Type = Library.ISBN_Types.EAN_13;
            this.cboDueDate.Items = new EventClasses.Tupple[0];
            this.cboDueDate.Key = null;
            this.cboDueDate.LabelText = "Follow-up Due Date:*";
            this.cboDueDate.LabelVisible = true;
            this.cboDueDate.ListColumnSortable = false;
            this.cboDueDate.ListColumnTitle = "";
            this.cboDueDate.ListColumnWidth = 0;
            this.cboDueDate.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboDueDate.ListItemImage")));
            this.cboDueDate.ListMultiSelection = true;
            this.cboDueDate.ListOnlyView = false;
            this.cboDueDate.Location = new System.Drawing.Point(3, 91);
            this.cboDueDate.LookupAutoSearchFields = new string[0];
            this.cboDueDate.LookupCanCreate = false;
            this.cboDueDate.LookupField1 = "";
            this.cboDueDate.LookupField2 = "";
            this.cboDueDate.LookupFilter = "";
            this.cboDueDate.LookupOtherFields = null;
            this.cboDueDate.LookupTable = "";
            this.cboDueDate.MaximumLength = 50;
            this.cboDueDate.MultiLineText = false;
            this.cboDueDate.Name = "cboDueDate";
            this.cboDueDate.NumericMask = "";
            this.cboDueDate.NumericMaximum = ((long)(2147483647));
            this.cboDueDate.NumericMinimum = ((long)(-2147483647));
            this.cboDueDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDueDate.Orientation = Library.Orientation.Vertical;
            this.cboDueDate.ReadOnly = false;
            this.cboDueDate.RestrictedChars = "";
            this.cboDueDate.SelectedIndex = -1;
            this.cboDueDate.Size = new System.Drawing.Size(413, 21);
            this.cboDueDate.TabIndex = 3;
            this.cboDueDate.TooltipText = "";
            this.cboDueDate.TreeItems = null;
            this.cboDueDate.Value = "0";
            // 
            // cboMethod
            // 
            this.cboMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMethod.AutoSizeBox = true;
            this.cboMethod.AutoSort = true;
            this.cboMethod.BackColor = System.Drawing.Color.Transparent;
            this.cboMethod.Canceled = false;
            this.cboMethod.CheckList = false;
            this.cboMethod.CodeType = Utilities.MiscCodeTypes.FOLLOWUP_METHOD;
            this.cboMethod.Customizable = false;
            this.cboMethod.DataFieldName = "";
            this.cboMethod.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.cboMethod.DataTableName = "";
            this.cboMethod.DecimalPlaces = 2;
            this.cboMethod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboMethod.DropDownWidth = 0;
            this.cboMethod.EditorLeftMargin = 120;
            this.cboMethod.EditorTopMargin = 15;
            this.cboMethod.FieldType = InputPrompt.EntryType.COMBO_BOX;
            this.cboMethod.FileFilter = "All File (*.*)|*.*";
            this.cboMethod.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ANY_FILE;
            this.cboMethod.FinderCriteriaFieldNames = null;
            this.cboMethod.FinderType = EventClasses.FinderPadType.NULL;
            this.cboMethod.InitialFolder = "C:\\";
            this.cboMethod.ISBN_Type = Library.ISBN_Types.EAN_13;
            this.cboMethod.Items = new EventClasses.Tupple[0];
            this.cboMethod.Key = null;
            this.cboMethod.LabelText = "Follow-up Method:*";
            this.cboMethod.LabelVisible = true;
            this.cboMethod.ListColumnSortable = false;
            this.cboMethod.ListColumnTitle = "";
            this.cboMethod.ListColumnWidth = 0;
            this.cboMethod.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboMethod.ListItemImage")));
            this.cboMethod.ListMultiSelection = true;
            this.cboMethod.ListOnlyView = false;
            this.cboMethod.Location = new System.Drawing.Point(3, 10);
            this.cboMethod.LookupAutoSearchFields = new string[0];
            this.cboMethod.LookupCanCreate = false;
            this.cboMethod.LookupField1 = "";
            this.cboMethod.LookupField2 = "";
            this.cboMethod.LookupFilter = "";
            this.cboMethod.LookupOtherFields = null;
            this.cboMethod.LookupTable = "";
            this.cboMethod.MaximumLength = 50;
            this.cboMethod.MultiLineText = false;
            this.cboMethod.Name = "cboMethod";
            this.cboMethod.NumericMask = "";
            this.cboMethod.NumericMaximum = ((long)(2147483647));
            this.cboMethod.NumericMinimum = ((long)(-2147483647));
            this.cboMethod.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboMethod.Orientation = Library.Orientation.Vertical;
            this.cboMethod.ReadOnly = false;
            this.cboMethod.RestrictedChars = "";
            this.cboMethod.SelectedIndex = -1;
            this.cboMethod.Size = new System.Drawing.Size(413, 21);
            this.cboMethod.TabIndex = 0;
            this.cboMethod.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboMethod.TreeItems = null;
            this.cboMethod.Value = "";
            // 
            // cboAssignee
            // 
            this.cboAssignee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAssignee.AutoSizeBox = true;
            this.cboAssignee.AutoSort = true;
            this.cboAssignee.BackColor = System.Drawing.Color.Transparent;
            this.cboAssignee.Canceled = false;
            this.cboAssignee.CheckList = false;
            this.cboAssignee.ContactTypeDefault = Utilities.CRM_ContactTypes.TEAM_MEMBERS;
            this.cboAssignee.ContactTypeRestricted = true;
            this.cboAssignee.Customizable = false;
            this.cboAssignee.DataFieldName = "";
            this.cboAssignee.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.cboAssignee.DataTableName = "";
            this.cboAssignee.DecimalPlaces = 2;
            this.cboAssignee.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboAssignee.DropdownType = Utilities.CRM_Object_DropdownTypes.TEAM_MEMBERS;
            this.cboAssignee.DropDownWidth = 0;
            this.cboAssignee.EditorLeftMargin = 120;
            this.cboAssignee.EditorTopMargin = 15;
            this.cboAssignee.FieldType = InputPrompt.EntryType.COMBO_BOX;
            this.cboAssignee.FileFilter = "All File (*.*)|*.*";
            this.cboAssignee.FileSelectionType = FocusFAPInterfaces.FileSelectorType.ANY_FILE;
            this.cboAssignee.FinderCriteriaFieldNames = null;
            this.cboAssignee.FinderType = EventClasses.FinderPadType.NULL;
            this.cboAssignee.InitialFolder = "C:\\";
            this.cboAssignee.ISBN_Type = Library.ISBN_Types.EAN_13;
            this.cboAssignee.Items = new EventClasses.Tupple[0];
            this.cboAssignee.Key = null;
            this.cboAssignee.LabelText = "Assigned to follow up:*";
            this.cboAssignee.LabelVisible = true;
            this.cboAssignee.ListColumnSortable = false;
            this.cboAssignee.ListColumnTitle = "";
            this.cboAssignee.ListColumnWidth = 0;
            this.cboAssignee.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboAssignee.ListItemImage")));
            this.cboAssignee.ListMultiSelection = true;
            this.cboAssignee.ListOnlyView = false;
            this.cboAssignee.Location = new System.Drawing.Point(3, 37);
            this.cboAssignee.LookupAutoSearchFields = new string[0];
            this.cboAssignee.LookupCanCreate = false;
            this.cboAssignee.LookupField1 = "";
            this.cboAssignee.LookupField2 = "";
            this.cboAssignee.LookupFilter = "";
            this.cboAssignee.LookupOtherFields = null;
            this.cboAssignee.LookupTable = "";
            this.cboAssignee.MaximumLength = 50;
            this.cboAssignee.MultiLineText = false;
            this.cboAssignee.Name = "cboAssignee";
            this.cboAssignee.NumericMask = "";
            this.cboAssignee.NumericMaximum = ((long)(2147483647));
            this.cboAssignee.NumericMinimum = ((long)(-2147483647));
            this.cboAssignee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAssignee.Orientation = Library.Orientation.Vertical;
            this.cboAssignee.ReadOnly = false;
            this.cboAssignee.RestrictedChars = "";
            this.cboAssignee.SelectedIndex = -1;
            this.cboAssignee.Size = new System.Drawing.Size(413, 21);
            this.cboAssignee.TabIndex = 1;
            this.cboAssignee.TooltipText = "To add a new CRM record, click on the image button on the right.";
            this.cboAssignee.TreeItems = null;
            this.cboAssignee.Value = "";
            // 
            // CRM_Followup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.okCloseUI1);
            this.Controls.Add(this.cboShare);
            this.Controls.Add(this.cboDueDate);
            this.Controls.Add(this.cboMethod);
            this.Controls.Add(this.cboAssignee);
            this.Name = "CRM_Followup";
            this.Size = new System.Drawing.Size(419, 170);
            this.Load += new System.EventHandler(this.CRM_Followup_Load);
            this.ResumeLayout(false);

        }

		#endregion
		private System.ComponentModel.IContainer components;
		private MiscCode_ComboBox cboMethod;
		private EntryPack cboDueDate;
		private OkCloseUI okCloseUI1;
		private System.Windows.Forms.ToolTip toolTip1;
		private EntryPack cboShare;
		private CRM_Object_Dropdown cboAssignee;
    }
}
