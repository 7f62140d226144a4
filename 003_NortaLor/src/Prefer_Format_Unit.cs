/*
 * A WinForms user control for picking a code format: either system-generated, built from prefix,
 * last number used, number length and suffix, or user-specified free-style text. Picking an item
 * on the drop-down button, or setting FormatType, updates the checked items, the button text,
 * cType and which panel shows, then raises FormatTypeChanged. Edits in the system fields raise
 * SystemStyleChanged, and edits in the free-style field raise FreeStyleChanged. Each event is
 * raised inside a try whose catch discards any exception, including the one thrown when an event
 * has no subscriber.
 */
namespace NortaLor
{
    using DevComponents.DotNetBar;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Library;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    public class Prefer_Format_Unit : UserControl
    {
        #region Public Declarations and Events

        IContainer components = null;
        public event EventHandler FormatTypeChanged;
        public event EventHandler FreeStyleChanged;
        public event EventHandler SystemStyleChanged;

        #endregion

        #region Private Declarations

        private ButtonX btnType;
        private ButtonItem btnSys;
        private ButtonItem btnCus;

        private PanelEx pnlSys;

        private EntryPack txtSuffix;
        private EntryPack txtLen;
        private EntryPack txtLastNo;
        private EntryPack txtPrefix;

        private PanelEx pnlCus;
        private EntryPack txtFreeStyle;
        /// <summary>
        /// Starts as SYSTEM to match the designer state, where btnSys is checked and btnType reads
        /// "System".
        /// </summary>
        private CodeFormatType cType = CodeFormatType.SYSTEM;

        #endregion

        #region Constructor

        public Prefer_Format_Unit()
        {
            // Handlers are attached only after InitializeComponent, because that method creates
            // the entry fields and sets their initial values, such as txtLen "6".
            InitializeComponent();

            this.txtFreeStyle.ValueChanged += new EventHandler(this.txtFreeStyle_ValueChanged);
            this.txtLen.ValueChanged += new EventHandler(this.txtLen_ValueChanged);

            this.txtPrefix.ValueChanged += new EventHandler(this.System_ValueChanged);
            this.txtSuffix.ValueChanged += new EventHandler(this.System_ValueChanged);
            this.txtLastNo.ValueChanged += new EventHandler(this.System_ValueChanged);
        }

        #endregion


        #region Event Handling Methods

        private void System_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.SystemStyleChanged(this, EventArgs.Empty);
            }
            catch (Exception) { }
        }

        private void txtLen_ValueChanged(object sender, EventArgs e)
        {
            // Caps the last number at the largest value with txtLen digits: a length of 4 pads ""
            // to "9999", giving 9999. txtLen is given a range of 1 to 9, and nine 9s still fit in
            // an Int32.
            txtLastNo.NumericMaximum = Convert.ToInt32("".PadRight(txtLen.IntegerValue, '9'));
            try
            {
                this.SystemStyleChanged(this, EventArgs.Empty);
            }
            catch (Exception) { }
        }

        private void txtFreeStyle_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.FreeStyleChanged(this, EventArgs.Empty);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Also reached through the FormatType setter, so FormatTypeChanged fires for changes made
        /// in code as well as by clicks.
        /// </summary>
        private void btnSys_Click(object sender, EventArgs e)
        {
            this.btnCus.Checked = false;
            this.btnSys.Checked = true;
            this.btnType.Text = "System";
            this.cType = CodeFormatType.SYSTEM;

            this.pnlSys.Visible = true;
            this.pnlCus.Visible = false;

            try
            {
                this.FormatTypeChanged(this, EventArgs.Empty);
            }
            catch (Exception) { }
        }

        private void btnCus_Click(object sender, EventArgs e)
        {
            this.btnCus.Checked = true;
            this.btnSys.Checked = false;
            this.btnType.Text = "Custom";

            this.cType = CodeFormatType.CUSTOM;
            this.pnlSys.Visible = false;
            this.pnlCus.Visible = true;
            try
            {
                this.FormatTypeChanged(this, EventArgs.Empty);
            }
            catch (Exception) { }
        }

        
        #endregion

        #region Public Methods

        /// <summary>
        /// Re-applies the current format type on load so the button text, checked items, cType and panels agree,
        /// and raises FormatTypeChanged once.
        /// </summary>
        private void Prefer_Format_Unit_Load(object sender, EventArgs e)
        {
            this.FormatType = this.cType;
        }

        /// <summary>
        /// Moves focus to the first field of the panel that matches cType; the bool returned by
        /// Focus is not used.
        /// </summary>
        public void SetFocus()
        {
            if (this.cType == CodeFormatType.CUSTOM)
            {
                this.txtFreeStyle.Focus();
            }
            else
            {
                bool setFocusFlag = this.txtPrefix.Focus();
            }
        }

        #endregion

        #region Properties Declaration

        public CodeFormatType FormatType 
        {
            get { return cType;}
            // Any value other than CUSTOM goes to the system branch. The click handler it calls
            // assigns cType again and raises FormatTypeChanged.
            set
            {
                this.cType = value;
                if (this.cType == CodeFormatType.CUSTOM)
                {
                    this.btnCus_Click(this.btnCus, EventArgs.Empty);
                }
                else
                {
                    this.btnSys_Click(this.btnSys, EventArgs.Empty);
                }
            }
        }

        public string FreeStyleText 
        { 
            get{return this.txtFreeStyle.Value;}
            set { this.txtFreeStyle.Value = value; }
        }

        public string PrefixText 
        { 
            get { return this.txtPrefix.Value; }
            set { this.txtPrefix.Value = value; }
        }

        public string SuffixText
        {
            get { return this.txtSuffix.Value; }
            set { this.txtSuffix.Value = value; }
        }

        public int LastNumber 
        {
            // Reads the entry's integer value; the setter writes the number back to the entry as
            // text.
            get { return this.txtLastNo.IntegerValue; }
            set { this.txtLastNo.Value = value.ToString(); }
        }

        public int NumberLength 
        {
            get { return this.txtLen.IntegerValue; }
            set { this.txtLen.Value = value.ToString(); }
        }


        #endregion

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlSys and pnlCus share the same location and size at (67,0), so only the panel left
        /// visible by the click handlers can be seen beside btnType.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Prefer_Format_Unit));
            this.btnType = new DevComponents.DotNetBar.ButtonX();
            this.btnSys = new DevComponents.DotNetBar.ButtonItem();
            this.btnCus = new DevComponents.DotNetBar.ButtonItem();
            this.pnlSys = new DevComponents.DotNetBar.PanelEx();
            this.pnlCus = new DevComponents.DotNetBar.PanelEx();
            this.txtSuffix = new Library.EntryPack();
            this.txtLen = new Library.EntryPack();
            this.txtLastNo = new Library.EntryPack();
            this.txtPrefix = new Library.EntryPack();
            this.txtFreeStyle = new Library.EntryPack();
            this.pnlSys.SuspendLayout();
            this.pnlCus.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnType
            // 
            this.btnType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.btnType.AutoExpandOnClick = true;
            this.btnType.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnType.Location = new System.Drawing.Point(0, 0);
            this.btnType.Name = "btnType";
            this.btnType.Size = new System.Drawing.Size(61, 41);
            this.btnType.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSys,
            this.btnCus});
            this.btnType.TabIndex = 3;
            this.btnType.Text = "System";
            // 
            // btnSys
            // 
            this.btnSys.Checked = true;
            this.btnSys.ImagePaddingHorizontal = 8;
            this.btnSys.Name = "btnSys";
            this.btnSys.Text = "System-Generated";
            this.btnSys.Click += new System.EventHandler(this.btnSys_Click);
            // 
            // btnCus
            // 
            this.btnCus.ImagePaddingHorizontal = 8;
            this.btnCus.Name = "btnCus";
            this.btnCus.Text = "User-Specified";
            this.btnCus.Click += new System.EventHandler(this.btnCus_Click);
            // 
            // pnlSys
            // 
            this.pnlSys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSys.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSys.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlSys.Controls.Add(this.txtSuffix);
            this.pnlSys.Controls.Add(this.txtLen);
            this.pnlSys.Controls.Add(this.txtLastNo);
            this.pnlSys.Controls.Add(this.txtPrefix);
            this.pnlSys.Location = new System.Drawing.Point(67, 0);
            this.pnlSys.Name = "pnlSys";
            this.pnlSys.Size = new System.Drawing.Size(710, 41);
            this.pnlSys.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSys.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlSys.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlSys.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSys.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlSys.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlSys.Style.GradientAngle = 90;
            this.pnlSys.TabIndex = 5;
            // 
            // pnlCus
            // 
            this.pnlCus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCus.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlCus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlCus.Controls.Add(this.txtFreeStyle);
            this.pnlCus.Location = new System.Drawing.Point(67, 0);
            this.pnlCus.Name = "pnlCus";
            this.pnlCus.Size = new System.Drawing.Size(710, 41);
            this.pnlCus.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlCus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlCus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlCus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlCus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlCus.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlCus.Style.GradientAngle = 90;
            this.pnlCus.TabIndex = 4;
            // 
            // txtSuffix
            // 
            this.txtSuffix.BackColor = System.Drawing.Color.Transparent;
            this.txtSuffix.CheckList = false;
            this.txtSuffix.Customizable = false;
            this.txtSuffix.DataFieldName = "";
            this.txtSuffix.DataFieldType = FocusFAPInterfaces.FieldType.INTEGER;
            this.txtSuffix.DecimalPlaces = 2;
            this.txtSuffix.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtSuffix.EditorLeftMargin = 91;
            this.txtSuffix.EditorTopMargin = 15;
            this.txtSuffix.FieldType = InputPrompt.EntryType.STRING;
            this.txtSuffix.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtSuffix.Key = null;
            this.txtSuffix.LabelText = "Suffix";
            this.txtSuffix.LabelVisible = true;
            this.txtSuffix.Location = new System.Drawing.Point(184, 2);
            this.txtSuffix.LookupCanCreate = false;
            this.txtSuffix.LookupField1 = "";
            this.txtSuffix.LookupField2 = "";
            this.txtSuffix.LookupFilter = "";
            this.txtSuffix.LookupOtherFields = null;
            this.txtSuffix.LookupTable = "";
            this.txtSuffix.MaximumLength = 3;
            this.txtSuffix.MultiLineText = false;
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.NumericMaximum = ((long)(999));
            this.txtSuffix.NumericMinimum = ((long)(0));
            this.txtSuffix.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSuffix.Orientation = Library.Orientation.Portrait;
            this.txtSuffix.ReadOnly = false;
            this.txtSuffix.SelectedIndex = -1;
            this.txtSuffix.Size = new System.Drawing.Size(56, 37);
            this.txtSuffix.TabIndex = 3;
            this.txtSuffix.TooltipText = "";
            this.txtSuffix.Value = "";
            // 
            // txtLen
            // 
            this.txtLen.BackColor = System.Drawing.Color.Transparent;
            this.txtLen.CheckList = false;
            this.txtLen.Customizable = false;
            this.txtLen.DataFieldName = "";
            this.txtLen.DataFieldType = FocusFAPInterfaces.FieldType.INTEGER;
            this.txtLen.DecimalPlaces = 2;
            this.txtLen.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtLen.EditorLeftMargin = 91;
            this.txtLen.EditorTopMargin = 15;
            this.txtLen.FieldType = InputPrompt.EntryType.INTEGER;
            this.txtLen.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtLen.Key = null;
            this.txtLen.LabelText = "Len";
            this.txtLen.LabelVisible = true;
            this.txtLen.Location = new System.Drawing.Point(147, 2);
            this.txtLen.LookupCanCreate = false;
            this.txtLen.LookupField1 = "";
            this.txtLen.LookupField2 = "";
            this.txtLen.LookupFilter = "";
            this.txtLen.LookupOtherFields = null;
            this.txtLen.LookupTable = "";
            this.txtLen.MaximumLength = 3;
            this.txtLen.MultiLineText = false;
            this.txtLen.Name = "txtLen";
            this.txtLen.NumericMaximum = ((long)(9));
            this.txtLen.NumericMinimum = ((long)(1));
            this.txtLen.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtLen.Orientation = Library.Orientation.Portrait;
            this.txtLen.ReadOnly = false;
            this.txtLen.SelectedIndex = -1;
            this.txtLen.Size = new System.Drawing.Size(33, 37);
            this.txtLen.TabIndex = 2;
            this.txtLen.TooltipText = "";
            this.txtLen.Value = "6";
            // 
            // txtLastNo
            // 
            this.txtLastNo.BackColor = System.Drawing.Color.Transparent;
            this.txtLastNo.CheckList = false;
            this.txtLastNo.Customizable = false;
            this.txtLastNo.DataFieldName = "";
            this.txtLastNo.DataFieldType = FocusFAPInterfaces.FieldType.INTEGER;
            this.txtLastNo.DecimalPlaces = 2;
            this.txtLastNo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtLastNo.EditorLeftMargin = 91;
            this.txtLastNo.EditorTopMargin = 15;
            this.txtLastNo.FieldType = InputPrompt.EntryType.INTEGER;
            this.txtLastNo.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtLastNo.Key = null;
            this.txtLastNo.LabelText = "Last No. Used";
            this.txtLastNo.LabelVisible = true;
            this.txtLastNo.Location = new System.Drawing.Point(54, 2);
            this.txtLastNo.LookupCanCreate = false;
            this.txtLastNo.LookupField1 = "";
            this.txtLastNo.LookupField2 = "";
            this.txtLastNo.LookupFilter = "";
            this.txtLastNo.LookupOtherFields = null;
            this.txtLastNo.LookupTable = "";
            this.txtLastNo.MaximumLength = 3;
            this.txtLastNo.MultiLineText = false;
            this.txtLastNo.Name = "txtLastNo";
            this.txtLastNo.NumericMaximum = ((long)(999999));
            this.txtLastNo.NumericMinimum = ((long)(0));
            this.txtLastNo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtLastNo.Orientation = Library.Orientation.Portrait;
            this.txtLastNo.ReadOnly = false;
            this.txtLastNo.SelectedIndex = -1;
            this.txtLastNo.Size = new System.Drawing.Size(89, 37);
            this.txtLastNo.TabIndex = 1;
            this.txtLastNo.TooltipText = "";
            this.txtLastNo.Value = "0";
            // 
            // txtPrefix
            // 
            this.txtPrefix.BackColor = System.Drawing.Color.Transparent;
            this.txtPrefix.CheckList = false;
            this.txtPrefix.Customizable = false;
            this.txtPrefix.DataFieldName = "";
            this.txtPrefix.DataFieldType = FocusFAPInterfaces.FieldType.INTEGER;
            this.txtPrefix.DecimalPlaces = 2;
            this.txtPrefix.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtPrefix.EditorLeftMargin = 91;
            this.txtPrefix.EditorTopMargin = 15;
            this.txtPrefix.FieldType = InputPrompt.EntryType.STRING;
            this.txtPrefix.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtPrefix.Key = null;
            this.txtPrefix.LabelText = "Prefix";
            this.txtPrefix.LabelVisible = true;
            this.txtPrefix.Location = new System.Drawing.Point(4, 2);
            this.txtPrefix.LookupCanCreate = false;
            this.txtPrefix.LookupField1 = "";
            this.txtPrefix.LookupField2 = "";
            this.txtPrefix.LookupFilter = "";
            this.txtPrefix.LookupOtherFields = null;
            this.txtPrefix.LookupTable = "";
            this.txtPrefix.MaximumLength = 3;
            this.txtPrefix.MultiLineText = false;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.NumericMaximum = ((long)(999));
            this.txtPrefix.NumericMinimum = ((long)(0));
            this.txtPrefix.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPrefix.Orientation = Library.Orientation.Portrait;
            this.txtPrefix.ReadOnly = false;
            this.txtPrefix.SelectedIndex = -1;
            this.txtPrefix.Size = new System.Drawing.Size(44, 37);
            this.txtPrefix.TabIndex = 0;
            this.txtPrefix.TooltipText = "";
            this.txtPrefix.Value = "";
            // 
            // txtFreeStyle
            // 
            this.txtFreeStyle.BackColor = System.Drawing.Color.Transparent;
            this.txtFreeStyle.CheckList = false;
            this.txtFreeStyle.Customizable = false;
            this.txtFreeStyle.DataFieldName = "";
            this.txtFreeStyle.DataFieldType = FocusFAPInterfaces.FieldType.INTEGER;
            this.txtFreeStyle.DecimalPlaces = 2;
            this.txtFreeStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.txtFreeStyle.EditorLeftMargin = 91;
            this.txtFreeStyle.EditorTopMargin = 15;
            this.txtFreeStyle.FieldType = InputPrompt.EntryType.STRING;
            this.txtFreeStyle.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtFreeStyle.Key = null;
            this.txtFreeStyle.LabelText = "Free Format style:";
            this.txtFreeStyle.LabelVisible = true;
            this.txtFreeStyle.Location = new System.Drawing.Point(3, 2);
            this.txtFreeStyle.LookupCanCreate = false;
            this.txtFreeStyle.LookupField1 = "";
            this.txtFreeStyle.LookupField2 = "";
            this.txtFreeStyle.LookupFilter = "";
            this.txtFreeStyle.LookupOtherFields = null;
            this.txtFreeStyle.LookupTable = "";
            this.txtFreeStyle.MaximumLength = 50;
            this.txtFreeStyle.MultiLineText = false;
            this.txtFreeStyle.Name = "txtFreeStyle";
            this.txtFreeStyle.NumericMaximum = ((long)(2147483647));
            this.txtFreeStyle.NumericMinimum = ((long)(-2147483647));
            this.txtFreeStyle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtFreeStyle.Orientation = Library.Orientation.Portrait;
            this.txtFreeStyle.ReadOnly = false;
            this.txtFreeStyle.SelectedIndex = -1;
            this.txtFreeStyle.Size = new System.Drawing.Size(237, 37);
            this.txtFreeStyle.TabIndex = 2;
            this.txtFreeStyle.TooltipText = "";
            this.txtFreeStyle.Value = "";
            // 
            // Prefer_Format_Unit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnType);
            this.Controls.Add(this.pnlSys);
            this.Controls.Add(this.pnlCus);
            this.Name = "Prefer_Format_Unit";
            this.Size = new System.Drawing.Size(777, 41);
            this.Load += new System.EventHandler(this.Prefer_Format_Unit_Load);
            this.pnlSys.ResumeLayout(false);
            this.pnlCus.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
