#pragma warning disable 1591
namespace NortaLor
{
    internal sealed partial class Prefer_Period
    {
        private System.ComponentModel.IContainer components = null;
        private Library.EntryPack cboDate;
        private Prefer_Period_Year Year_Current;
        private Prefer_Period_Year Year_Last;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Library.EntryPack epClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Year_Last = new Prefer_Period_Year();
            this.Year_Current = new Prefer_Period_Year();
            this.cboDate = new Library.EntryPack();
            this.epClose = new Library.EntryPack();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-3, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Current Financial Year:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(-3, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Last Financial Year:";
            // 
            // Year_Last
            // 
            this.Year_Last.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Year_Last.AutoScroll = true;
            this.Year_Last.BackColor = System.Drawing.Color.Transparent;
            this.Year_Last.Location = new System.Drawing.Point(0, 211);
            this.Year_Last.Name = "Year_Last";
            this.Year_Last.Period_NL = 1;
            this.Year_Last.Period_PL = 1;
            this.Year_Last.Period_SL = 1;
            this.Year_Last.Size = new System.Drawing.Size(983, 136);
            this.Year_Last.StartingDate = new System.DateTime(2008, 12, 11, 0, 0, 0, 0);
            this.Year_Last.TabIndex = 2;
            this.Year_Last.Visible_NL = false;
            this.Year_Last.Visible_PL = false;
            this.Year_Last.Visible_SL = false;
            this.Year_Last.Visible_STK = false;
            // 
            // Year_Current
            // 
            this.Year_Current.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Year_Current.AutoScroll = true;
            this.Year_Current.BackColor = System.Drawing.Color.Transparent;
            this.Year_Current.Location = new System.Drawing.Point(0, 52);
            this.Year_Current.Name = "Year_Current";
            this.Year_Current.Period_NL = 1;
            this.Year_Current.Period_PL = 1;
            this.Year_Current.Period_SL = 1;
            this.Year_Current.Size = new System.Drawing.Size(983, 135);
            this.Year_Current.StartingDate = new System.DateTime(2008, 12, 11, 0, 0, 0, 0);
            this.Year_Current.TabIndex = 1;
            this.Year_Current.Visible_NL = true;
            this.Year_Current.Visible_PL = true;
            this.Year_Current.Visible_SL = true;
            this.Year_Current.Visible_STK = true;
            // 
            // cboDate
            // 
            this.cboDate.AutoSizeBox = true;
            this.cboDate.BackColor = System.Drawing.Color.Transparent;
            this.cboDate.CheckList = false;
            this.cboDate.Customizable = false;
            this.cboDate.DataFieldName = "";
            this.cboDate.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboDate.DataTableName = "";
            this.cboDate.DecimalPlaces = 2;
            this.cboDate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboDate.EditorLeftMargin = 120;
            this.cboDate.EditorTopMargin = 15;
            this.cboDate.FieldType = InputPrompt.EntryType.Date;
            this.cboDate.FileFilter = "All File (*.*)|*.*";
            this.cboDate.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.cboDate.FinderCriteriaFieldNames = null;
            this.cboDate.FinderType = EventClasses.FinderPadType.None;
            this.cboDate.InitialFolder = "C:\\";
            this.cboDate.Items = new EventClasses.Tupple[0];
            this.cboDate.Key = null;
            this.cboDate.LabelText = "Starting Month && Year:";
            this.cboDate.LabelVisible = true;
            this.cboDate.ListColumnSortable = false;
            this.cboDate.ListColumnTitle = "";
            this.cboDate.Location = new System.Drawing.Point(0, 9);
            this.cboDate.LookupAutoSearchFields = new string[0];
            this.cboDate.LookupCanCreate = false;
            this.cboDate.LookupField1 = "";
            this.cboDate.LookupField2 = "";
            this.cboDate.LookupFilter = "";
            this.cboDate.LookupOtherFields = null;
            this.cboDate.LookupTable = "";
            this.cboDate.MaximumLength = 50;
            this.cboDate.MultiLineText = false;
            this.cboDate.Name = "cboDate";
            this.cboDate.NumericMask = "";
            this.cboDate.NumericMaximum = ((long)(2147483647));
            this.cboDate.NumericMinimum = ((long)(-2147483647));
            this.cboDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDate.Orientation = Library.Orientation.Horizontal;
            this.cboDate.ReadOnly = false;
            this.cboDate.SelectedIndex = -1;
            this.cboDate.Size = new System.Drawing.Size(247, 21);
            this.cboDate.TabIndex = 0;
            this.cboDate.TooltipText = "";
            this.cboDate.Value = "26/05/2008";
            // 
            // epClose
            // 
            this.epClose.AutoSizeBox = true;
            this.epClose.BackColor = System.Drawing.Color.Transparent;
            this.epClose.CheckList = false;
            this.epClose.Customizable = false;
            this.epClose.DataFieldName = "";
            this.epClose.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.epClose.DataTableName = "";
            this.epClose.DecimalPlaces = 2;
            this.epClose.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.epClose.EditorLeftMargin = 91;
            this.epClose.EditorTopMargin = 15;
            this.epClose.FieldType = InputPrompt.EntryType.CheckBox;
            this.epClose.FileFilter = "All File (*.*)|*.*";
            this.epClose.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
            this.epClose.FinderCriteriaFieldNames = null;
            this.epClose.FinderType = EventClasses.FinderPadType.None;
            this.epClose.InitialFolder = "C:\\";
            this.epClose.Items = new EventClasses.Tupple[0];
            this.epClose.Key = null;
            this.epClose.LabelText = "Close Previous Year";
            this.epClose.LabelVisible = false;
            this.epClose.ListColumnSortable = false;
            this.epClose.ListColumnTitle = "";
            this.epClose.Location = new System.Drawing.Point(253, 9);
            this.epClose.LookupAutoSearchFields = new string[0];
            this.epClose.LookupCanCreate = false;
            this.epClose.LookupField1 = "";
            this.epClose.LookupField2 = "";
            this.epClose.LookupFilter = "";
            this.epClose.LookupOtherFields = null;
            this.epClose.LookupTable = "";
            this.epClose.MaximumLength = 50;
            this.epClose.MultiLineText = false;
            this.epClose.Name = "epClose";
            this.epClose.NumericMask = "";
            this.epClose.NumericMaximum = ((long)(2147483647));
            this.epClose.NumericMinimum = ((long)(-2147483647));
            this.epClose.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.epClose.Orientation = Library.Orientation.Horizontal;
            this.epClose.ReadOnly = false;
            this.epClose.SelectedIndex = -1;
            this.epClose.Size = new System.Drawing.Size(167, 21);
            this.epClose.TabIndex = 5;
            this.epClose.TooltipText = "";
            this.epClose.Value = "False";
            // 
            // Prefer_Period
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.epClose);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Year_Last);
            this.Controls.Add(this.Year_Current);
            this.Controls.Add(this.cboDate);
            this.Name = "Prefer_Period";
            this.Size = new System.Drawing.Size(983, 437);
            this.Load += new System.EventHandler(this.Prefer_Period_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
#pragma warning restore 1591
