/*
 * Edits the field list of a query in two parts: a grid (mrFields) of field-name and alias rows for
 * direct fields, and a flow panel of sub-query tiles. The panel's first control is the designer's
 * queryAdd tile, flagged ForAddingOnly; every tile loop skips it and ClearQueries keeps it at
 * index 0. Setting SourceTables hands the table list to each tile and reloads the field-name
 * dropdown of the grid's first column. State travels as a semicolon-separated Fields_Direct string
 * or as ValueXML, and each sub-query add, delete or reload raises SubQueryChanged.
 */
#region Using directives

using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;


using System.Windows.Forms;
using System.Drawing;
using Utilities;
using Library;



#endregion

namespace NortaLor
{
	/// <summary>
	/// This user control provides interface for Query Manager to define the fields to be returned by the main query. It
	/// provides two options:
	/// 1. The select fields tab represents the fields part of the query itself.
	/// 2. The subquery fileds represent dependant queires such as the value of a field dependant upon the parameters
	///    of the outer query. The SubQuerys are based upon the source tables definition as defined by the query manager.
	/// </summary>
	public partial class DataManager_Fields : System.Windows.Forms.UserControl
	{
		#region Variables

		/// <summary>
		/// The same list instance is handed to every tile by getSubQueryTablet and
		/// SetSubQueryTables, so clearing it in place also clears theirs.
		/// </summary>
		private List<string> srcTables = new List<string>();
		private DM_QueryTypes _QueryType = DM_QueryTypes.SimpleQuery;
		Database.DatabaseHandlers db = new Database.DatabaseHandlers();
		/// <summary>
		/// Field names for the grid dropdown, held in column 0 of Tables[0]; stays null until
		/// SetupTableFields runs with at least one table.
		/// </summary>
		private DataSet dsFields;

		private bool _ignoreOpn = false;

		#endregion  // Variables

		#region Construction

		/// <summary>
		/// Default constructor.
		/// </summary>
		public DataManager_Fields()
		{
			InitializeComponent();

			// The designer tile reports a new sub-query through this event, with the SQL in the
			// Text of its argument.
			queryAdd.SubQueryAdded += new EventHandler<EventClasses.Tupple>(queryAdd_SubQueryAdded);
			flowLayoutPanel1.Click += new EventHandler(flowLayoutPanel1_Click);
		}

		#endregion   // Construction

		#region Events

		public event EventHandler SubQueryChanged;  

		#endregion  // Events

		#region Windows Events

		void flowLayoutPanel1_Click(object sender, EventArgs e)
		{
            bool x = 	ultraTabControl1.Focus();
		}

		#endregion  // Windows Events

		#region Control Events

		/// <summary>
		/// The SQL gets the first free alias before its tile is added, so the event is raised only
		/// once the tile is in the panel.
		/// </summary>
		void queryAdd_SubQueryAdded(object sender, EventClasses.Tupple e)
		{
			AddSubQueryField(e.Text);
			RaiseSubQueryChanged();
		}

		#endregion  // Control Events

		#region Routines

		private void AddSubQueryField(string sql)
		{
			var aliasName = getNextAliasName();
			AddSubQueryField(sql, aliasName);
		}

		private void AddSubQueryField(string sql, string aliasName)
		{
			var d = getSubQueryTablet();
			// The caption is the alias followed by "_Value".
			d.Caption = aliasName + "_Value";
			d.AliasName = aliasName;
			d.SetQueryString(sql);
			flowLayoutPanel1.Controls.Add(d);
		}

		/// <summary>
		/// Tries getAlphaCode(0), getAlphaCode(1) and so on, and returns the first code whose
		/// lower-case form is not among the existing aliases; the comparison ignores case, but the
		/// code is returned in getAlphaCode's own casing.
		/// </summary>
		private string getNextAliasName()
		{
			var items = SubQueryAliases; int i = 0;
			while (true) { string n = SharedRoutines.getAlphaCode(i);
				if (items.IndexOf(n.ToLowerInvariant()) < 0) return n;
				i++;
			}
		}

		private List<string> SubQueryAliases
		{
			get
			{
				var t = new List<string>();
				// The cast expects every control in the panel to be a DataManager_SubQuery.
				foreach (DataManager_SubQuery c in flowLayoutPanel1.Controls)
				{	if (c.ForAddingOnly) continue;
					t.Add(c.AliasName.ToLowerInvariant().Trim());
				}
				return t;
			}
		}


