/*
 * A user control that shows a stock item's campaign special prices in the mrSpecial grid and turns
 * them into database query handlers. Setting StockCode loads the rows through StockLedger. Edits
 * and dropdown picks raise ValueChanged, and a campaign already used on another row is cleared.
 * FillQueryHandlers reads Stock_Code, so StockCode must be set first. It appends the grid's own
 * insert handlers, then one delete of every Camp_Stock row for this company and stock, then one
 * insert for each row with a non-blank campaign.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utilities;
using Database;
using FocusFAPInterfaces;
using EventClasses;

namespace NortaLor
{
	/// <summary>
	/// Summary description for Stock_SpecialPrices.
	/// </summary>
	internal sealed class Stock_SpecialPrices : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Library.TreeRecorder mrSpecial ;

		private StockLedger ControlLedger;
		/// <summary>
		/// Starts empty, so queries built before StockCode is set use "" as the stock.
		/// </summary>
		private string Stock_Code = "";
		// ===== C O N S T R U C T O R  A N D  D E S T R U C T O R ==========================================

		internal Stock_SpecialPrices()
		{
			InitializeComponent();
			// Populate the campaigns combo box
			mrSpecial.setDropdownValues(0,new Market().getCampaigns("Name"));
			ControlLedger = new StockLedger();
			mrSpecial.LineValidated += new EventHandler<RecLine_Event>(mrSpecial_LineValidated); ;
			mrSpecial.DropDownSelected += new EventHandler<RecLine_Event>(mrSpecial_DropDownSelected); ;
		}


		// ===== E V E N T S =====

		/// <summary>
		/// Fires when a value is changed.
		/// </summary>
		public event EventHandler ValueChanged;

		/// <summary>
		/// Checks to see if there is a value changed event and fires it.
		/// </summary>
		void RaiseValueChanged()
		{
			if (ValueChanged != null)
			{
				ValueChanged(this, EventArgs.Empty);
			}
		}

		// ---------------------------------------------------------------------------------------------------

		private void mrSpecial_LineValidated(object sender, RecLine_Event e)
		{
			RaiseValueChanged();
		}

		/// <summary>
		/// Clears every other row whose column 0 matches the chosen value. For example, if rows 0
		/// and 2 both become "Spring" after a pick on row 2, row 0 is blanked and a tip is shown.
		/// ValueChanged fires even when nothing was chosen.
		/// </summary>
		private void mrSpecial_DropDownSelected(object sender, RecLine_Event e)
		{
			if (e.ColumnValue != null)  
			{
				if (e.ColumnValue.ToString().Trim() != "")  
				{
					for (int i = 0; i < mrSpecial.RowCount; i++)  
					{
						if (i != e.RowIndex)  
						{
							// The match is an exact string match with no trimming.
							// Convert.ToString turns a null row value into "", which never equals
							// the non-blank choice.
							if (e.ColumnValue.ToString() == Convert.ToString(mrSpecial.getRowValue(i, 0)))  
							{
								mrSpecial.setRowValue(i, 0, "");
								ErrorLogger.ShowTip("Sorry, duplicate campaign titles are not allowed.", mrSpecial);
							}
						}
					}
				}
			}
			RaiseValueChanged();
		}
		/// <summary>
		/// The stockcode
		/// </summary>
		internal string StockCode
		{
			get 
			{
				return this.Stock_Code;
			}
			set
			{
				Stock_Code = value;
				// Each assignment reloads the grid from the ledger for the new code.
				this.mrSpecial.DataSource = ControlLedger.getSpecialPrices(Stock_Code);
			}
		}

		// ---------------------------------------------------------------------------------------------------

		internal void FillQueryHandlers(List<QueryHandler> qhs)
		{
			// Label the "hidden" headers
			EventClasses.ColumnHeader[] hiddenHeaders = new EventClasses.ColumnHeader[]{
															new EventClasses.ColumnHeader("", FieldType.VARCHAR, Stock_Code),
															new EventClasses.ColumnHeader("CompanyRecNo", FieldType.GUID_FIELD, DatabaseHandlers.CompanyCode)
														};
			hiddenHeaders[0].DataFieldName = "StockCode";
			// The hidden headers are assigned before FillInsertHandlers runs on the next line.
			mrSpecial.HiddenHeaders = hiddenHeaders;

			mrSpecial.FillInsertHandlers(qhs, true);

			// Always add a Delete query to the end to (delete all existing special prices for that stock code)...
			QueryHandler Qhandler = new QueryHandler("Camp_Stock", QueryType.DELETE);
			// The company filter and the stock filter are joined with AND, so only this company's
			// rows for this stock match.
			Qhandler.AddWhereClause(Relation.NONE, Brackets.NONE, "CompanyRecNo", Condition.EQUALS, DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.GUID_FIELD);
			Qhandler.AddWhereClause(Relation.AND, Brackets.NONE, "Stock", Condition.EQUALS, Stock_Code, Brackets.NONE, FieldType.VARCHAR);
			// The delete goes into the list after the grid's handlers and before the row inserts
			// added below.
			qhs.Add(Qhandler);

			// Then loop through all the rows adding a new insert handler for each of them...
			for (int RowIndex = 0; RowIndex < mrSpecial.RowCount; RowIndex ++)
			{
				object Camp = mrSpecial.getRowValue(RowIndex, 0);		// Campaign code pulled from the dropdown
				if (Camp != null)  
				{
					// Rows with a null or whitespace-only campaign produce no insert.
					if (Camp.ToString().Trim() != "")  
					{
						Qhandler = new QueryHandler("Camp_Stock", QueryType.INSERT);
						Qhandler.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.GUID_FIELD);
						Qhandler.AddParameter("Campaign", Camp, FieldType.VARCHAR);
						Qhandler.AddParameter("Stock", Stock_Code, FieldType.VARCHAR);
						qhs.Add(Qhandler);
					}
				}
			}
		}

		// ---------------------------------------------------------------------------------------------------

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container is null when the designer added no components to it.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			EventClasses.ColumnHeader ColumnHeader1 = new EventClasses.ColumnHeader();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stock_SpecialPrices));
			EventClasses.ColumnHeader ColumnHeader2 = new EventClasses.ColumnHeader();
			this.mrSpecial = new Library.TreeRecorder();
			this.SuspendLayout();
			// 
			// mrSpecial
			// 
			this.mrSpecial.AnchorPoint = new System.Drawing.Point(0, 0);
			this.mrSpecial.BackColor = System.Drawing.Color.Transparent;
			this.mrSpecial.CancelButtonVisible = false;
			this.mrSpecial.CanHandleQuery = true;
			ColumnHeader1.AutoSearchFields = null;
			ColumnHeader1.Compulsory = false;
			ColumnHeader1.DataFieldName = "Title";
			ColumnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;
			ColumnHeader1.DateDefault = "01/01/1900 00:00:00";
			ColumnHeader1.DecimalPlaces = 2;
			ColumnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			ColumnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
			ColumnHeader1.Editor = EventClasses.EditControl.DROPDOWN;
			ColumnHeader1.Enabled = true;
			ColumnHeader1.File_Filter = "*";
			ColumnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OPENFILE;
			ColumnHeader1.FinderType = EventClasses.FinderPadType.ACCURATE;
			ColumnHeader1.HasDecimalPlaces = false;
			ColumnHeader1.Lookup_CanCreate = false;
			ColumnHeader1.Lookup_CodeFieldName = "";
			ColumnHeader1.Lookup_DescriptionFieldName = "";
			ColumnHeader1.Lookup_Filter = "";
			ColumnHeader1.Lookup_OtherFieldNames = null;
			ColumnHeader1.Lookup_TableName = "";
			ColumnHeader1.MaximumLength = 50;
			ColumnHeader1.NumericDefault = 0D;
			ColumnHeader1.NumericMaximum = 9999999999L;
			ColumnHeader1.NumericMinimum = 0L;
			ColumnHeader1.SelectedIndex = -1;
			ColumnHeader1.TabStop = true;
			ColumnHeader1.Text = "Campaign (Promotion) Title";
			ColumnHeader1.TextAlignment = EventClasses.Alignment.LEFT;
			ColumnHeader1.TextColor = System.Drawing.Color.Maroon;
			ColumnHeader1.TextDefault = "";
			ColumnHeader1.TextFont = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			ColumnHeader1.UseInDeleteHandler = true;
			ColumnHeader1.Visible = true;
			ColumnHeader1.Width = 295;
			ColumnHeader2.AutoSearchFields = null;
			ColumnHeader2.Compulsory = false;
			ColumnHeader2.DataFieldName = "Discount";
			ColumnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.VARCHAR;
			ColumnHeader2.DateDefault = "01/01/1900 00:00:00";
			ColumnHeader2.DecimalPlaces = 2;
			ColumnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			ColumnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
			ColumnHeader2.Editor = EventClasses.EditControl.ROUNDED;
			ColumnHeader2.Enabled = true;
			ColumnHeader2.File_Filter = "*";
			ColumnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OPENFILE;
			ColumnHeader2.FinderType = EventClasses.FinderPadType.ACCURATE;
			ColumnHeader2.HasDecimalPlaces = true;
			ColumnHeader2.Lookup_CanCreate = false;
			ColumnHeader2.Lookup_CodeFieldName = "";
			ColumnHeader2.Lookup_DescriptionFieldName = "";
			ColumnHeader2.Lookup_Filter = "";
			ColumnHeader2.Lookup_OtherFieldNames = null;
			ColumnHeader2.Lookup_TableName = "";
			ColumnHeader2.MaximumLength = 50;
			ColumnHeader2.NumericDefault = 0D;
			ColumnHeader2.NumericMaximum = 9999999999L;
			ColumnHeader2.NumericMinimum = 0L;
			ColumnHeader2.SelectedIndex = -1;
			ColumnHeader2.TabStop = true;
			ColumnHeader2.Text = "Price Amount";
			ColumnHeader2.TextAlignment = EventClasses.Alignment.LEFT;
			ColumnHeader2.TextColor = System.Drawing.Color.Maroon;
			ColumnHeader2.TextDefault = "";
			ColumnHeader2.TextFont = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			ColumnHeader2.UseInDeleteHandler = true;
			ColumnHeader2.Visible = true;
			ColumnHeader2.Width = 157;
			this.mrSpecial.ColumnHeaders = new EventClasses.ColumnHeader[] {
        ColumnHeader1,
        ColumnHeader2};
			this.mrSpecial.ColumnsVisible = true;
			this.mrSpecial.Cursor = System.Windows.Forms.Cursors.Default;
			this.mrSpecial.DataSource = null;
			this.mrSpecial.DataTable = "Special_Disc";
			this.mrSpecial.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mrSpecial.DragDropEnabled = false;
			this.mrSpecial.DragDropFreely = false;
			this.mrSpecial.EnableRowDelete = true;
			this.mrSpecial.EnableRowInsert = true;
			this.mrSpecial.FooterHeight = 0;
			this.mrSpecial.FooterVisible = false;
			this.mrSpecial.HeaderHeight = 22;
			this.mrSpecial.HiddenHeaders = new EventClasses.ColumnHeader[0];
			this.mrSpecial.HorizontalScrollVisible = true;
			this.mrSpecial.Location = new System.Drawing.Point(0, 0);
			this.mrSpecial.MinimumHeight = 0;
			this.mrSpecial.Name = "mrSpecial";
			this.mrSpecial.ParentGrandGrandKey = null;
			this.mrSpecial.ParentGrandKey = null;
			this.mrSpecial.ParentKey = null;
			this.mrSpecial.PrimaryKey = "";
			this.mrSpecial.RowCount = 0;
			this.mrSpecial.RowHeight = 20;
			this.mrSpecial.SecondaryKey = "";
			this.mrSpecial.Size = new System.Drawing.Size(793, 588);
			this.mrSpecial.TabIndex = 3;
			this.mrSpecial.Title = "Special Prices";
			this.mrSpecial.TitleBarVisible = true;
			this.mrSpecial.UseLineEditor = false;
			this.mrSpecial.VerticalScrollVisible = true;
			// 
			// Stock_SpecialPrices
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.mrSpecial);
			this.Name = "Stock_SpecialPrices";
			this.Size = new System.Drawing.Size(793, 588);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
