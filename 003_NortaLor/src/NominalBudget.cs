/*
 * Hosts a grid of per-period budgets for one nominal account and turns the edited values back into
 * a database update. Setting AccountCode reloads the grid through the ledger utility.
 * FillUpdateHandler then reads the grid rows and appends one update query to a list the caller
 * supplies, so the code must be set before that call.
 */
namespace NortaLor
{
    using Database;
    using FocusFAPInterfaces;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public class NominalBudget : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Utilities.NominalLedger nl = new Utilities.NominalLedger();
        private string nomCode = "";
        private Library.TreeRecorder mrBudgets;

        public NominalBudget()
        {
            this.InitializeComponent();
            // The grid is loaded with an empty account code until AccountCode is assigned.
            this.mrBudgets.DataSource = this.nl.getPeriodBudgets("");
        }

        public void FillUpdateHandler(List<QueryHandler> qhs)
        {
            QueryHandler handler = new QueryHandler("Accounts_NLA", QueryType.Update);
            handler.AddWhereClause(Relation.NONE, Brackets.NONE, "AcctCode", Condition.IsEqualTo, this.nomCode, Brackets.NONE, FocusFAPInterfaces.FieldType.Text);
            handler.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.IsEqualTo, DatabaseHandlers.CompanyCode, Brackets.NONE, FocusFAPInterfaces.FieldType.Numeric);
            // The loop stops at twelve periods or at the number of rows present, whichever comes
            // first; for example, row 0 becomes Curr_Budg_1 and Last_Budg_1, taken from that row's
            // values in columns 2 and 3.
            for (int i = 0; (i < 12) && (i < this.mrBudgets.RowCount); i++)
            {
                handler.AddParameter("Curr_Budg_" + Convert.ToString(i + 1), this.mrBudgets.getRowValue(i, 2), FocusFAPInterfaces.FieldType.Numeric);
                handler.AddParameter("Last_Budg_" + Convert.ToString(i + 1), this.mrBudgets.getRowValue(i, 3), FocusFAPInterfaces.FieldType.Numeric);
            }
            qhs.Add(handler);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            EventClasses.ColumnHeader header = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NominalBudget));
            EventClasses.ColumnHeader header2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader header3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader header4 = new EventClasses.ColumnHeader();
            this.mrBudgets = new Library.TreeRecorder();
            base.SuspendLayout();
            this.mrBudgets.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrBudgets.BackColor = System.Drawing.Color.Transparent;
            this.mrBudgets.CancelButtonVisible = false;
            this.mrBudgets.CanHandleQuery = true;
            header.Compulsory = false;
            header.DataFieldName = "";
            header.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            header.DateDefault = "";
            header.DecimalPlaces = 2;
            header.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            header.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader1.DropdownValues");
            header.Editor = EventClasses.EditControl.None;
            header.Enabled = true;
            header.FinderType = EventClasses.FinderPadType.None;
            header.HasDecimalPlaces = false;
            header.Lookup_CodeFieldName = "";
            header.Lookup_DescriptionFieldName = "";
            header.Lookup_Filter = "";
            header.Lookup_OtherFieldNames = null;
            header.Lookup_TableName = "";
            header.MaximumLength = 50;
            header.NumericDefault = 0.0;
            header.NumericMaximum = 9999999999L;
            header.NumericMinimum = 0L;
            header.SelectedIndex = -1;
            header.TabStop = true;
            header.Text = "Periods";
            header.TextAlignment = EventClasses.Alignment.Left;
            header.TextColor = System.Drawing.Color.Maroon;
            header.TextDefault = "";
            header.TextFont = new System.Drawing.Font("Verdana", 7f, System.Drawing.FontStyle.Bold);
            header.UseInDeleteHandler = true;
            header.Visible = true;
            header.Width = 150;
            header2.Compulsory = false;
            header2.DataFieldName = "";
            header2.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            header2.DateDefault = "";
            header2.DecimalPlaces = 2;
            header2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            header2.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader2.DropdownValues");
            header2.Editor = EventClasses.EditControl.None;
            header2.Enabled = true;
            header2.FinderType = EventClasses.FinderPadType.None;
            header2.HasDecimalPlaces = false;
            header2.Lookup_CodeFieldName = "";
            header2.Lookup_DescriptionFieldName = "";
            header2.Lookup_Filter = "";
            header2.Lookup_OtherFieldNames = null;
            header2.Lookup_TableName = "";
            header2.MaximumLength = 50;
            header2.NumericDefault = 0.0;
            header2.NumericMaximum = 9999999999L;
            header2.NumericMinimum = 0L;
            header2.SelectedIndex = -1;
            header2.TabStop = true;
            header2.Text = "Actuals";
            header2.TextAlignment = EventClasses.Alignment.Left;
            header2.TextColor = System.Drawing.Color.Maroon;
            header2.TextDefault = "0.00";
            header2.TextFont = new System.Drawing.Font("Verdana", 7f, System.Drawing.FontStyle.Bold);
            header2.UseInDeleteHandler = true;
            header2.Visible = true;
            header2.Width = 150;
            header3.Compulsory = false;
            header3.DataFieldName = "";
            header3.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            header3.DateDefault = "";
            header3.DecimalPlaces = 2;
            header3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            header3.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader3.DropdownValues");
            header3.Editor = EventClasses.EditControl.Currency;
            header3.Enabled = true;
            header3.FinderType = EventClasses.FinderPadType.None;
            header3.HasDecimalPlaces = true;
            header3.Lookup_CodeFieldName = "";
            header3.Lookup_DescriptionFieldName = "";
            header3.Lookup_Filter = "";
            header3.Lookup_OtherFieldNames = null;
            header3.Lookup_TableName = "";
            header3.MaximumLength = 50;
            header3.NumericDefault = 0.0;
            header3.NumericMaximum = 9999999999L;
            header3.NumericMinimum = 0L;
            header3.SelectedIndex = -1;
            header3.TabStop = true;
            header3.Text = "Budgets";
            header3.TextAlignment = EventClasses.Alignment.Left;
            header3.TextColor = System.Drawing.Color.Maroon;
            header3.TextDefault = "";
            header3.TextFont = new System.Drawing.Font("Verdana", 7f, System.Drawing.FontStyle.Bold);
            header3.UseInDeleteHandler = true;
            header3.Visible = true;
            header3.Width = 150;
            header4.Compulsory = false;
            header4.DataFieldName = "";
            header4.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            header4.DateDefault = "";
            header4.DecimalPlaces = 2;
            header4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            header4.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader4.DropdownValues");
            header4.Editor = EventClasses.EditControl.Currency;
            header4.Enabled = true;
            header4.FinderType = EventClasses.FinderPadType.None;
            header4.HasDecimalPlaces = true;
            header4.Lookup_CodeFieldName = "";
            header4.Lookup_DescriptionFieldName = "";
            header4.Lookup_Filter = "";
            header4.Lookup_OtherFieldNames = null;
            header4.Lookup_TableName = "";
            header4.MaximumLength = 50;
            header4.NumericDefault = 0.0;
            header4.NumericMaximum = 9999999999L;
            header4.NumericMinimum = 0L;
            header4.SelectedIndex = -1;
            header4.TabStop = true;
            header4.Text = "Prior Year (Budgets)";
            header4.TextAlignment = EventClasses.Alignment.Left;
            header4.TextColor = System.Drawing.Color.Maroon;
            header4.TextDefault = "";
            header4.TextFont = new System.Drawing.Font("Verdana", 7f, System.Drawing.FontStyle.Bold);
            header4.UseInDeleteHandler = true;
            header4.Visible = true;
            header4.Width = 150;
            this.mrBudgets.ColumnHeaders = new EventClasses.ColumnHeader[] { header, header2, header3, header4 };
            this.mrBudgets.ColumnsVisible = true;
            this.mrBudgets.Cursor = Cursors.Default;
            this.mrBudgets.DataTable = null;
            this.mrBudgets.Dock = DockStyle.Fill;
            this.mrBudgets.EnableRowDelete = false;
            this.mrBudgets.EnableRowInsert = false;
            this.mrBudgets.FooterHeight = 0x16;
            this.mrBudgets.FooterVisible = true;
            this.mrBudgets.HeaderHeight = 0x16;
            this.mrBudgets.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrBudgets.HorizontalScrollVisible = true;
            this.mrBudgets.Location = new System.Drawing.Point(0, 0);
            this.mrBudgets.MinimumHeight = 0;
            this.mrBudgets.Name = "mrBudgets";
            this.mrBudgets.PrimaryKey = "";
            this.mrBudgets.RowCount = 0;
            this.mrBudgets.RowHeight = 20;
            this.mrBudgets.SecondaryKey = "";
            this.mrBudgets.Size = new System.Drawing.Size(0x2f3, 0x1c1);
            this.mrBudgets.TabIndex = 1;
            this.mrBudgets.Title = "Nominal Budgets";
            this.mrBudgets.TitleBarVisible = true;
            this.mrBudgets.UseLineEditor = false;
            this.mrBudgets.VerticalScrollVisible = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            base.Controls.Add(this.mrBudgets);
            base.Name = "NominalBudget";
            base.Size = new System.Drawing.Size(0x2f3, 0x1c1);
            base.ResumeLayout(false);
        }

        public string AccountCode
        {
            get
            {
                return this.nomCode;
            }
            set
            {
                this.nomCode = value;
                // Each assignment replaces the grid's data source with the period budgets for the
                // new code.
                this.mrBudgets.DataSource = this.nl.getPeriodBudgets(this.nomCode);
            }
        }
    }
}
