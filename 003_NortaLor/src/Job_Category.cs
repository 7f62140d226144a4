/*
 * Shows a fixed grid of job category descriptions that saves each edit as soon as a line
 * validates. The constructor fills the description column of each of the nine designer rows from
 * getCategoryDescription, using the zero-based row index. The validating handler turns the row's
 * S/No value into that same zero-based index and passes the edited text to UpdateCategory. There
 * is no separate save step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

namespace NortaLor
{
    sealed class Job_Category : System.Windows.Forms.UserControl
    {
        #region Fields
        private System.ComponentModel.IContainer components;
        private Library.TreeRecorder mrCatg;
		
        private Utilities.JobCosting job = new Utilities.JobCosting();
		#endregion

		#region Constructor
		internal Job_Category()
		{
			InitializeComponent();
            // RowCount is 9 from the designer, so indexes 0 to 8 are read.
            for (int i = 0; i < mrCatg.RowCount; i++)
            {
                // Column 1 is the Category Description column; column 0 (S/No) is left as is.
                mrCatg.setRowValue(i, 1, job.getCategoryDescription(i));
            }
            mrCatg.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(mrCatg_LineValidating);
        }
		#endregion

		///<summary>Validation Handler that updates the Category Descriptons in the database </summary>
		/// <param name="sender">The Control whose value is being validated</param>
		/// <param name="e">The event parameter that holds various information about the cell</param>
		private void mrCatg_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            // S/No is one-based, so a row whose column 0 holds 3 is saved under index 2, the index
            // the constructor's loop used to fill that row.
            int lineNo = Convert.ToInt32( mrCatg.getRowValue(e.RowIndex, 0)) - 1;
            // e.ColumnValue is the edited description, written straight to the database on each
            // validation.
            bool result = job.UpdateCategory(lineNo,e.ColumnValue.ToString());
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Job_Category));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            this.mrCatg = new Library.TreeRecorder();
            this.SuspendLayout();
            // 
            // mrCatg
            // 
            this.mrCatg.BackColor = System.Drawing.Color.Transparent;
            this.mrCatg.CancelButtonVisible = false;
            this.mrCatg.CanHandleQuery = true;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.LineEditor;
            columnHeader1.Enabled = true;
            columnHeader1.HasDecimalPlaces = false;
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
            columnHeader1.Text = "S/No";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 50;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.TextEditor;
            columnHeader2.Enabled = true;
            columnHeader2.HasDecimalPlaces = false;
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
            columnHeader2.Text = "Category Description";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 400;
            this.mrCatg.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2};
            this.mrCatg.ColumnsVisible = true;
            this.mrCatg.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrCatg.DataTable = null;
            this.mrCatg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrCatg.EnableRowDelete = false;
            this.mrCatg.EnableRowInsert = false;
            this.mrCatg.FooterHeight = 22;
            this.mrCatg.FooterVisible = false;
            this.mrCatg.HeaderHeight = 22;
            this.mrCatg.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrCatg.HorizontalScrollVisible = true;
            this.mrCatg.Location = new System.Drawing.Point(0, 0);
            this.mrCatg.MinimumHeight = 0;
            this.mrCatg.Name = "mrCatg";
            this.mrCatg.PrimaryKey = "";
            this.mrCatg.RowCount = 9;
            this.mrCatg.RowHeight = 20;
            this.mrCatg.SecondaryKey = "";
            this.mrCatg.Size = new System.Drawing.Size(483, 261);
            this.mrCatg.TabIndex = 0;
            this.mrCatg.Title = "Job Categories [Auto-Save only]";
            this.mrCatg.TitleBarVisible = true;
            this.mrCatg.UseLineEditor = false;
            this.mrCatg.VerticalScrollVisible = true;
            // 
            // Job_Category
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrCatg);
            this.Name = "Job_Category";
            this.Size = new System.Drawing.Size(483, 261);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
