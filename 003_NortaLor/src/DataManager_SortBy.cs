/*
 * A Windows Forms control with a two-column grid where the user picks field names and sort
 * directions. Setting SourceTables clears the grid and fills the field-name dropdown with fields
 * fetched from the database. The rows can be read back through Value as a comma-separated "field
 * direction" string, or through ValueXML as a SORT_PACK document. ValueXML can also be set to load
 * saved rows, so assign SourceTables first, because setting it clears the rows.
 */
#pragma warning disable 1591

namespace NortaLor
{
    using EventClasses;
	using FocusFAPInterfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Lets the user choose sort fields and their sort directions.
    /// </summary>
    public class DataManager_SortBy : System.Windows.Forms.UserControl
	{
		# region Internal Member Variables

		/// <summary>
		/// Column 0 holds the field name and column 1 holds the sort direction.
		/// </summary>
		private Library.TreeRecorder mrFields;
		private List<string> srcTables = new List<string>();
		private Database.DatabaseHandlers db = new Database.DatabaseHandlers();

		# endregion

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public DataManager_SortBy()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public List<string> SourceTables
		{
			get { return srcTables; }
			set 
			{ 
				srcTables = value;
				this.SetupTableFields();
			}
        }

		private void SetupTableFields()
		{
			this.mrFields.ClearRows();
			if (srcTables != null)
			{
				if (srcTables.Count > 0)
				{
					DataSet sets = null;
					// A single table is queried with its first flag false. When there are several
					// tables, each is queried with that flag true.
					if (srcTables.Count == 1)
						sets = db.getFieldNames(srcTables[0], false, true);
					else
					{
						foreach (string table in srcTables)
						{
							DataSet ds;
							// A name containing a dot, such as "Orders.Date", is not looked up in
							// the database. It becomes a one-row table whose Fields and Alias are
							// that name and whose Type is "string".
							if (table.IndexOf('.') >= 0)
							{
								ds = new DataSet();
								DataTable tab = ds.Tables.Add();
								DataColumn col1 = tab.Columns.Add("Fields");
								DataColumn col2 = tab.Columns.Add("Alias");
								DataColumn col3 = tab.Columns.Add("Type");
								tab.Rows.Add(new object[] { table, table, "string" });
							}
							else
								ds = db.getFieldNames(table, true, true);
							// The first result becomes the base, and the first table of each later
							// result is merged into it, so the dropdown lists fields from all the
							// tables.
							if (sets == null || sets.Tables.Count == 0)
								sets = ds;
							else
								sets.Tables[0].Merge(ds.Tables[0]);
						}
					}
					mrFields.setDropdownValues(0, sets);
				}
			}
		}

		/// <summary>
		/// Gets the packed string representation of the sort by fields
		/// </summary>
		public string Value
		{
			get 
			{
				string packed = "";
				for (int rw = 0; rw < this.mrFields.RowCount; rw++)
				{
					string fld = this.mrFields.getRowValue(rw, 0).ToString();
					string val = this.mrFields.getRowValue(rw, 1).ToString();
					// Rows with a blank field are skipped. For example, rows (Name, ASC), (blank,
					// blank) and (Date, DESC) give "Name ASC, Date DESC".
					if (fld.Trim() != "")
					{
						if (packed != "")
							packed += ", ";
						packed += string.Format("{0} {1}", fld, val);
					}
				}
				return packed;
			}
		}

		/// <summary>
		/// Gets/sets the sort fields in XML format.
		/// </summary>
		public string ValueXML
		{
			get
			{
				string packed = "<SORT_PACK>";
				// Unlike Value, this writes every row, including blank ones.
				for (int rw = 0; rw < this.mrFields.RowCount; rw++)
					packed += string.Format("<ITEM direction=\"{1}\">{0}</ITEM>",
						this.mrFields.getRowValue(rw, 0), this.mrFields.getRowValue(rw, 1));
				packed += "</SORT_PACK>";
				return packed;
			}
			set
			{
				try
				{
					XmlDocument doc = new XmlDocument();
					doc.LoadXml(value);
					XmlElement root = doc.DocumentElement;
					// The root name is compared without regard to case, and any other root leaves
					// the grid unchanged.
					if (root.Name.ToUpperInvariant() != "SORT_PACK")
						return;
					this.mrFields.ClearRows();
					foreach (XmlNode node in root.ChildNodes)
						if (node.Name.ToUpperInvariant() == "ITEM")
						{
							// An ITEM without a direction attribute throws. The empty catch then
							// ends the load, and the rows added before it stay in the grid.
							int rw = mrFields.AddRow(new string[] {
								node.InnerText, node.Attributes["direction"].Value});
						}
				}
				catch (Exception) {}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataManager_SortBy));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();

            this.mrFields = new Library.TreeRecorder();
            this.SuspendLayout();
            // 
            // mrFields
            // 
            this.mrFields.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrFields.BackColor = System.Drawing.Color.Transparent;
            this.mrFields.CancelButtonVisible = false;
            this.mrFields.CanHandleQuery = true;

            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.ComboBox;
            columnHeader1.Enabled = true;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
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
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Field Names";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 292;

            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.ComboBox;
            columnHeader2.Enabled = true;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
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
            columnHeader2.SelectedIndex = 0;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Sort Direction";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 100;

            this.mrFields.ColumnHeaders = new EventClasses.ColumnHeader[] {
                    columnHeader1,
                    columnHeader2};
            this.mrFields.ColumnsVisible = true;
            this.mrFields.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrFields.DataTable = null;
            this.mrFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrFields.EnableRowDelete = true;
            this.mrFields.EnableRowInsert = true;
            this.mrFields.FooterHeight = 22;
            this.mrFields.FooterVisible = false;
            this.mrFields.HeaderHeight = 22;
            this.mrFields.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrFields.HorizontalScrollVisible = true;
            this.mrFields.Location = new System.Drawing.Point(0, 0);
            this.mrFields.MinimumHeight = 0;
            this.mrFields.Name = "mrFields";
            this.mrFields.PrimaryKey = "";
            this.mrFields.RowCount = 1;
            this.mrFields.RowHeight = 20;
            this.mrFields.SecondaryKey = "";
            this.mrFields.Size = new System.Drawing.Size(576, 391);
            this.mrFields.TabIndex = 2;
            this.mrFields.Title = "";
            this.mrFields.TitleBarVisible = false;
            this.mrFields.UseLineEditor = false;
            this.mrFields.VerticalScrollVisible = true;
            // 
            // DataManager_SortBy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrFields);
            this.Name = "DataManager_SortBy";
            this.Size = new System.Drawing.Size(576, 391);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
