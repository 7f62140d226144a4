using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using EventClasses;
using Library;
using FocusFAPInterfaces;
using System.Runtime.CompilerServices;

namespace NortaLor
{
    public partial class Royalty_MoreDiscSettings : System.Windows.Forms.UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        [DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Forms Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Forms Designer
        //It can be modified using the Windows Forms Designer.
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Royalty_MoreDiscSettings));
            this.txtFrom = new Library.EntryPack();
            this.txtTo = new Library.EntryPack();
            this.optNet = new Library.EntryPack();
            this.optRRP = new Library.EntryPack();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            //txtFrom
            //
            this.txtFrom.AutoSizeBox = true;
            this.txtFrom.AutoSort = true;
            this.txtFrom.BackColor = System.Drawing.Color.Transparent;
            this.txtFrom.Canceled = false;
            this.txtFrom.CheckList = false;
            this.txtFrom.ContentOrientation = Library.Orientation.Default;
            this.txtFrom.Customizable = false;
            this.txtFrom.DataFieldName = "";
            this.txtFrom.DataFieldType = FocusFAPInterfaces.FieldType.eQty;
            this.txtFrom.DataTableName = "";
            this.txtFrom.DecimalPlaces = 2;
            this.txtFrom.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFrom.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtFrom.DropdownItems")));
            this.txtFrom.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtFrom.DropDownWidth = 0;
            this.txtFrom.EditorLeftMargin = 91;
            this.txtFrom.EditorTopMargin = 15;
            this.txtFrom.FieldType = InputPrompt.EntryType.Numeric;
            this.txtFrom.FileFilter = "All File (*.*)|*.*";
            this.txtFrom.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtFrom.FinderCriteriaFieldNames = null;
            this.txtFrom.FinderType = EventClasses.FinderPadType.ePassPhrase;
            this.txtFrom.InitialFolder = @"C:\";
            this.txtFrom.ISBN_Type = Library.ISBN_Types.eISBN10;
            this.txtFrom.Items = new Tupple[0];
            this.txtFrom.Key = null;
            this.txtFrom.LabelText = "From Quantity";
            this.txtFrom.LabelVisible = true;
            this.txtFrom.ListColumnSortable = false;
            this.txtFrom.ListColumnTitle = "";
            this.txtFrom.ListColumnWidth = 0;
            this.txtFrom.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtFrom.ListItemImage")));
            this.txtFrom.ListMultiSelection = true;
            this.txtFrom.ListOnlyView = false;
            this.txtFrom.Location = new System.Drawing.Point(3, 3);
            this.txtFrom.LookupAsPopupList = false;
            this.txtFrom.LookupAutoSearchFields = new string[0];
            this.txtFrom.LookupCanCreate = false;
            this.txtFrom.LookupField1 = "";
            this.txtFrom.LookupField2 = "";
            this.txtFrom.LookupFilter = "";
            this.txtFrom.LookupOtherFields = null;
            this.txtFrom.LookupTable = "";
            this.txtFrom.MaximumLength = 50;
            this.txtFrom.MultiLineText = false;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.NumericMask = "";
            this.txtFrom.NumericMaximum = 2147483647;
            this.txtFrom.NumericMinimum = 0;
            this.txtFrom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtFrom.Orientation = Library.Orientation.Default;
            this.txtFrom.ReadOnly = false;
            this.txtFrom.RestrictedChars = "";
            this.txtFrom.SelectedIndex = -1;
            this.txtFrom.Size = new System.Drawing.Size(332, 25);
            this.txtFrom.TabIndex = 0;
            this.txtFrom.TooltipText = "";
            this.txtFrom.TreeItems = null;
            this.txtFrom.Value = "0";
            this.txtFrom.Visible_FileBox_AddButton = false;
            //
            //txtTo
            //
            this.txtTo.AutoSizeBox = true;
            this.txtTo.AutoSort = true;
            this.txtTo.BackColor = System.Drawing.Color.Transparent;
            this.txtTo.Canceled = false;
            this.txtTo.CheckList = false;
            this.txtTo.ContentOrientation = Library.Orientation.Default;
            this.txtTo.Customizable = false;
            this.txtTo.DataFieldName = "";
            this.txtTo.DataFieldType = FocusFAPInterfaces.FieldType.eQty;
            this.txtTo.DataTableName = "";
            this.txtTo.DecimalPlaces = 2;
            this.txtTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTo.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtTo.DropdownItems")));
            this.txtTo.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtTo.DropDownWidth = 0;
            this.txtTo.EditorLeftMargin = 91;
            this.txtTo.EditorTopMargin = 15;
            this.txtTo.FieldType = InputPrompt.EntryType.Numeric;
            this.txtTo.FileFilter = "All File (*.*)|*.*";
            this.txtTo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtTo.FinderCriteriaFieldNames = null;
            this.txtTo.FinderType = EventClasses.FinderPadType.ePassPhrase;
            this.txtTo.InitialFolder = @"C:\";
            this.txtTo.ISBN_Type = Library.ISBN_Types.eISBN10;
            this.txtTo.Items = new Tupple[0];
            this.txtTo.Key = null;
            this.txtTo.LabelText = "To Quantity";
            this.txtTo.LabelVisible = true;
            this.txtTo.ListColumnSortable = false;
            this.txtTo.ListColumnTitle = "";
            this.txtTo.ListColumnWidth = 0;
            this.txtTo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtTo.ListItemImage")));
            this.txtTo.ListMultiSelection = true;
            this.txtTo.ListOnlyView = false;
            this.txtTo.Location = new System.Drawing.Point(3, 28);
            this.txtTo.LookupAsPopupList = false;
            this.txtTo.LookupAutoSearchFields = new string[0];
            this.txtTo.LookupCanCreate = false;
            this.txtTo.LookupField1 = "";
            this.txtTo.LookupField2 = "";
            this.txtTo.LookupFilter = "";
            this.txtTo.LookupOtherFields = null;
            this.txtTo.LookupTable = "";
            this.txtTo.MaximumLength = 50;
            this.txtTo.MultiLineText = false;
            this.txtTo.Name = "txtTo";
            this.txtTo.NumericMask = "";
            this.txtTo.NumericMaximum = 2147483647;
            this.txtTo.NumericMinimum = 0;
            this.txtTo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTo.Orientation = Library.Orientation.Default;
            this.txtTo.ReadOnly = false;
            this.txtTo.RestrictedChars = "";
            this.txtTo.SelectedIndex = -1;
            this.txtTo.Size = new System.Drawing.Size(332, 25);
            this.txtTo.TabIndex = 1;
            this.txtTo.TooltipText = "";
            this.txtTo.TreeItems = null;
            this.txtTo.Value = "0";
            this.txtTo.Visible_FileBox_AddButton = false;
            //
            //optNet
            //
            this.optNet.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom);
            this.optNet.AutoSizeBox = true;
            this.optNet.AutoSort = true;
            this.optNet.BackColor = System.Drawing.Color.Transparent;
            this.optNet.Canceled = false;
            this.optNet.CheckList = false;
            this.optNet.ContentOrientation = Library.Orientation.Default;
            this.optNet.Customizable = false;
            this.optNet.DataFieldName = "";
            this.optNet.DataFieldType = FocusFAPInterfaces.FieldType.eQty;
            this.optNet.DataTableName = "";
            this.optNet.DecimalPlaces = 2;
            this.optNet.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("optNet.DropdownItems")));
            this.optNet.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.optNet.DropDownWidth = 0;
            this.optNet.EditorLeftMargin = 91;
            this.optNet.EditorTopMargin = 15;
            this.optNet.FieldType = InputPrompt.EntryType.RadioBoolean;
            this.optNet.FileFilter = "All File (*.*)|*.*";
            this.optNet.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.optNet.FinderCriteriaFieldNames = null;
            this.optNet.FinderType = EventClasses.FinderPadType.ePassPhrase;
            this.optNet.InitialFolder = @"C:\";
            this.optNet.ISBN_Type = Library.ISBN_Types.eISBN10;
            this.optNet.Items = new Tupple[0];
            this.optNet.Key = null;
            this.optNet.LabelText = "Net Receipt";
            this.optNet.LabelVisible = false;
            this.optNet.ListColumnSortable = false;
            this.optNet.ListColumnTitle = "";
            this.optNet.ListColumnWidth = 0;
            this.optNet.ListItemImage = ((System.Drawing.Image)(resources.GetObject("optNet.ListItemImage")));
            this.optNet.ListMultiSelection = true;
            this.optNet.ListOnlyView = false;
            this.optNet.Location = new System.Drawing.Point(79, 19);
            this.optNet.LookupAsPopupList = false;
            this.optNet.LookupAutoSearchFields = new string[0];
            this.optNet.LookupCanCreate = false;
            this.optNet.LookupField1 = "";
            this.optNet.LookupField2 = "";
            this.optNet.LookupFilter = "";
            this.optNet.LookupOtherFields = null;
            this.optNet.LookupTable = "";
            this.optNet.MaximumLength = 50;
            this.optNet.MultiLineText = false;
            this.optNet.Name = "optNet";
            this.optNet.NumericMask = "";
            this.optNet.NumericMaximum = 2147483647;
            this.optNet.NumericMinimum = 0;
            this.optNet.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.optNet.Orientation = Library.Orientation.Default;
            this.optNet.ReadOnly = false;
            this.optNet.RestrictedChars = "";
            this.optNet.SelectedIndex = -1;
            this.optNet.Size = new System.Drawing.Size(94, 22);
            this.optNet.TabIndex = 0;
            this.optNet.TooltipText = "";
            this.optNet.TreeItems = null;
            this.optNet.Value = "True";
            this.optNet.Visible_FileBox_AddButton = false;
            //
            //optRRP
            //
            this.optRRP.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom);
            this.optRRP.AutoSizeBox = true;
            this.optRRP.AutoSort = true;
            this.optRRP.BackColor = System.Drawing.Color.Transparent;
            this.optRRP.Canceled = false;
            this.optRRP.CheckList = false;
            this.optRRP.ContentOrientation = Library.Orientation.Default;
            this.optRRP.Customizable = false;
            this.optRRP.DataFieldName = "";
            this.optRRP.DataFieldType = FocusFAPInterfaces.FieldType.eQty;
            this.optRRP.DataTableName = "";
            this.optRRP.DecimalPlaces = 2;
            this.optRRP.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("optRRP.DropdownItems")));
            this.optRRP.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.optRRP.DropDownWidth = 0;
            this.optRRP.EditorLeftMargin = 91;
            this.optRRP.EditorTopMargin = 15;
            this.optRRP.FieldType = InputPrompt.EntryType.RadioBoolean;
            this.optRRP.FileFilter = "All File (*.*)|*.*";
            this.optRRP.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.optRRP.FinderCriteriaFieldNames = null;
            this.optRRP.FinderType = EventClasses.FinderPadType.ePassPhrase;
            this.optRRP.InitialFolder = @"C:\";
            this.optRRP.ISBN_Type = Library.ISBN_Types.eISBN10;
            this.optRRP.Items = new Tupple[0];
            this.optRRP.Key = null;
            this.optRRP.LabelText = "Unit RRP";
            this.optRRP.LabelVisible = false;
            this.optRRP.ListColumnSortable = false;
            this.optRRP.ListColumnTitle = "";
            this.optRRP.ListColumnWidth = 0;
            this.optRRP.ListItemImage = ((System.Drawing.Image)(resources.GetObject("optRRP.ListItemImage")));
            this.optRRP.ListMultiSelection = true;
            this.optRRP.ListOnlyView = false;
            this.optRRP.Location = new System.Drawing.Point(179, 19);
            this.optRRP.LookupAsPopupList = false;
            this.optRRP.LookupAutoSearchFields = new string[0];
            this.optRRP.LookupCanCreate = false;
            this.optRRP.LookupField1 = "";
            this.optRRP.LookupField2 = "";
            this.optRRP.LookupFilter = "";
            this.optRRP.LookupOtherFields = null;
            this.optRRP.LookupTable = "";
            this.optRRP.MaximumLength = 50;
            this.optRRP.MultiLineText = false;
            this.optRRP.Name = "optRRP";
            this.optRRP.NumericMask = "";
            this.optRRP.NumericMaximum = 2147483647;
            this.optRRP.NumericMinimum = 0;
            this.optRRP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.optRRP.Orientation = Library.Orientation.Default;
            this.optRRP.ReadOnly = false;
            this.optRRP.RestrictedChars = "";
            this.optRRP.SelectedIndex = -1;
            this.optRRP.Size = new System.Drawing.Size(73, 22);
            this.optRRP.TabIndex = 1;
            this.optRRP.TooltipText = "";
            this.optRRP.TreeItems = null;
            this.optRRP.Value = "False";
            this.optRRP.Visible_FileBox_AddButton = false;
            //
            //panel1
            //
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 30);
            this.panel1.TabIndex = 3;
            //
            //btnClose
            //
            this.btnClose.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(254, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            //
            //btnOk
            //
            this.btnOk.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.btnOk.Location = new System.Drawing.Point(173, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            //ultraGroupBox1
            //
            this.ultraGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBox1.Controls.Add(this.optRRP);
            this.ultraGroupBox1.Controls.Add(this.optNet);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 53);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(332, 60);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "Apply Royalty Rates On";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            //
            //Royalty_MoreDiscSettings
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtTo);
            this.Controls.Add(this.txtFrom);
            this.Name = "Royalty_MoreDiscSettings";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(338, 176);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private EntryPack txtFrom;
        private EntryPack txtTo;
        private EntryPack optRRP;
        private EntryPack optNet;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    }
}