		/// <summary>
		/// ExecuteQuery hides the whole tab control, after which SubQueryExpressions and
		/// FieldAliased_Subquery return empty results; AggregateQuery hides only the
		/// selected-fields tab, and any other value leaves tab visibility as it was.
		/// </summary>
		internal DM_QueryTypes QueryType
		{
			get { return _QueryType; }
			set
			{
				_QueryType = value;
				ultraTabControl1.Visible = (_QueryType != DM_QueryTypes.ExecuteQuery);
				if (ultraTabControl1.Visible)
				{
					switch (_QueryType)
					{
						case DM_QueryTypes.SimpleQuery:
							ultraTabControl1.Tabs[0].Visible = true;
							ultraTabControl1.Tabs[1].Visible = true;
							break;
						case DM_QueryTypes.AggregateQuery:
							ultraTabControl1.Tabs[0].Visible = false;
							ultraTabControl1.Tabs[1].Visible = true;
							break;
					}
				}

			}
		}
			

		public List<string> SourceTables
		{
			get { return srcTables; }
			set
			{
				// A null value empties the shared list in place and does not reload the dropdown.
				if (value == null) { srcTables.Clear(); return; }
				List<string> mt = new List<string>();
				// Entries containing a dot are left out of the old list before the comparison; if
				// the items match, nothing changes and the old list instance stays in use.
				foreach (string s in srcTables) if (s.IndexOf('.') < 0) mt.Add(s);

				if (!Library.Criteria_SubQuery.ContainsSameItems(mt, value))
				{
					// Table names have been changed.
					srcTables = value; 
					SetSubQueryTables();
					SetupTableFields();
				}
			}
		}

	


		private void SetSubQueryTables()
		{
			foreach (DataManager_SubQuery d in flowLayoutPanel1.Controls) d.SourceTables = srcTables;
		}

		private void SetupTableFields()
		{
			// Update the sql Fields list.
			if (srcTables != null)
			{	if (srcTables.Count > 0)
				{	
					dsFields = null;
					// With one table the names come straight from getFieldNames; with several,
					// each table is fetched and merged in list order.
					if (srcTables.Count == 1) dsFields = db.getFieldNames(srcTables[0], false, true);
					else foreach (string s in srcTables)
						{
							DataSet ds;
							// A dotted entry gets no lookup; it becomes a one-row table whose
							// field and alias are the entry itself, with type "string".
							if (s.IndexOf('.') >= 0)
							{
								ds = new DataSet();
								DataTable table = ds.Tables.Add();
								DataColumn c0 = table.Columns.Add("Fields");
								DataColumn c1 = table.Columns.Add("Alias");
								DataColumn c2 = table.Columns.Add("Type");
								DataRow r = table.Rows.Add(s, s, "string");
							}
							else ds = db.getFieldNames(s, true, true);
							// The first dataset received becomes dsFields, and each later one is
							// merged into its Tables[0].
							if ((dsFields == null) || (dsFields.Tables.Count == 0)) dsFields = ds;
								else dsFields.Tables[0].Merge(ds.Tables[0]);
						}
					mrFields.setDropdownValues(0, dsFields);
				}
			}
		}

		/// <summary>
		/// The getter returns an empty list while the tab control is hidden; the setter rebuilds
		/// the tiles without assigning aliases and raises SubQueryChanged even when given null.
		/// </summary>
		public List<string> SubQueryExpressions
		{
			get
			{
				var items = new List<string>();
				if (ultraTabControl1.Visible)
				{
					foreach (DataManager_SubQuery c in flowLayoutPanel1.Controls)
					{
						if (c.ForAddingOnly) continue;
						items.Add(c.SubQueryExpression);
					}
				}
				return items;
			}
			set
			{
				ClearQueries();
				if (value != null)
				{
					foreach (string s in value)
					{
						DataManager_SubQuery c = getSubQueryTablet();
						c.SubQueryExpression = s;
						flowLayoutPanel1.Controls.Add(c);
					}
				}
				RaiseSubQueryChanged();
			}
		}

