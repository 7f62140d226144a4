/*
 * Lets the user enter a height and width in millimetres and exchanges both as one "H mm x W mm"
 * string through Value. Pressing Ok, or Enter once the host form adopts the button on load, raises
 * OkButtonClicked and then closes the host form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace NortaLor
{
	public class Stock_Dimensions : UserControl
	{
		private IContainer components;
		private Library.EntryPack txtHT;
		private Library.EntryPack txtWT;
		private Infragistics.Win.Misc.UltraButton btnOk;
		public Stock_Dimensions() {
			InitializeComponent();
		}
		internal event EventHandler OkButtonClicked;
		internal string Value {
			get {
				return string.Format("{0} mm x {1} mm", txtHT.NumericValue, txtWT.NumericValue);
			}
			set {
				try {
					// "12 mm x 30 mm" splits to ["12 ", " ", " 30 "], so width is sa[2], while
					// "12x30" gives ["12","30"] and width is sa[1]. With too few parts, the
					// exception is swallowed, perhaps after Height is already set.
					string[] sa = value.ToLowerInvariant().Split(new [] { "mm", "x", "mm" },StringSplitOptions.RemoveEmptyEntries);
					txtHT.Value = sa[0];
					txtWT.Value = sa.Length <= 2 ? sa[1] : sa[2];
				} catch {
				}
			}
		}
		private void btnOk_Click(object sender,System.EventArgs e) {
			// Subscribers run before the form closes.
			RaiseOkButtonClicked();
			if (this.FindForm() != null) {
				this.FindForm().Close();
			}
		}
		private void RaiseOkButtonClicked() {
			if ((OkButtonClicked != null)) {
				OkButtonClicked(this,System.EventArgs.Empty);
			}
		}
		private void Stock_Dimensions_Load(object sender,System.EventArgs e) {
			if (this.FindForm() != null) {
				// FindForm is null until the control is placed on a form, so this waits for Load.
				this.FindForm().AcceptButton = btnOk;
			}
		}
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			txtHT = new Library.EntryPack();
			txtWT = new Library.EntryPack();
			btnOk = new Infragistics.Win.Misc.UltraButton();
			SuspendLayout();
			//txtHT
			txtHT.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
			txtHT.AutoSizeBox = true;
			txtHT.AutoSort = true;
			txtHT.BackColor = System.Drawing.Color.Transparent;
			txtHT.Canceled = false;
			txtHT.CheckList = false;
			txtHT.Customizable = false;
			txtHT.DataFieldName = "";
			txtHT.DataFieldType = FocusFAPInterfaces.FieldType.Decimal;
			txtHT.DataTableName = "";
			txtHT.DecimalPlaces = 2;
			txtHT.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			txtHT.EditorLeftMargin = 50;
			txtHT.EditorTopMargin = 15;
			txtHT.FieldType = InputPrompt.EntryType.DecimalAmount;
			txtHT.FileFilter = "All File (*.*)|*.*";
			txtHT.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			txtHT.FinderCriteriaFieldNames = null;
			txtHT.FinderType = EventClasses.FinderPadType.None;
			txtHT.InitialFolder = "C:\\";
			txtHT.ISBN_Type = Library.ISBN_Types.Reprint;
			txtHT.Items = new EventClasses.Tupple[] {
};
			txtHT.Key = null;
			txtHT.LabelText = "Height:";
			txtHT.LabelVisible = true;
			txtHT.ListColumnSortable = false;
			txtHT.ListColumnTitle = "";
			txtHT.Location = new System.Drawing.Point(3,3);
			txtHT.LookupAutoSearchFields = new string[] {
};
			txtHT.LookupCanCreate = false;
			txtHT.LookupField1 = "";
			txtHT.LookupField2 = "";
			txtHT.LookupFilter = "";
			txtHT.LookupOtherFields = null;
			txtHT.LookupTable = "";
			txtHT.MaximumLength = 50;
			txtHT.MultiLineText = false;
			txtHT.Name = "txtHT";
			txtHT.NumericMask = "nnnnnnnn.nn Milimeters";
			txtHT.NumericMaximum = 999999999L;
			txtHT.NumericMinimum = 0L;
			txtHT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			txtHT.Orientation = Library.Orientation.Horizontal;
			txtHT.ReadOnly = false;
			txtHT.SelectedIndex = -1;
			txtHT.Size = new System.Drawing.Size(207,20);
			txtHT.TabIndex = 0;
			txtHT.TooltipText = "";
			txtHT.Value = "0";
			//txtWT
			txtWT.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
			txtWT.AutoSizeBox = true;
			txtWT.AutoSort = true;
			txtWT.BackColor = System.Drawing.Color.Transparent;
			txtWT.Canceled = false;
			txtWT.CheckList = false;
			txtWT.Customizable = false;
			txtWT.DataFieldName = "";
			txtWT.DataFieldType = FocusFAPInterfaces.FieldType.Decimal;
			txtWT.DataTableName = "";
			txtWT.DecimalPlaces = 2;
			txtWT.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			txtWT.EditorLeftMargin = 50;
			txtWT.EditorTopMargin = 15;
			txtWT.FieldType = InputPrompt.EntryType.DecimalAmount;
			txtWT.FileFilter = "All File (*.*)|*.*";
			txtWT.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			txtWT.FinderCriteriaFieldNames = null;
			txtWT.FinderType = EventClasses.FinderPadType.None;
			txtWT.InitialFolder = "C:\\";
			txtWT.ISBN_Type = Library.ISBN_Types.Reprint;
			txtWT.Items = new EventClasses.Tupple[] {
};
			txtWT.Key = null;
			txtWT.LabelText = "Width:";
			txtWT.LabelVisible = true;
			txtWT.ListColumnSortable = false;
			txtWT.ListColumnTitle = "";
			txtWT.Location = new System.Drawing.Point(3,29);
			txtWT.LookupAutoSearchFields = new string[] {
};
			txtWT.LookupCanCreate = false;
			txtWT.LookupField1 = "";
			txtWT.LookupField2 = "";
			txtWT.LookupFilter = "";
			txtWT.LookupOtherFields = null;
			txtWT.LookupTable = "";
			txtWT.MaximumLength = 50;
			txtWT.MultiLineText = false;
			txtWT.Name = "txtWT";
			txtWT.NumericMask = "nnnnnnnn.nn Milimeters";
			txtWT.NumericMaximum = 999999999L;
			txtWT.NumericMinimum = 0L;
			txtWT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			txtWT.Orientation = Library.Orientation.Horizontal;
			txtWT.ReadOnly = false;
			txtWT.SelectedIndex = -1;
			txtWT.Size = new System.Drawing.Size(207,20);
			txtWT.TabIndex = 1;
			txtWT.TooltipText = "";
			txtWT.Value = "0";
			//btnOk
			btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOk.Location = new System.Drawing.Point(116,74);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(94,23);
			btnOk.TabIndex = 2;
			btnOk.Text = "Ok";
			btnOk.Click += new EventHandler(btnOk_Click);
			//Stock_Dimensions
			AutoScaleDimensions = new System.Drawing.SizeF(6f,13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(btnOk);
			this.Controls.Add(txtWT);
			this.Controls.Add(txtHT);
			this.Name = "Stock_Dimensions";
			this.Size = new System.Drawing.Size(213,103);
			Load += new EventHandler(Stock_Dimensions_Load);
			this.ResumeLayout(false);
		}

	}

}
