using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Library;
using Utilities;
using EventClasses;
using FocusFAPInterfaces;

namespace NortaLor {
	public partial class DataManager_AggregateQuery {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataManager_AggregateQuery));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.mrAggregate = new Library.TreeRecorder();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 252);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(378, 32);
            this.panel1.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(264, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(107, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // mrAggregate
            // 
            this.mrAggregate.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrAggregate.BackColor = System.Drawing.Color.Transparent;
            this.mrAggregate.CancelButtonVisible = false;
            this.mrAggregate.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.Dropdown;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = 999999999L;
            columnHeader1.NumericMinimum = 0L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "+";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 60;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.Dropdown;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = 999999999L;
            columnHeader2.NumericMinimum = 0L;
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "(";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 50;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader3.DateDefault = "";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.Dropdown;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader3.FinderType = EventClasses.FinderPadType.None;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = 999999999L;
            columnHeader3.NumericMinimum = 0L;
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Sub-Query Fields";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 150;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader4.DateDefault = "";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.Dropdown;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader4.FinderType = EventClasses.FinderPadType.None;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 0D;
            columnHeader4.NumericMaximum = 999999999L;
            columnHeader4.NumericMinimum = 0L;
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = ")";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 50;
            this.mrAggregate.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4};
            this.mrAggregate.ColumnsVisible = true;
            this.mrAggregate.DataSource = null;
            this.mrAggregate.DataTable = null;
            this.mrAggregate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrAggregate.DragDropEnabled = false;
            this.mrAggregate.DragDropFreely = false;
            this.mrAggregate.EnableRowDelete = true;
            this.mrAggregate.EnableRowInsert = true;
            this.mrAggregate.FooterHeight = 0;
            this.mrAggregate.FooterVisible = false;
            this.mrAggregate.HeaderHeight = 21;
            this.mrAggregate.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrAggregate.HorizontalScrollVisible = true;
            this.mrAggregate.Location = new System.Drawing.Point(0, 0);
            this.mrAggregate.MinimumHeight = 0;
            this.mrAggregate.Name = "mrAggregate";
            this.mrAggregate.ParentGrandGrandKey = null;
            this.mrAggregate.ParentGrandKey = null;
            this.mrAggregate.ParentKey = null;
            this.mrAggregate.PrimaryKey = "";
            this.mrAggregate.RowCount = 0;
            this.mrAggregate.RowHeight = 20;
            this.mrAggregate.SecondaryKey = "";
            this.mrAggregate.Size = new System.Drawing.Size(378, 252);
            this.mrAggregate.TabIndex = 0;
            this.mrAggregate.Title = "";
            this.mrAggregate.TitleBarVisible = false;
            this.mrAggregate.UseLineEditor = false;
            this.mrAggregate.VerticalScrollVisible = true;
            // 
            // DataManager_AggregateQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrAggregate);
            this.Controls.Add(this.panel1);
            this.Name = "DataManager_AggregateQuery";
            this.Size = new System.Drawing.Size(378, 284);
            this.Load += new System.EventHandler(this.DataManager_AggregateQuery_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private TreeRecorder mrAggregate;
		private Panel panel1;
		private UltraButton btnOk;
	}
}