		private DataManager_SubQuery getSubQueryTablet()
		{
			// Handlers are wired here, but the caller still has to add the tile to the panel.
			var d = new DataManager_SubQuery() { SourceTables = srcTables, ForAddingOnly = false };
			d.SelectionChanged += new EventHandler(d_SelectionChanged);
			d.AggregateRequested += new EventHandler(d_AggregateRequested);
			d.AggregateEditing += new EventHandler(d_AggregateEditing);
			d.SubQueryDeleting += new EventHandler(d_SubQueryDeleting);
			return d;
		}


		void d_SubQueryDeleting(object sender, System.EventArgs e)
		{
			try
			{
				DataManager_SubQuery d = (DataManager_SubQuery)sender;
				// The tile is removed and disposed only once the user confirms; any exception is
				// passed to HandleError rather than thrown.
				if (ErrorLogger.ConfirmTrue(string.Format("You are about to delete the subquery:\r\n\r\n{0}\r\n\r\nProceed?", d.QueryString_Aliased)))
				{
					flowLayoutPanel1.Controls.Remove(d);
					d.Dispose();

					RaiseSubQueryChanged();
				}
			}
			catch (Exception ex)
			{
				Commons.CommonRoutines.HandleError(ex, false);
			}
		}


		/// <summary>
		/// The dialog opens with the tile's unaliased query, and the tile goes into Tag so that
		/// d2_AggregateFinished can write the edited result back; SubQueryChanged is not raised
		/// here.
		/// </summary>
		void d_AggregateEditing(object sender, EventArgs e)
		{
			DataManager_SubQuery d = (DataManager_SubQuery)sender;
			DataManager_AggregateQuery dm = new DataManager_AggregateQuery();
			dm.FieldNames = this.OperationalFields.ToArray();
			dm.AggregateFinished += new EventHandler(d2_AggregateFinished);
			dm.Value = d.QueryString_UnAliased;
			dm.Tag = d;

			DialogResult dr = 
				SharedDialogs.displayPopupModal("Aggregate queries...", dm, null, new Size(378, 284), 
					false, true, false, false);
		}

		/// <summary>
		/// The result will be a fusion of data fields and the aggregation ones.
		/// </summary>
		private List<string> OperationalFields
		{
			// Names of non-aggregate sub-query fields come first, then any dropdown field names
			// not already present, matched as exact, case-sensitive strings.
			get
			{
				var items = this.FieldNames_Subquery;
				if (this.dsFields != null)
				{
					if (this.dsFields.Tables.Count > 0)
					{
						foreach (DataRow r in this.dsFields.Tables[0].Rows)
						{
							if(!items.Contains(r[0].ToString())) items.Add(r[0].ToString());
						}
					}
				}
				return items;
			}
		}

		void d2_AggregateFinished(object sender, EventArgs e)
		{
			DataManager_AggregateQuery d = (DataManager_AggregateQuery)sender;
			DataManager_SubQuery d1 = (DataManager_SubQuery)d.Tag;
			if(d1 != null) d1.SubQueryExpression = d.Value;
		}

		/// <summary>
		/// Unlike editing, a finished new aggregate becomes a new tile with the next free alias.
		/// </summary>
		void d_AggregateRequested(object sender, EventArgs e)
		{
			DataManager_AggregateQuery d = new DataManager_AggregateQuery();
			d.FieldNames = this.OperationalFields.ToArray();
			d.AggregateFinished += new EventHandler(d_AggregateFinished);

			DialogResult dr = 
				SharedDialogs.displayPopupModal("Aggregate queries...", d, null, new Size(378, 284), 
					false, true, false, false);
		}

		void d_AggregateFinished(object sender, EventArgs e)
		{
			DataManager_AggregateQuery d = (DataManager_AggregateQuery)sender;
			AddSubQueryField(d.Value);
			RaiseSubQueryChanged();
		}

		void d_SelectionChanged(object sender, EventArgs e)
		{
		}


		private void RaiseSubQueryChanged()
		{
			if (SubQueryChanged != null) SubQueryChanged.Invoke(this, EventArgs.Empty);
		}


		private void ClearQueries()
		{
			// Index 0 holds the queryAdd tile, which the designer adds first, so removal always
			// starts at index 1.
			while (flowLayoutPanel1.Controls.Count > 1)
			{
				Control c = flowLayoutPanel1.Controls[1];
				flowLayoutPanel1.Controls.RemoveAt(1);
				c.Dispose();
			}
		}

