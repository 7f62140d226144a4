/*
 * Shows three free-text order notes, an in-line note and two foot notes, in one docked, scrolling
 * panel. Callers fill the boxes from an order header row with LoadOrderHeader or blank them with
 * ClearEntries, then read the edited text back through the three properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;

namespace NortaLor.Views
{
    public class SOP_Order_Notes : UserControl
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx Texts;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        /// <summary>
        /// The in-line note is single-line and capped at 50 characters, while both foot notes are
        /// multi-line and capped at 250.
        /// </summary>
        private Library.EntryPack txtInline;
        private Library.EntryPack txtFoot2;
        private Library.EntryPack txtFoot;

        public SOP_Order_Notes()
        {
            InitializeComponent();
        }

        public string OrderInlineText
        {
            get
            {
                return this.txtInline.Value;
            }
        }

        public string OrderFootNote
        {
            get
            {
                return this.txtFoot.Value;
            }
        }

        public string OrderFootNote2
        {
            get
            {
                return this.txtFoot2.Value;
            }
        }

        internal void ClearEntries()
        {
            txtInline.Value = "";
            txtFoot.Value = "";
            txtFoot2.Value = "";
        }

        /// <summary>
        /// When partLoad is true, nothing changes, so the note text already in the boxes stays.
        /// Otherwise the row must have the InLineText, FootText and FootText_2 columns, and DBNull
        /// values show as empty text.
        /// </summary>
        internal void LoadOrderHeader(DataRow dr, bool partLoad)
        {
            if (!partLoad)
            {
                txtInline.Value = dr["InLineText"].ToString();
                txtFoot.Value = dr["FootText"].ToString();
                txtFoot2.Value = dr["FootText_2"].ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The boxes are stacked top to bottom as in-line note, main foot note and additional foot
        /// note, with tab indexes 62, 63 and 64 in the same order.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_Order_Notes));
            this.Texts = new DevComponents.DotNetBar.PanelEx();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtInline = new Library.EntryPack();
            this.txtFoot2 = new Library.EntryPack();
            this.txtFoot = new Library.EntryPack();
            this.Texts.SuspendLayout();
            this.SuspendLayout();
            // 
            // Texts
            // 
            this.Texts.AutoScroll = true;
            this.Texts.CanvasColor = System.Drawing.SystemColors.Control;
            this.Texts.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Texts.Controls.Add(this.ultraLabel10);
            this.Texts.Controls.Add(this.ultraLabel11);
            this.Texts.Controls.Add(this.txtInline);
            this.Texts.Controls.Add(this.txtFoot2);
            this.Texts.Controls.Add(this.txtFoot);
            this.Texts.DisabledBackColor = System.Drawing.Color.Empty;
            this.Texts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Texts.Location = new System.Drawing.Point(0, 0);
            this.Texts.Name = "Texts";
            this.Texts.Size = new System.Drawing.Size(1010, 637);
            this.Texts.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Texts.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Texts.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Texts.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Texts.Style.GradientAngle = 90;
            this.Texts.TabIndex = 70;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(13, 17);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(64, 15);
            this.ultraLabel10.TabIndex = 66;
            this.ultraLabel10.Text = "Free Texts";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.DodgerBlue;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraLabel11.Appearance = appearance1;
            this.ultraLabel11.Location = new System.Drawing.Point(90, 25);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(904, 2);
            this.ultraLabel11.TabIndex = 65;
            // 
            // txtInline
            // 
            this.txtInline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInline.AutoSizeBox = true;
            this.txtInline.AutoSort = true;
            this.txtInline.BackColor = System.Drawing.Color.Transparent;
            this.txtInline.Canceled = false;
            this.txtInline.CheckList = false;
            this.txtInline.ContentOrientation = Library.Orientation.Horizontal;
            this.txtInline.Customizable = false;
            this.txtInline.DataFieldName = "";
            this.txtInline.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtInline.DataTableName = "";
            this.txtInline.DecimalPlaces = 2;
            this.txtInline.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtInline.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtInline.DropdownItems")));
            this.txtInline.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtInline.DropDownWidth = 0;
            this.txtInline.EditorLeftMargin = 136;
            this.txtInline.EditorTopMargin = 15;
            this.txtInline.FieldType = InputPrompt.EntryType.Text;
            this.txtInline.FileFilter = "All File (*.*)|*.*";
            this.txtInline.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtInline.FinderCriteriaFieldNames = null;
            this.txtInline.FinderType = EventClasses.FinderPadType.None;
            this.txtInline.InitialFolder = "C:\\";
            this.txtInline.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtInline.Items = new EventClasses.Tupple[0];
            this.txtInline.Key = null;
            this.txtInline.LabelText = "In-Line Note:";
            this.txtInline.LabelVisible = true;
            this.txtInline.ListColumnSortable = false;
            this.txtInline.ListColumnTitle = "";
            this.txtInline.ListColumnWidth = 0;
            this.txtInline.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtInline.ListItemImage")));
            this.txtInline.ListMultiSelection = true;
            this.txtInline.ListOnlyView = false;
            this.txtInline.Location = new System.Drawing.Point(13, 49);
            this.txtInline.LookupAsPopupList = false;
            this.txtInline.LookupAutoSearchFields = new string[0];
            this.txtInline.LookupCanCreate = false;
            this.txtInline.LookupField1 = "Code";
            this.txtInline.LookupField2 = "Company";
            this.txtInline.LookupFilter = "";
            this.txtInline.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.txtInline.LookupTable = "Dealers";
            this.txtInline.MaximumLength = 50;
            this.txtInline.MultiLineText = false;
            this.txtInline.Name = "txtInline";
            this.txtInline.NumericMask = "";
            this.txtInline.NumericMaximum = ((long)(2147483647));
            this.txtInline.NumericMinimum = ((long)(-2147483647));
            this.txtInline.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtInline.Orientation = Library.Orientation.Horizontal;
            this.txtInline.ReadOnly = false;
            this.txtInline.RestrictedChars = "";
            this.txtInline.SelectedIndex = -1;
            this.txtInline.Size = new System.Drawing.Size(982, 21);
            this.txtInline.TabIndex = 62;
            this.txtInline.TooltipText = "";
            this.txtInline.TreeItems = null;
            this.txtInline.Value = "";
            this.txtInline.Visible_FileBox_AddButton = false;
            // 
            // txtFoot2
            // 
            this.txtFoot2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFoot2.AutoSizeBox = true;
            this.txtFoot2.AutoSort = true;
            this.txtFoot2.BackColor = System.Drawing.Color.Transparent;
            this.txtFoot2.Canceled = false;
            this.txtFoot2.CheckList = false;
            this.txtFoot2.ContentOrientation = Library.Orientation.Horizontal;
            this.txtFoot2.Customizable = false;
            this.txtFoot2.DataFieldName = "";
            this.txtFoot2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtFoot2.DataTableName = "";
            this.txtFoot2.DecimalPlaces = 2;
            this.txtFoot2.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtFoot2.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtFoot2.DropdownItems")));
            this.txtFoot2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtFoot2.DropDownWidth = 0;
            this.txtFoot2.EditorLeftMargin = 136;
            this.txtFoot2.EditorTopMargin = 15;
            this.txtFoot2.FieldType = InputPrompt.EntryType.Text;
            this.txtFoot2.FileFilter = "All File (*.*)|*.*";
            this.txtFoot2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtFoot2.FinderCriteriaFieldNames = null;
            this.txtFoot2.FinderType = EventClasses.FinderPadType.None;
            this.txtFoot2.InitialFolder = "C:\\";
            this.txtFoot2.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtFoot2.Items = new EventClasses.Tupple[0];
            this.txtFoot2.Key = null;
            this.txtFoot2.LabelText = "Additional Foot Note:";
            this.txtFoot2.LabelVisible = true;
            this.txtFoot2.ListColumnSortable = false;
            this.txtFoot2.ListColumnTitle = "";
            this.txtFoot2.ListColumnWidth = 0;
            this.txtFoot2.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtFoot2.ListItemImage")));
            this.txtFoot2.ListMultiSelection = true;
            this.txtFoot2.ListOnlyView = false;
            this.txtFoot2.Location = new System.Drawing.Point(13, 222);
            this.txtFoot2.LookupAsPopupList = false;
            this.txtFoot2.LookupAutoSearchFields = new string[0];
            this.txtFoot2.LookupCanCreate = false;
            this.txtFoot2.LookupField1 = "Code";
            this.txtFoot2.LookupField2 = "Company";
            this.txtFoot2.LookupFilter = "";
            this.txtFoot2.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.txtFoot2.LookupTable = "Dealers";
            this.txtFoot2.MaximumLength = 250;
            this.txtFoot2.MultiLineText = true;
            this.txtFoot2.Name = "txtFoot2";
            this.txtFoot2.NumericMask = "";
            this.txtFoot2.NumericMaximum = ((long)(2147483647));
            this.txtFoot2.NumericMinimum = ((long)(-2147483647));
            this.txtFoot2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtFoot2.Orientation = Library.Orientation.Horizontal;
            this.txtFoot2.ReadOnly = false;
            this.txtFoot2.RestrictedChars = "";
            this.txtFoot2.SelectedIndex = -1;
            this.txtFoot2.Size = new System.Drawing.Size(982, 140);
            this.txtFoot2.TabIndex = 64;
            this.txtFoot2.TooltipText = "";
            this.txtFoot2.TreeItems = null;
            this.txtFoot2.Value = "";
            this.txtFoot2.Visible_FileBox_AddButton = false;
            // 
            // txtFoot
            // 
            this.txtFoot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFoot.AutoSizeBox = true;
            this.txtFoot.AutoSort = true;
            this.txtFoot.BackColor = System.Drawing.Color.Transparent;
            this.txtFoot.Canceled = false;
            this.txtFoot.CheckList = false;
            this.txtFoot.ContentOrientation = Library.Orientation.Horizontal;
            this.txtFoot.Customizable = false;
            this.txtFoot.DataFieldName = "";
            this.txtFoot.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.txtFoot.DataTableName = "";
            this.txtFoot.DecimalPlaces = 2;
            this.txtFoot.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtFoot.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtFoot.DropdownItems")));
            this.txtFoot.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtFoot.DropDownWidth = 0;
            this.txtFoot.EditorLeftMargin = 136;
            this.txtFoot.EditorTopMargin = 15;
            this.txtFoot.FieldType = InputPrompt.EntryType.Text;
            this.txtFoot.FileFilter = "All File (*.*)|*.*";
            this.txtFoot.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            this.txtFoot.FinderCriteriaFieldNames = null;
            this.txtFoot.FinderType = EventClasses.FinderPadType.None;
            this.txtFoot.InitialFolder = "C:\\";
            this.txtFoot.ISBN_Type = Library.ISBN_Types.ISBN13;
            this.txtFoot.Items = new EventClasses.Tupple[0];
            this.txtFoot.Key = null;
            this.txtFoot.LabelText = "Main Foot Note:";
            this.txtFoot.LabelVisible = true;
            this.txtFoot.ListColumnSortable = false;
            this.txtFoot.ListColumnTitle = "";
            this.txtFoot.ListColumnWidth = 0;
            this.txtFoot.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtFoot.ListItemImage")));
            this.txtFoot.ListMultiSelection = true;
            this.txtFoot.ListOnlyView = false;
            this.txtFoot.Location = new System.Drawing.Point(13, 76);
            this.txtFoot.LookupAsPopupList = false;
            this.txtFoot.LookupAutoSearchFields = new string[0];
            this.txtFoot.LookupCanCreate = false;
            this.txtFoot.LookupField1 = "Code";
            this.txtFoot.LookupField2 = "Company";
            this.txtFoot.LookupFilter = "";
            this.txtFoot.LookupOtherFields = new string[] {
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            this.txtFoot.LookupTable = "Dealers";
            this.txtFoot.MaximumLength = 250;
            this.txtFoot.MultiLineText = true;
            this.txtFoot.Name = "txtFoot";
            this.txtFoot.NumericMask = "";
            this.txtFoot.NumericMaximum = ((long)(2147483647));
            this.txtFoot.NumericMinimum = ((long)(-2147483647));
            this.txtFoot.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtFoot.Orientation = Library.Orientation.Horizontal;
            this.txtFoot.ReadOnly = false;
            this.txtFoot.RestrictedChars = "";
            this.txtFoot.SelectedIndex = -1;
            this.txtFoot.Size = new System.Drawing.Size(982, 140);
            this.txtFoot.TabIndex = 63;
            this.txtFoot.TooltipText = "";
            this.txtFoot.TreeItems = null;
            this.txtFoot.Value = "";
            this.txtFoot.Visible_FileBox_AddButton = false;
            // 
            // SOP_Order_Notes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Texts);
            this.Name = "SOP_Order_Notes";
            this.Size = new System.Drawing.Size(1010, 637);
            this.Texts.ResumeLayout(false);
            this.Texts.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
