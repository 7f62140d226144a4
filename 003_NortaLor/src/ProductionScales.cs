/*
 * Edits a vendor's production scales as three nested grids. The top grid holds the scale rows.
 * Expanding a scale row opens its print-charge types, and expanding a charge type opens its
 * page-extent cost rows. Setting VendorCode loads the scales. Adding or removing a scale writes to
 * the database at once through prod. Edits to existing scales and to opened cost rows are only
 * gathered as query handlers by FillUpdateHandlers. AcctCode is read by every handler, so
 * VendorCode must be set before rows are added, removed or expanded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Library;
using Utilities;
using Database;
using FocusFAPInterfaces;
using EventClasses;
using Infragistics.Win;
using System.Collections.Generic;

namespace NortaLor
{
	public class ProductionScales : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Top-level grid created in InitializeComponent with seven columns; the last, at index 6,
		/// is the hidden "Increment Extent By" column.
		/// </summary>
		private Library.TreeRecorder mrScales;

		// variables
		private bool _modified;

		// components
		private System.ComponentModel.IContainer components;
		Utilities.Production prod = new Utilities.Production();
		/// <summary>
		/// Vendor account code used in every query and hidden header; stays empty until VendorCode
		/// is set.
		/// </summary>
		string AcctCode = "";
		
        /// <summary>
        /// InitializeComponent must run first because it creates mrScales. The calls below fill
        /// dropdown columns 0 to 5 by their position.
        /// </summary>
        public ProductionScales()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Add any constructor code after InitializeComponent call
			//
			mrScales.PopulateDropDownValues(0, prod.getPaperTypes());
			mrScales.PopulateDropDownValues(1, prod.getPaperSizes());
			mrScales.PopulateDropDownValues(2, prod.getTextColors());
			mrScales.PopulateDropDownValues(3, prod.getBindingTypes());
			mrScales.PopulateDropDownValues(4, prod.getPressTypes());
			mrScales.PopulateDropDownValues(5, prod.getCoverTypes());

			// Hiding the control closes any floating editor windows opened from the grid.
			this.VisibleChanged +=new EventHandler(ProductionScales_VisibleChanged);

			mrScales.GetLineEditor += new System.EventHandler<EventClasses.LineExpand_Event>(mrScales_GetLineEditor);
			mrScales.AfterNewLineAdded += new System.EventHandler<EventClasses.LineAdded_Event>(mrScales_AfterNewLineAdded);
			mrScales.LineRemoving += new System.EventHandler<EventClasses.RecLine_CancelEvent>(mrScales_LineRemoving);

            mrScales.CellValueChanged += new System.EventHandler(mrScales_CellValueChanged);
		}

        private void mrScales_CellValueChanged(object sender, EventArgs e)
        {
            // Any cell edit sets the flag; callers read and reset it through IsModified.
            _modified = true;
        }

        #region Event Handlers
		/// <summary>
		/// Cancelling the prompt vetoes the removal. Otherwise the row goes only if the database
		/// delete returns true, so a failed delete keeps the row on screen.
		/// </summary>
		private void mrScales_LineRemoving(object sender, EventClasses.RecLine_CancelEvent e)
		{
			// before deleting, ask the user to confirm
			if (ErrorLogger.Confirm("This vendor scale and all its costs will be deleted from the database.\r\n Proceed?") == DialogResult.Cancel)
			{
				e.Cancel = true;
				return;
			}
			e.Cancel = !prod.DeleteProductionScale(AcctCode, e.RowKey);
		}

		/// <summary>
		/// Reserves the next scale reference number and inserts a matching scale record straight
		/// away.
		/// </summary>
		private void mrScales_AfterNewLineAdded(object sender, LineAdded_Event e)
		{
			// get the next scale ID
			long newScaleID = Utilities.SharedRoutines.getNextReference(ReferenceTypes.PRODUCTION_VENDORSCALE, true);

			bool ok = prod.InsertProductionScale(AcctCode, newScaleID);

			// The new ID becomes the row key. Later UPDATE handlers and child editors use this key
			// as the ScaleID.
			e.OriginatorKey = newScaleID;
		}

		private void ProductionScales_VisibleChanged(object sender, EventArgs e)
		{
			mrScales.CloseEditorWindows();
		}

		private void mrScales_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
		{
			// Passes the scale's hidden column 6 value so that every charge-type row starts with
			// it.
			e.Editor = getPrintChargeTypes(e.RowKey, Convert.ToInt32(mrScales.getRowValue(e.RowIndex, 6)));
		}

		/// <summary>
		/// Returns null, after showing a tip, when there are no print-charge types. Each data row
		/// supplies its key from field 0 and its display text from field 1.
		/// </summary>
		private MultipleRecorder getPrintChargeTypes(object rowKey, int incExtentBy)
		{
			DataSet ds = prod.getPrintChargeTypes();
			if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				ErrorLogger.ShowTip("No types of print charges specified", this);
				return null;
			}

            EventClasses.MultipleRecorder mr = new EventClasses.MultipleRecorder();

            EventClasses.ColumnHeader[] headers = new EventClasses.ColumnHeader[]
			{
                new EventClasses.ColumnHeader("Types of Print Charges", EditControl.TEXT_BOX_READONLY, 150),
                new EventClasses.ColumnHeader("Increment Extent By", EditControl.NUMERIC_TEXT_BOX, 150)
			};

			mr.TitleBarVisible = false;
			mr.FooterVisible = false;
			mr.ColumnsVisible = true;
			mr.EnableRowDelete = false;
			mr.EnableRowInsert = false;
			mr.UseLineEditor = true;
			mr.ColumnHeaders = headers;
			string[] values = new string[2];
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				values[0] = dr[1].ToString();
				values[1] = incExtentBy.ToString();
				mr.AddRow(values, dr[0].ToString());
			}
			// One extra row height covers the header. For example, three charge types with a row
			// height of 20 give 80 pixels.
			mr.Height = (ds.Tables[0].Rows.Count + 1) * mr.RowHeight;
			mr.VerticalScrollVisible = false;
			mr.HorizontalScrollVisible = false;

			mr.ParentKey = rowKey;
			mr.GetLineEditor += new System.EventHandler<EventClasses.LineExpand_Event>(mr_GetLineEditor);
			mr.LineValidating += new System.EventHandler<EventClasses.RecLine_CancelEvent>(mr_LineValidating);
			// Expanding a row runs the same handler as validating, so an edit to column 1 is also
			// applied on expansion.
			mr.LineExpanding += new System.EventHandler<EventClasses.RecLine_CancelEvent>(mr_LineValidating);

			return mr;
		}

		/// <summary>
		/// Only column 1 is handled. The increment is stored per scale, keyed by the editor's
		/// ParentKey. The new value is saved at once and copied to every other charge-type row.
		/// Each open cost editor gets it as its page-extent default, and its row at index RowCount
		/// gets it in column 0.
		/// </summary>
		private void mr_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
		{
			if (e.ColumnIndex == 1)
			{
				object newValue = e.ColumnValue;
				EventClasses.MultipleRecorder mr = (MultipleRecorder)sender;
				prod.UpdateExtentIncrement(AcctCode, mr.ParentKey, newValue);

				for (int i = 0; i < mr.RowCount; i++)
				{
					if (i != e.RowIndex)
						mr.setRowValue(i, 1, newValue);
					EventClasses.MultipleRecorder editor = mr.getRowEditor(i);
					if (editor != null)
					{
						editor.SetColumnDefaultValue(0, newValue);
						editor.setRowValue(editor.RowCount, 0, newValue);
					}
				}
			}
		}

		/// <summary>
		/// Builds the cost grid for one charge type. ParentKey is the charge type and
		/// ParentGrandKey is the scale ID. The hidden headers supply AcctCode, ScaleID, Charge_Type
		/// and CompanyRecNo for every saved row.
		/// </summary>
		private void mr_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
		{
            EventClasses.MultipleRecorder mr = new EventClasses.MultipleRecorder();
			EventClasses.ColumnHeader[] headers = new EventClasses.ColumnHeader[]
			{
                new EventClasses.ColumnHeader("Page Extent", EditControl.NUMERIC_TEXT_BOX, 100),
                new EventClasses.ColumnHeader("Initial Copies", EditControl.NUMERIC_TEXT_BOX, 100),
                new EventClasses.ColumnHeader("Run-on Copies", EditControl.NUMERIC_TEXT_BOX, 100),
                new EventClasses.ColumnHeader("Initial Charge", EditControl.NUMERIC_TEXT_BOX, 100),
                new EventClasses.ColumnHeader("Run-on Charge", EditControl.NUMERIC_TEXT_BOX, 100)
			};

			// Inherit the incremental extent value from the parent line
			headers[0].NumericDefault = Convert.ToInt32(((MultipleRecorder)sender).getRowValue(e.RowIndex, 1));

			// Set database field names and types
			headers[0].DataFieldName = "Page_Extent";
			headers[0].DataFieldType = FieldType.Integer;
			headers[1].DataFieldName = "InitialCopy";
			headers[1].DataFieldType = FieldType.Integer;
			headers[2].DataFieldName = "RunOnCopy";
			headers[2].DataFieldType = FieldType.Integer;
			headers[3].DataFieldName = "InitialCost";
			headers[3].DataFieldType = FieldType.Integer;
			headers[4].DataFieldName = "RunOnCost";
			headers[4].DataFieldType = FieldType.Integer;

			mr.TitleBarVisible = false;
			mr.FooterVisible = false;
			mr.ColumnsVisible = true;
			mr.EnableRowDelete = true;
			mr.EnableRowInsert = true;
			mr.UseLineEditor = false;
			mr.ColumnHeaders = headers;
			// Fixed height of seven rows, with scrolling for the rest.
			mr.Height = 7 * mr.RowHeight;
			mr.VerticalScrollVisible = true;
			mr.HorizontalScrollVisible = true;

			mr.ParentKey = e.RowKey;
			mr.ParentGrandKey = ((MultipleRecorder)sender).ParentKey;
			mr.DataTable = "Prod_ScaleCosts";
			mr.HiddenHeaders = new EventClasses.ColumnHeader[]
			{
				new EventClasses.ColumnHeader("AcctCode", FieldType.String, AcctCode),
				new EventClasses.ColumnHeader("ScaleID", FieldType.Integer, mr.ParentGrandKey),
				new EventClasses.ColumnHeader("Charge_Type", FieldType.String, mr.ParentKey),
				new EventClasses.ColumnHeader("CompanyRecNo", FieldType.Integer, DatabaseHandlers.CompanyCode)
			};
			this.Cursor = Cursors.WaitCursor;
			mr.DataSource = prod.getProductionScaleCosts(AcctCode, Convert.ToInt32(mr.ParentGrandKey), mr.ParentKey.ToString());
			this.Cursor = Cursors.Default;
			mr.AfterNewLineAdded += new System.EventHandler<EventClasses.LineAdded_Event>(mr_AfterNewLineAdded);
			e.Editor = mr;
		}

		/// <summary>
		/// Sets the new row's page extent to the previous row's extent plus the inherited
		/// increment. For example, with an increment of 16, a first row gets 0 + 16 = 16, and a row
		/// after 32 gets 48. Rows after the first also copy the initial and run-on copy counts from
		/// the row above.
		/// </summary>
		private void mr_AfterNewLineAdded(object sender, LineAdded_Event e)
		{
			EventClasses.MultipleRecorder mr = (MultipleRecorder)sender;
			int pageEnd = 0;
			if (e.OriginatorIndex > 0)
				pageEnd = Convert.ToInt32(mr.getRowValue(e.OriginatorIndex-1, 0));
			pageEnd += Convert.ToInt32(mr.getColumnDefaultValue(0));

			mr.setRowValue(e.OriginatorIndex, 0, pageEnd);
			if (e.OriginatorIndex > 0)
			{
				mr.setRowValue(e.OriginatorIndex, 1, mr.getRowValue(e.OriginatorIndex-1, 1));
				mr.setRowValue(e.OriginatorIndex, 2, mr.getRowValue(e.OriginatorIndex-1, 2));
			}
		}
		#endregion

		#region Properties
		public string VendorCode
		{
			set
			{
				// Loads the scales for the new account; child editors opened later read this value
				// too.
				AcctCode = value;
				mrScales.DataSource = prod.getProductionScales(AcctCode);
			}
			get{return this.AcctCode;}
		}
		#endregion

		/// <summary>
		/// Adds one UPDATE per scale row, matched on CompanyRecNo, AcctCode and ScaleID. It then
		/// adds insert handlers for the rows of each open cost editor. The caller runs the list.
		/// </summary>
		public void FillUpdateHandlers(List<QueryHandler> qhs)
		{
			for (int i = 0; i < mrScales.RowCount; i++)
			{
				int key = Convert.ToInt32(mrScales.getRowKey(i));
				QueryHandler qh = new QueryHandler("Prod_Scale", QueryType.UPDATE);
				qh.AddWhereClause(Relation.NONE, Brackets.NONE, "CompanyRecNo", Condition.EQUALS, DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.Integer);
				qh.AddWhereClause(Relation.AND, Brackets.NONE, "AcctCode", Condition.EQUALS, AcctCode, Brackets.NONE, FieldType.String);
				qh.AddWhereClause(Relation.AND, Brackets.NONE, "ScaleID", Condition.EQUALS, key, Brackets.NONE, FieldType.Integer);
				// Stops before the last column, so the hidden increment column, which has no field
				// name, is not written.
				for (int j = 0; j < mrScales.ColumnCount-1; j++)
				{
					object o = mrScales.getRowValue(i, j);
					qh.AddParameter(mrScales.getDataFieldName(j), o, mrScales.getDataFieldType(j));
				}
				qhs.Add(qh);
			}
			List<object> editors = mrScales.getAllEditors();
			if (editors != null && editors.Count > 0)
			{
				foreach (EventClasses.MultipleRecorder editor in editors)
				{
					if (editor != null)
					{
						// The table name is set again before each editor builds its inserts.
						editor.DataTable = "Prod_ScaleCosts";
						editor.FillInsertHandlers(qhs, true);
					}
				}
			}
		}
		public void CloseEditorWindows()
		{
			mrScales.CloseEditorWindows();
		}

		internal bool IsModified
		{
			get { return _modified; }
			set { _modified = value; }
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Column 7 is hidden, defaults to 16 and has a minimum of 1. Rows map to Prod_Scale by
		/// ScaleID.
		/// </summary>
		private void InitializeComponent()
		{
			EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionScales));
			EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
			this.mrScales = new Library.TreeRecorder();
			this.SuspendLayout();
			// 
			// mrScales
			// 
			this.mrScales.BackColor = System.Drawing.Color.Transparent;
			this.mrScales.CancelButtonVisible = false;
			this.mrScales.CanHandleQuery = true;
			columnHeader1.Compulsory = false;
			columnHeader1.DataFieldName = "Paper";
			columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader1.DateDefault = "";
			columnHeader1.DecimalPlaces = 2;
			columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
			columnHeader1.Editor = EventClasses.EditControl.EDITABLECOMBOBOX;
			columnHeader1.Enabled = true;
			columnHeader1.HasDecimalPlaces = false;
			columnHeader1.Lookup_CodeFieldName = "";
			columnHeader1.Lookup_DescriptionFieldName = "";
			columnHeader1.Lookup_Filter = "";
			columnHeader1.Lookup_OtherFieldNames = null;
			columnHeader1.Lookup_TableName = "";
			columnHeader1.MaximumLength = 50;
			columnHeader1.NumericDefault = 0;
			columnHeader1.NumericMaximum = ((long)(999999999));
			columnHeader1.NumericMinimum = ((long)(0));
			columnHeader1.SelectedIndex = -1;
			columnHeader1.Text = "Paper Types";
			columnHeader1.TextAlignment = EventClasses.Alignment.LEFT;
			columnHeader1.TextColor = System.Drawing.Color.Maroon;
			columnHeader1.TextDefault = "";
			columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader1.UseInDeleteHandler = true;
			columnHeader1.Visible = true;
			columnHeader1.Width = 150;
			columnHeader2.Compulsory = false;
			columnHeader2.DataFieldName = "Format";
			columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader2.DateDefault = "";
			columnHeader2.DecimalPlaces = 2;
			columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
			columnHeader2.Editor = EventClasses.EditControl.EDITABLECOMBOBOX;
			columnHeader2.Enabled = true;
			columnHeader2.HasDecimalPlaces = false;
			columnHeader2.Lookup_CodeFieldName = "";
			columnHeader2.Lookup_DescriptionFieldName = "";
			columnHeader2.Lookup_Filter = "";
			columnHeader2.Lookup_OtherFieldNames = null;
			columnHeader2.Lookup_TableName = "";
			columnHeader2.MaximumLength = 50;
			columnHeader2.NumericDefault = 0;
			columnHeader2.NumericMaximum = ((long)(999999999));
			columnHeader2.NumericMinimum = ((long)(0));
			columnHeader2.SelectedIndex = -1;
			columnHeader2.Text = "Paper Sizes";
			columnHeader2.TextAlignment = EventClasses.Alignment.LEFT;
			columnHeader2.TextColor = System.Drawing.Color.Maroon;
			columnHeader2.TextDefault = "";
			columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader2.UseInDeleteHandler = true;
			columnHeader2.Visible = true;
			columnHeader2.Width = 150;
			columnHeader3.Compulsory = false;
			columnHeader3.DataFieldName = "Color";
			columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader3.DateDefault = "";
			columnHeader3.DecimalPlaces = 2;
			columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
			columnHeader3.Editor = EventClasses.EditControl.EDITABLECOMBOBOX;
			columnHeader3.Enabled = true;
			columnHeader3.HasDecimalPlaces = false;
			columnHeader3.Lookup_CodeFieldName = "";
			columnHeader3.Lookup_DescriptionFieldName = "";
			columnHeader3.Lookup_Filter = "";
			columnHeader3.Lookup_OtherFieldNames = null;
			columnHeader3.Lookup_TableName = "";
			columnHeader3.MaximumLength = 50;
			columnHeader3.NumericDefault = 0;
			columnHeader3.NumericMaximum = ((long)(999999999));
			columnHeader3.NumericMinimum = ((long)(0));
			columnHeader3.SelectedIndex = -1;
			columnHeader3.Text = "Text Color";
			columnHeader3.TextAlignment = EventClasses.Alignment.LEFT;
			columnHeader3.TextColor = System.Drawing.Color.Maroon;
			columnHeader3.TextDefault = "";
			columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader3.UseInDeleteHandler = true;
			columnHeader3.Visible = true;
			columnHeader3.Width = 150;
			columnHeader4.Compulsory = false;
			columnHeader4.DataFieldName = "Binding";
			columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader4.DateDefault = "";
			columnHeader4.DecimalPlaces = 2;
			columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
			columnHeader4.Editor = EventClasses.EditControl.EDITABLECOMBOBOX;
			columnHeader4.Enabled = true;
			columnHeader4.HasDecimalPlaces = false;
			columnHeader4.Lookup_CodeFieldName = "";
			columnHeader4.Lookup_DescriptionFieldName = "";
			columnHeader4.Lookup_Filter = "";
			columnHeader4.Lookup_OtherFieldNames = null;
			columnHeader4.Lookup_TableName = "";
			columnHeader4.MaximumLength = 50;
			columnHeader4.NumericDefault = 0;
			columnHeader4.NumericMaximum = ((long)(999999999));
			columnHeader4.NumericMinimum = ((long)(0));
			columnHeader4.SelectedIndex = -1;
			columnHeader4.Text = "Binding Type";
			columnHeader4.TextAlignment = EventClasses.Alignment.LEFT;
			columnHeader4.TextColor = System.Drawing.Color.Maroon;
			columnHeader4.TextDefault = "";
			columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader4.UseInDeleteHandler = true;
			columnHeader4.Visible = true;
			columnHeader4.Width = 150;
			columnHeader5.Compulsory = false;
			columnHeader5.DataFieldName = "Press_Type";
			columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader5.DateDefault = "";
			columnHeader5.DecimalPlaces = 2;
			columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
			columnHeader5.Editor = EventClasses.EditControl.EDITABLECOMBOBOX;
			columnHeader5.Enabled = true;
			columnHeader5.HasDecimalPlaces = false;
			columnHeader5.Lookup_CodeFieldName = "";
			columnHeader5.Lookup_DescriptionFieldName = "";
			columnHeader5.Lookup_Filter = "";
			columnHeader5.Lookup_OtherFieldNames = null;
			columnHeader5.Lookup_TableName = "";
			columnHeader5.MaximumLength = 50;
			columnHeader5.NumericDefault = 0;
			columnHeader5.NumericMaximum = ((long)(999999999));
			columnHeader5.NumericMinimum = ((long)(0));
			columnHeader5.SelectedIndex = -1;
			columnHeader5.Text = "Type of Press";
			columnHeader5.TextAlignment = EventClasses.Alignment.LEFT;
			columnHeader5.TextColor = System.Drawing.Color.Maroon;
			columnHeader5.TextDefault = "";
			columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader5.UseInDeleteHandler = true;
			columnHeader5.Visible = true;
			columnHeader5.Width = 150;
			columnHeader6.Compulsory = false;
			columnHeader6.DataFieldName = "Prod_Form";
			columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader6.DateDefault = "";
			columnHeader6.DecimalPlaces = 2;
			columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader6.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader6.DropdownValues")));
			columnHeader6.Editor = EventClasses.EditControl.EDITABLECOMBOBOX;
			columnHeader6.Enabled = true;
			columnHeader6.HasDecimalPlaces = false;
			columnHeader6.Lookup_CodeFieldName = "";
			columnHeader6.Lookup_DescriptionFieldName = "";
			columnHeader6.Lookup_Filter = "";
			columnHeader6.Lookup_OtherFieldNames = null;
			columnHeader6.Lookup_TableName = "";
			columnHeader6.MaximumLength = 50;
			columnHeader6.NumericDefault = 0;
			columnHeader6.NumericMaximum = ((long)(999999999));
			columnHeader6.NumericMinimum = ((long)(0));
			columnHeader6.SelectedIndex = -1;
			columnHeader6.Text = "Product Form";
			columnHeader6.TextAlignment = EventClasses.Alignment.LEFT;
			columnHeader6.TextColor = System.Drawing.Color.Maroon;
			columnHeader6.TextDefault = "";
			columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader6.UseInDeleteHandler = true;
			columnHeader6.Visible = true;
			columnHeader6.Width = 150;
			columnHeader7.Compulsory = false;
			columnHeader7.DataFieldName = "";
			columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.String;
			columnHeader7.DateDefault = "";
			columnHeader7.DecimalPlaces = 2;
			columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
			columnHeader7.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader7.DropdownValues")));
			columnHeader7.Editor = EventClasses.EditControl.NUMERIC_TEXT_BOX;
			columnHeader7.Enabled = true;
			columnHeader7.HasDecimalPlaces = false;
			columnHeader7.Lookup_CodeFieldName = "";
			columnHeader7.Lookup_DescriptionFieldName = "";
			columnHeader7.Lookup_Filter = "";
			columnHeader7.Lookup_OtherFieldNames = null;
			columnHeader7.Lookup_TableName = "";
			columnHeader7.MaximumLength = 50;
			columnHeader7.NumericDefault = 16;
			columnHeader7.NumericMaximum = ((long)(999999999));
			columnHeader7.NumericMinimum = ((long)(1));
			columnHeader7.SelectedIndex = -1;
			columnHeader7.Text = "Increment Extent By";
			columnHeader7.TextAlignment = EventClasses.Alignment.LEFT;
			columnHeader7.TextColor = System.Drawing.Color.Maroon;
			columnHeader7.TextDefault = "";
			columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader7.UseInDeleteHandler = true;
			columnHeader7.Visible = false;
			columnHeader7.Width = 150;
			this.mrScales.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5,
        columnHeader6,
        columnHeader7};
			this.mrScales.ColumnsVisible = true;
			this.mrScales.Cursor = System.Windows.Forms.Cursors.Default;
			this.mrScales.DataTable = "Prod_Scale";
			this.mrScales.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mrScales.EnableRowDelete = true;
			this.mrScales.EnableRowInsert = true;
			this.mrScales.HeaderHeight = 22;
			this.mrScales.HiddenHeaders = new EventClasses.ColumnHeader[0];
			this.mrScales.HorizontalScrollVisible = true;
			this.mrScales.Location = new System.Drawing.Point(0, 0);
			this.mrScales.MinimumHeight = 0;
			this.mrScales.Name = "mrScales";
			this.mrScales.PrimaryKey = "ScaleID";
			this.mrScales.RowCount = 1;
			this.mrScales.RowHeight = 20;
			this.mrScales.SecondaryKey = "";
			this.mrScales.Size = new System.Drawing.Size(1030, 507);
			this.mrScales.TabIndex = 0;
			this.mrScales.Title = "Vendor Scales";
			this.mrScales.TitleBarVisible = true;
			this.mrScales.UseLineEditor = true;
			this.mrScales.VerticalScrollVisible = true;
			// 
			// ProductionScales
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.mrScales);
			this.Name = "ProductionScales";
			this.Size = new System.Drawing.Size(1030, 507);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