		/// <summary>
		/// Only rows with a non-blank name are written; e.g. rows ("ID", "") and ("Name", "N") give
		/// "ID;Name as [N]".
		/// </summary>
		internal string Fields_Direct
		{
			get
			{
				string s = "";
				for (int i = 0; i < mrFields.RowCount; i++)
				{
					object value = mrFields.getRowValue(i, 0);
					if (value != null)
					{
						if (value.ToString().Trim() != "")
						{
							// The separator goes in only before the second and later entries.
							if (s != "") s += ";"; s += value.ToString();
							value = mrFields.getRowValue(i, 1);
							if (value != null) if (value.ToString().Trim() != "") s += string.Format(" as [{0}]", value);
						}
					}
				}
				return s;
			}
			set
			{
				mrFields.ClearRows();
				if (!string.IsNullOrEmpty(value))
				{
					foreach (string entry in value.Split(';'))
					{
						if (entry.Trim() != "")
						{
							// Splitting "Name as [N]" on " as [" and "]" gives {"Name", "N"}, and
							// "ID" gives {"ID"}, so the setter reads back what the getter writes.
							string[] pair = entry.Split(new string[] { " as [", "]" }, StringSplitOptions.RemoveEmptyEntries);
							int i = mrFields.AddRow(pair);
						}
					}
				}
			}
		}

		public string FieldAliased_Subquery
		{
			get
			{
				string r = "";
				if (ultraTabControl1.Visible)
				{
					foreach (DataManager_SubQuery c in flowLayoutPanel1.Controls)
					{
						if (c.ForAddingOnly) continue;
						if (!string.IsNullOrEmpty(r)) r += ";";
						r += c.FieldName_SQL;
					}
				}
				return r;
			}
		}


		/// <summary>
		/// Unlike the other sub-query getters, this one ignores tab visibility; aggregate tiles are
		/// left out.
		/// </summary>
		public List<string> FieldNames_Subquery
		{
			get
			{
				var items = new List<string>();
				foreach (DataManager_SubQuery c in flowLayoutPanel1.Controls)
				{
					if (c.ForAddingOnly) continue;
					if (!c.IsAggregate) items.Add(c.FieldName);
				}
				return items;
			}
		}

		public List<string> Value
		{
			get
			{
				// E.g. "ID;Name as [N]" gives ["ID", "Name as [N]"]; blank entries are dropped.
				string[] flds0 = this.Fields_Direct.Split(';');
				List<string> flds = new List<string>();
				for (int i = 0; i < flds0.Length; i++)
				{
					if(flds0[i].Trim() != "") flds.Add(flds0[i]);
				}
				return flds;
			}
		}

		public string ValueXML
		{
			get
			{
				// The output has no root element; the setter wraps it in FIELDS before parsing.
				string xml = string.Format("<FIELD_PACK>{0}</FIELD_PACK>", SharedRoutines.HTMLEncode(Fields_Direct));
				foreach (DataManager_SubQuery c in flowLayoutPanel1.Controls)
				{
					if (c.ForAddingOnly) continue;
					xml += c.ValueXML;
				}
				return xml;
			}
			set
			{
				try
				{
					System.Xml.XmlDocument xmlD = new System.Xml.XmlDocument();
					xmlD.LoadXml("<FIELDS>" + value + "</FIELDS>");
					System.Xml.XmlNode node0 = xmlD.DocumentElement.SelectSingleNode("FIELD_PACK");
					// An empty FIELD_PACK sets no direct fields; any exception, such as a missing
					// FIELD_PACK or bad XML, is caught and ignored, so changes already made stay.
					Fields_Direct = (node0.ChildNodes.Count > 0) ? node0.ChildNodes[0].Value : "";
					this.ClearQueries();
					foreach (System.Xml.XmlNode n in xmlD.DocumentElement.SelectNodes("SUB_QUERY"))
					{
						DataManager_SubQuery c = getSubQueryTablet();
						c.ValueXML = n.OuterXml;
						// Aliases are filled in as tiles are added, so each new one is unique
						// among those before it.
						if (c.AliasName.Trim() == "") c.AliasName = this.getNextAliasName();
						flowLayoutPanel1.Controls.Add(c);
					}
					RaiseSubQueryChanged();
				}
				catch (Exception) { }
				_ignoreOpn = false;
			}
		}


		#endregion  // Properties


        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
