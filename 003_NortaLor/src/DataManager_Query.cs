/*
 * Hosts a query builder where tables, criteria, fields, sort and group choices are made in docked
 * panes, then either shown as a grid of results or applied as an update or delete against the
 * first selected table. The current query type decides which tab page is shown, whether only one
 * table may be picked, and whether the sort and group panes are open. Whenever the table or
 * subquery choice changes, SetupAllTables passes the same source list to every pane and to the
 * update-field editor. QuerySettings turns the whole state into one ADV_MGR XML string and loads
 * it back, and SaveRecord stores that string through the data handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using Commons;
using EventClasses;
using Library;
using FocusFAPInterfaces;
using Utilities;
using InputPrompt;

namespace NortaLor
{
	internal sealed partial class DataManager_Query : UserControl, Uniformity  
	{
		/// <summary>
		/// Single handler through which every database call in this control goes: lookups,
		/// recordsets, executing updates and deletes, and storing queries.
		/// </summary>
		private DataMgr_Handler db = new DataMgr_Handler();

		private DM_QueryTypes _QueryType;
		private string _caption	= "";
		private string _id = "";
		private string _folder = "";
		private bool _readOnly;
		private bool _saveAs;

		/// <summary>
		/// The designer must build the child controls first, because the handlers below attach to
		/// them.
		/// </summary>
		internal DataManager_Query()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// A subquery change rebuilds the source lists but keeps the criteria, while a table
			// change (next line) clears them first.
			this.dataManager_Fields1.SubQueryChanged	+= new EventHandler(dataManager_Fields1_SubQueryChanged);
			this.dataManager_Tables1.TablesChanged		+= new EventHandler(dataManager_Tables1_TablesChanged);
			this.criteria_Pack1.DropDownDataRequest		+= new EventHandler<EventClasses.Finder_Event>(criteria_Pack1_DropDownDataRequest);
			mrUpdates.DropDownSelected					+= new EventHandler<RecLine_Event>(mrUpdates_DropDownSelected);
		}

		#region Events

		internal event EventHandler QueryTypeChanged;
		internal event EventHandler QueryIDChanged;
		internal event CancelEventHandler QuerySaving;
		internal event EventHandler QuerySaved;

		#endregion

		#region Query Type

		private void dataManager_Fields1_SubQueryChanged(object sender, EventArgs e)
		{
			SetupAllTables(false);
		}

		private void mrUpdates_DropDownSelected(object sender, RecLine_Event e)
		{
			int v0 = e.ColumnIndex;
		}

		internal string FolderID
		{
			get { return _folder; }
			set { _folder = value; }
		}

		public DM_QueryTypes Query_Type
		{
			set
			{
				// Returning early when the type is unchanged keeps the tab, panes and tip from
				// being reapplied, and stops QueryTypeChanged from firing twice.
				if (_QueryType == value) return;

				if (_QueryType == DM_QueryTypes.QueryValues)
				{
					if (value == DM_QueryTypes.UpdateRecords)
					{
						// Only a switch from a select query to an update query seeds the update
						// editor with the selected fields; other switches leave its rows as they
						// are.
						CopySelectFieldsToUpdateFields();
					}
				}

				_QueryType = value;

				// The enum's numeric value is used directly as the tab index, so the enum order
				// must match the tab order: results grid, update-field editor, then the empty
				// third page.
				this.ultraTabControl1.Tabs[(int)_QueryType].Selected	= true;
				this.dataManager_Fields1.QueryType						= this._QueryType;
				// Any type whose numeric value is not zero limits the table picker to one table,
				// since updates and deletes run against FirstTable alone.
				this.dataManager_Tables1.SingleTableOnly				= (uint)_QueryType > 0;

				if (_QueryType == DM_QueryTypes.QueryValues)
				{
					this.ultraDockManager1.ControlPanes["Sort_Fields"].Show();
					this.ultraDockManager1.ControlPanes["Group_Fields"].Show();
				}
				else
				{
					this.ultraDockManager1.ControlPanes["Sort_Fields"].Close();
					this.ultraDockManager1.ControlPanes["Group_Fields"].Close();
					if (_QueryType == DM_QueryTypes.DeleteRecords)
					{
						ErrorLogger.ShowTip("To avoid execution errors, do not use subquery field names within your criteria.", this.criteria_Pack1);
					}
				}

				RaiseQueryTypeChanged();
			}

			get { return this._QueryType; }
		}

		private void CopySelectFieldsToUpdateFields()
		{
			try
			{
				// The alias is the text after " as ", e.g. "Customers as C" gives "C"; with no
				// tables it is empty.
				string _AliasedTable	= dataManager_Tables1.SelectedTables.Count > 0? dataManager_Tables1.SelectedTables[0].Split(new string[] {" as "}, StringSplitOptions.None)[1]: "";
				string[] subFields		= dataManager_Fields1.Fields_Direct.Split(new char[] {Convert.ToChar(";")});

				foreach (string _s1 in subFields)
				{
					// Example: "C.Name as [Full Name]" is cut at " as [" to "C.Name", then split
					// on '.' to {"C","Name"}; the alias matches, so "[Name]" is added. An
					// unqualified "City" becomes "[City]".
					string[] _fe = _s1.Split(new string[]{" as [", "]"}, StringSplitOptions.RemoveEmptyEntries)[0].Split(new char[] {'.'});

					if (_fe.Length != 1)
					{
						if (_fe[0].ToUpperInvariant() != _AliasedTable.ToUpperInvariant()) continue;
					}

					string _Field	= string.Format("[{0}]", _fe.Length == 1? _fe[0]: _fe[1]);

					// Blank entries and names already in column 0 of the editor are skipped, so
					// running this again does not create duplicate rows.
					if ((_s1.Trim() != "")
						&& (!mrUpdates.ValueExists(-1, 0, _Field)))
					{
						int inx = mrUpdates.AddRow(new string[] {_Field,""});
					}
				}
			}
			catch {}
		}

		/// <summary>
		/// Reads and writes the update editor as a list of "field = value" pairs separated by ", ".
		/// </summary>
		private string UpdateFieldsSet
		{
			set
			{
				this.mrUpdates.ClearRows();
				
				if (!string.IsNullOrEmpty(value))
				{
					// Example: "[Name] = 'x', [Qty] = 5" gives rows {"[Name]","'x'"} and
					// {"[Qty]","5"}.
					string[] _splits = value.Split(new string[] {", "}, StringSplitOptions.RemoveEmptyEntries);

					foreach (string _s in _splits)
					{
						string[] _fl = _s.Trim().Split(new string[] {" = "}, StringSplitOptions.RemoveEmptyEntries);
						this.mrUpdates.AddRow(_fl);
					}
				}
			}
			get
			{
				string _Fields = "";

				Database.QueryHandler qh = new Database.QueryHandler(FirstTable, QueryType.UpdateFieldValues);

				for (int ix = 0; ix < mrUpdates.RowCount; ix++)
				{
					if (_Fields != "") _Fields += ", ";

					string _fd	= mrUpdates.getRowValue(ix, 0).ToString().Replace("[","").Replace("]","");
					string _val = mrUpdates.getRowValue(ix, 1).ToString();

					FieldType _ft;
					string _trimmed = _val.Trim();

					// The value's type decides how QueryHandler writes it: a value equal to a
					// source table name counts as a subquery, a bracketed name of an existing
					// column in FirstTable counts as a field reference, and anything else takes
					// the target column's own type.
					if (dataManager_Fields1.SourceTables.Contains(_trimmed))
					{
						_ft = FieldType.SubQuery;
					}
					else if (_trimmed != ""
						&& _trimmed[0] == '['
						&& _trimmed[_trimmed.Length - 1] == ']'
						&& db.DATABASE.FieldExists(this.FirstTable, _trimmed))
					{
						_ft = FieldType._Field;
					}
					else
					{
						_ft = db.DATABASE.getFieldType(this.FirstTable, _fd);
					}

					qh.AddParameter(_fd, _val, _ft);
				}

				// The joined string comes from QueryHandler, not from _Fields, so the ", " built
				// in the loop above is not part of the result.
				_Fields = qh.FieldValuePair;

				return _Fields;
			}
		}

		private string FirstTable
		{
			get 
			{
				// Only the table name before " as " is kept, e.g. "Customers as C" gives
				// "Customers"; it is empty when no table is selected.
				return dataManager_Tables1.SelectedTables.Count == 0? "": dataManager_Tables1.SelectedTables[0].Split(new string[] {" as "}, StringSplitOptions.None)[0];
			}
		}

		private void RaiseQueryTypeChanged()
		{
			if (QueryTypeChanged == null) return;

			QueryTypeChanged(this, EventArgs.Empty);
		}

		#endregion;

		#region Table Selection and Related Events

		/// <summary>
		/// Clearing the lines here, and passing true below, drops criteria that may point at tables
		/// that are no longer selected.
		/// </summary>
		private void dataManager_Tables1_TablesChanged(object sender, EventArgs e)
		{
			this.criteria_Pack1.ClearLines();

			SetupAllTables(true);
		}

		private void SetupAllTables(bool clearCriteria)
		{
			List<string> _Sources = dataManager_Tables1.SelectedTables;

			//Fields should also recognize the elements in the SubFields
			dataManager_Fields1.SourceTables = _Sources;

			// Each subquery entry is "source as alias"; the source part is added to the table list
			// so the other panes can offer its fields.
			string[] _SubFields = dataManager_Fields1.FieldAliased_Subquery.Split(new string[] {";"}, StringSplitOptions.RemoveEmptyEntries);

			foreach (string _s in _SubFields)
			{
				string[] _Table = _s.Split(new string[] {" as "}, StringSplitOptions.RemoveEmptyEntries);
				_Sources.Add(_Table[0]);
			}

			dataManager_Fields1.SourceTables		= _Sources;
			criteria_Pack1.AddSourceTable(_Sources, clearCriteria);
			dataManager_SortBy1.SourceTables		= _Sources;
			dataManager_SubTotal1.SourceTables		= _Sources;

			if (_Sources == null) return;

			if (_Sources.Count <= 0) return;

			// Has Table Definitions
			System.Data.DataSet _ds = _Sources[0].IndexOf('.') >= 0? null: db.DATABASE.getFieldNamesOnly(_Sources[0], true);
			mrUpdates.PopulateDropDownValues(0, _ds);

			if (_ds != null)
			{
				if (_ds.Tables.Count > 0)
				{
					foreach (string _s in _SubFields)
					{
						string[] _SubArr = _s.Split(new string[] {" as "}, StringSplitOptions.RemoveEmptyEntries);
						// Subquery names are added as rows, with the same text in both columns,
						// between the two populate calls, so they are meant for the value column,
						// column 1.
						DataRow dr = _ds.Tables[0].Rows.Add(new object[] {_SubArr[0], _SubArr[0]});
					}
				}
			}
			
			mrUpdates.PopulateDropDownValues(1, _ds);
		}

		private void criteria_Pack1_DropDownDataRequest(object sender, EventClasses.Finder_Event e)
		{
			// Fills the criteria drop-down by running the query string the criteria pack supplies.
			e.Records = db.DATABASE.GetRecordset(e.QueryString);
		}

		private void gridReport1_Load(object sender, System.EventArgs e)
		{
		
		}

		#endregion

		#region Saving Query

		public bool SaveRecord()
		{
			if (dataManager_Tables1.SelectedTables.Count == 0)
			{
				ErrorLogger.Prompt("Please specify the database table.");
				return false;
			}

			// Clearing the flag first makes the dialog open with save-as off; p_ValueChanged sets
			// it again from the user's choice.
			_saveAs = false;	// We do not want to enable saveas when this method is called

			// A QuerySaving handler that sets Cancel stops the save before any dialog is shown.
			if (RaiseQuerySaving()) return false;

			DataManager_SaveAs _dSave = new DataManager_SaveAs();
			_dSave.QueryTitle			= _caption.ToLowerInvariant() == "[untitled]"? "": _caption;
			_dSave.QueryFolder			= _folder;
			_dSave.QueryReadOnly		= _readOnly;
			_dSave.QuerySaveAs	= _saveAs;
			_dSave.ValueChanged	+= new System.EventHandler(p_ValueChanged);
			_dSave.Padding	= new System.Windows.Forms.Padding(3, 0, 3, 0);

			// While the dialog is open, its ValueChanged event copies title, folder, read-only and
			// save-as into the fields used below.
			if (ErrorLogger.ConfirmTrue("You are about to save the selected query settings...\r\n\r\nTo proceed, fill the entries below and click Ok button.", _dSave))
			{
				if (_caption == null || _caption.Trim() == "")
				{
					ErrorLogger.Prompt("Unable to save settings without a title.");
					return false;
				}

				// A new GUID is made for a query that has never been saved, or for a save-as, so
				// the stored copy is a separate record.
				if (string.IsNullOrEmpty(_id) || _saveAs)
				{
					_id = Guid.NewGuid().ToString();
					RaiseQueryIDChanged();
				}

				if((db.SaveQueryStore(_id, this._QueryType, this._caption, this._folder, this._readOnly, this.QuerySettings)))
				{
					// Setting the caption again refreshes the Tables pane title.
					Caption = _caption;
					RaiseQuerySaved();
				}
			}

			return false;
		}

		private void RaiseQueryIDChanged()
		{
			if (QueryIDChanged == null) return;

			QueryIDChanged(this, EventArgs.Empty);
		}

		internal bool QueryReadOnly
		{
			get { return this._readOnly; }
		}

		private void RaiseQuerySaved()
		{
			if (QuerySaved == null) return;

			QuerySaved(this, EventArgs.Empty);
		}

		/// <summary>
		/// Returns true only when at least one handler asked to cancel; with no handlers it returns
		/// false.
		/// </summary>
		private bool RaiseQuerySaving()
		{
			if (QuerySaving == null) return false;

			CancelEventArgs e = new CancelEventArgs(false);

			QuerySaving(this, e);

			return e.Cancel;
		}

		private void p_ValueChanged(object sender, System.EventArgs e)
		{
			DataManager_SaveAs _prompt = (DataManager_SaveAs)sender;
			_caption	= _prompt.QueryTitle;
			_folder		= _prompt.QueryFolder;
			_readOnly	= _prompt.QueryReadOnly;
			_saveAs		= _prompt.QuerySaveAs;
		}

		internal string QuerySettings
		{
			get
			{
				// The query type is stored as its number in SQLOPN; the setter reads it back
				// through the same cast.
				string _QuerySettingsValueXML = string.Format("<?xml version=\"1.0\" ?>\r\n<ADV_MGR>\r\n<SQLOPN>{0}</SQLOPN>\r\n", (int)this.Query_Type);

				_QuerySettingsValueXML += dataManager_Tables1.ValueXML +
					criteria_Pack1.ValueXML +
					dataManager_Fields1.ValueXML +
					dataManager_SubTotal1.ValueXML +
					dataManager_SortBy1.ValueXML +
					"<FIELD_VALUES>" + System.Security.SecurityElement.Escape(this.UpdateFieldsSet) + "</FIELD_VALUES>" +
					"</ADV_MGR>";

				return _QuerySettingsValueXML;
			}

			set
			{
				try
				{
					System.Xml.XmlDocument _doc = new XmlDocument();
					// A null resolver stops the document from loading anything external while it
					// is parsed.
					_doc.XmlResolver = null;
					_doc.LoadXml(value);

					XmlElement _XmlRoot = _doc.DocumentElement;

					if (_XmlRoot.Name.ToUpperInvariant() != "ADV_MGR")
					{
						return;
					}

					// The old results, update rows and field sources are cleared first, so nothing
					// from the previous query stays behind.
					gridReport1.DataSource			= null;
					ultraStatusBar1.Panels[0].Text	= string.Format("Records: {0}", gridReport1.RowCount);

					this.UpdateFieldsSet			= "";

					dataManager_Fields1.SourceTables = null;

					//get Query Operation Type
					if (_XmlRoot.SelectSingleNode("SQLOPN") != null)
					{
						// The type is applied before the packs load, so the tab, the single-table
						// limit and the pane visibility are already right when the tables arrive.
						this.Query_Type = (DM_QueryTypes)SharedRoutines.ToInteger(_XmlRoot.SelectSingleNode("SQLOPN").ChildNodes[0].Value);
					}
					else
					{
						this.Query_Type = DM_QueryTypes.QueryValues;
					}

					XmlNodeList _SubQueries = _XmlRoot.SelectNodes("SUB_QUERY");

					foreach(XmlNode _z1 in _XmlRoot.ChildNodes)
					{
						switch (_z1.Name.ToUpperInvariant())
						{
							case "TABLE_PACK":
								dataManager_Tables1.ValueXML = _z1.OuterXml;
								break;
							case "CRITERIA_PACK":
								// The criteria are skipped in document order, because
								// SetupAllTables(true) under FIELD_PACK would clear them; they are
								// loaded straight after that call.
								continue;
							case "FIELD_PACK":

								string _FieldNodes = _z1.OuterXml;

								// Sub-Queries could also be under Field. Database is position-dependent
								if (_SubQueries != null)
								{
									if (_SubQueries.Count > 0)
									{
										for (int ix = 0; ix < _SubQueries.Count; ix++)
										{
											_FieldNodes += _SubQueries[ix].OuterXml;
										}
									}
								}

								dataManager_Fields1.ValueXML = _FieldNodes;

								SetupAllTables(true);

								XmlNode _CriteriaNode = _XmlRoot.SelectSingleNode("CRITERIA_PACK");
								criteria_Pack1.ValueXML = _CriteriaNode.OuterXml;

								break;
							case "GROUP_PACK":
								dataManager_SubTotal1.ValueXML = _z1.OuterXml;
								break;
							case "SORT_PACK":
								dataManager_SortBy1.ValueXML = _z1.OuterXml;
								break;
							case "FIELD_VALUES":
								UpdateFieldsSet = _z1.InnerText;
								break;
						}
					}

					// After loading, the user may run the query at once; Reset checks for a table
					// and runs whichever type was loaded.
					if (ErrorLogger.ConfirmTrue("Successfully loaded. \r\nWould you like to run the query file now?"))
						this.Reset();

				}
				catch(Exception ex)
				{
					CommonRoutines.HandleError(ex, false);
				}
			}
		}

		/// <summary>
		/// Writes the settings XML to the given path; the caption then shows only the file name
		/// part.
		/// </summary>
		private bool SaveSettings(string fileName)
		{
			try
			{
				string _settings = QuerySettings;

				CommonRoutines.WriteToFile(fileName, _settings, false);

				Caption = fileName;

				return true;
			}
			catch(Exception ex)
			{
				CommonRoutines.HandleError(ex, false);
				return false;
			}
		}

		#endregion

		#region Interaction with Database
		public void Reset()
		{
			if (FirstTable.Trim() == "")
			{
				ErrorLogger.Prompt("Please select a database table name.");
				return;
			}

  
			try
			{
				this.Cursor = Cursors.WaitCursor;

				switch (this.Query_Type)
				{
					case DM_QueryTypes.QueryValues:

						// Setting a new data source may replace the grid title, so the title is
						// saved and put back afterwards.
						string _doc_title = gridReport1.DocumentTitle;
						gridReport1.DataSource = null;

						gridReport1.DataSource	= this.db.GetRecordset(
							dataManager_Tables1.SelectedTables, 
							dataManager_Tables1.SelectedLinks, 
							criteria_Pack1.Value, 
							dataManager_Fields1.Value, 
							dataManager_SortBy1.Value,
							dataManager_SubTotal1.GroupFields,
							dataManager_SubTotal1.GroupFunctions,
							dataManager_SubTotal1.Having,
							dataManager_SubTotal1.IncludeDrillDown,
							dataManager_Fields1.SubQueryExpressions
							);

						gridReport1.DocumentTitle		= _doc_title;

						ultraStatusBar1.Panels[0].Text	= string.Format("Records: {0}", gridReport1.RowCount);

						break;
					case DM_QueryTypes.UpdateRecords:

						if (UserWarned())
						{
							// The first argument picks the operation: false here updates, true in
							// the delete case below. Both run on FirstTable with the current
							// pairs, subqueries and criteria.
							int _r1 = this.db.ExecuteQuery(
								false, 
								this.FirstTable, 
								this.UpdateFieldsSet, 
								dataManager_Fields1.SubQueryExpressions, 
								criteria_Pack1.Value
								);

							// A count is shown only when the call returns zero or more.
							if (_r1 >= 0) ErrorLogger.Prompt(string.Format("<b>FINISHED.</b><br/><br/>{0} record(s) affected.", _r1));
						}
						else
							throw new Exception("Operation aborted...");

						break;
					case DM_QueryTypes.DeleteRecords:

						if (UserWarned())
						{
							int _r1 = this.db.ExecuteQuery(
								true, 
								this.FirstTable, 
								this.UpdateFieldsSet, 
								dataManager_Fields1.SubQueryExpressions, 
								criteria_Pack1.Value
								);

							if (_r1 >= 0) ErrorLogger.Prompt(string.Format("<b>FINISHED.</b><br/><br/>{0} record(s) affected.", _r1));

						}
						else
							throw new Exception("Operation aborted...");

						break;
				}

				return;
			}
			catch(Exception ex)
			{
				ErrorLogger.Prompt(ex.Message);
				return;
			}
			finally
			{
				// The wait cursor is cleared on every path, including errors and aborts.
				this.Cursor = Cursors.Default;
			}
		}

		private bool UserWarned()
		{
			return ErrorLogger.ConfirmTrue("<b>WARNING!</b><br/><br/>This operation may affect the data state, value and integrity of multiple records.<br/>A log of this operation will be saved for any future auditing.<br/><br/><b>As this operation is completely user-defined,</b> <br/><b>Brightmere Software will accept no responsibility for any damage done to your data.</b><br/><br/>Would you like to proceed anyway?");
		}
		#endregion

		#region Uniform Interface

		public event System.EventHandler EntryModified;

		public bool IsModified
		{
			get
			{
				throw new System.Exception("The method or operation is not implemented.");
			}
		}

		internal string ID
		{
			get{ return this._id;}
			set{ this._id = value;}
		}

		internal string Caption
		{
			get
			{
				return _caption;
			}

			set
			{
				// Only the text after the last backslash is kept, e.g. "Reports\Sales" becomes
				// "Sales", and the Tables pane then reads "Tables [Sales]".
				string[] _splits	= value.Split(new char[]{'\\'});
				_caption			= _splits[_splits.Length - 1];

				this.ultraDockManager1.ControlPanes["Tables"].Text  = string.Format("Tables [{0}]", _caption);
			}
		}

		/// <summary>
		/// Through this property the shared interface reads and writes the full query settings XML.
		/// </summary>
		public string AccountCode
		{
			get
			{
				return QuerySettings;
			}

			set
			{
				QuerySettings = value;
			}
		}

		public void Focus()
		{
			bool _focused = this.gridReport1.Focus();
		}

		public void Print_DataList()
		{
			this.gridReport1.PrintList();
		}

		public void Preview_DataList()
		{
			this.gridReport1.PreviewList();
		}

		public void PDF_DataList()
		{
			this.gridReport1.SaveDataToPDF();
		}

		public void Excel_DataList()
		{
			this.gridReport1.SaveDataToExcel();
		}

		public void CSV_DataList()
		{
			this.gridReport1.SaveDataToCSV();
		}

		public void Share_DataList()
		{
			SharedDialogs.ShareGridData(this.gridReport1);
		}

		#endregion
	}
}
