/*
 * Edits one production stage or task held as attributes of a single XML element. The Value setter
 * parses the XML, and ReadAttributes fills the entry fields while ignoreEvent is set so that
 * loading writes nothing back. After that, user edits flow through Unit_ValueChanged and the
 * geEquiv handlers into setAttributeValue, which updates the in-memory element, and then
 * ValueChanged is raised so the host can read the new XML from Value. Mode picks the page shown in
 * tabGen and decides which parts are editable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using Microsoft.VisualBasic;

namespace NortaLor
    {
    public partial class ProductionStageUnit : UserControl
        {
        /// <summary>
        /// The Mode setter casts this to int and uses it as an index into the four tabGen pages, so
        /// each mode value must stay within 0 to 3.
        /// </summary>
        private ProdStageUnitModes _mode = ProdStageUnitModes.STAGE_EDIT;

        /// <summary>
        /// The document element of xmlDocum; xmlDocum is kept because new attribute nodes must be
        /// created from the owning document.
        /// </summary>
        private XmlNode xmlValue;
        private XmlDocument xmlDocum;
        /// <summary>
        /// Set while code fills the fields; Unit_ValueChanged and geEquiv_AfterRowsDeleted then
        /// skip writing attributes.
        /// </summary>
        private Boolean ignoreEvent;

        private string _ID = "";
        private Utilities.Production prod = new Utilities.Production();
        /// <summary>
        /// Holds one table with Schedule and Task columns; the TaskEquivalents setter refills it
        /// and rebinds it to geEquiv.
        /// </summary>
        private DataSet dsEquiv = new DataSet();

		public ProductionStageUnit()
			{
			InitializeComponent();

			// task schedule triggers:
			geEquiv.setDropdownValues(0/*schedule.column*/, prod.getSchedules());
			geEquiv.EnableRowDelete = true;
			geEquiv.EnableRowInsert = true;
			// user roles categories:
			SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getPwdLevelTitles(), epUsers);

			// The table must exist before TaskEquivalents is first set, because the setter clears
			// Tables[0].
			DataTable dt = dsEquiv.Tables.Add();
			dsEquiv.Tables[0].Columns.AddRange(new[]
			    {
			    new DataColumn("Schedule", typeof (string)),
			    new DataColumn("Task", typeof (string))
			    });

            // Delegates run in the order they are added, so chkExec_ValueChanged adjusts the date
            // before Unit_ValueChanged stores "done". chkQueued2 gets no handler; it only mirrors
            // chkQueued.
            this.chkExec.ValueChanged += new System.EventHandler(this.chkExec_ValueChanged);
            this.epDescr.ValueChanged += new System.EventHandler(this.Unit_ValueChanged);
            this.epMemo.ValueChanged += new System.EventHandler(this.Unit_ValueChanged);
            this.epMilestones.ValueChanged += new System.EventHandler(this.Unit_ValueChanged);
			this.epUsers.ValueChanged += new System.EventHandler(this.Unit_ValueChanged);
            this.chkExec.ValueChanged += new System.EventHandler(this.Unit_ValueChanged);
            this.dtExec.ValueChanged += new System.EventHandler(this.Unit_ValueChanged);
            this.chkQueued.ValueChanged += new System.EventHandler(this.Unit_ValueChanged);

            // Validating or removing a grid line rewrites the whole "equiv" attribute from all
            // grid rows.
            geEquiv.LineValidated += new EventHandler
						<EventClasses.RecLine_Event>(geEquiv_EditorValueChanged);
            geEquiv.LineRemoved += new EventHandler
                        <EventClasses.RecLine_Event>(geEquiv_AfterRowsDeleted);

			geEquiv.DropDownSelected += new EventHandler
						<EventClasses.RecLine_Event>(geEquiv_DropDownSelected);

			this.dtExec.KeyDown += new KeyEventHandler(dtExec_KeyDown);

            // set milestone checklist:
            SharedDialogs.PopulateCombo(prod.getProductionStatus(true), epMilestones);
            }


        #region events
        public event EventHandler ValueChanged;
		public event System.EventHandler ExecDateConfirmed;

		/// <summary>
		/// Only the schedule column (0) matters here. Its value is used, or its text when the value
		/// is empty. The tasks for that schedule fill this row's task dropdown and the task cell is
		/// cleared. The same list becomes the column-wide task list, and the chosen schedule
		/// becomes the default for new rows.
		/// </summary>
		private void geEquiv_DropDownSelected(object sender, EventClasses.RecLine_Event e)
			{
			if (e.ColumnIndex == 0)
				{
				string schedule = ((e.ColumnValue == null) || (e.ColumnValue.ToString().Trim() == "")) ? e.ColumnText :
				                                                                                    e.ColumnValue.ToString();

				DataSet ds = prod.getTemplateTasks(schedule, null);
				geEquiv.setDropdownValues(e.RowIndex, 1, ds);
				geEquiv.setRowValue(e.RowIndex, 1, ""); // clear selection

				geEquiv.setDropdownValues(1, ds);
				geEquiv.SetColumnDefaultValue(e.ColumnIndex, e.ColumnValue);
				// change task ddl content
				}
			}

		/// <summary>
		/// The Enter key only notifies the host through ExecDateConfirmed; nothing is saved here.
		/// </summary>
		void dtExec_KeyDown(object sender, KeyEventArgs e)
			{
			if (e.KeyCode == Keys.Return)
				{
				if (ExecDateConfirmed != null)
					ExecDateConfirmed(this, EventArgs.Empty);
				}
			}

		void geEquiv_AfterRowsDeleted(object sender, EventClasses.RecLine_Event e)
			{
			if (!ignoreEvent)
				{
				setAttributeValue("equiv", TaskEquivalents);
				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
				}
			}

		void geEquiv_EditorValueChanged(object sender, EventClasses.RecLine_Event e)
			{
			setAttributeValue("equiv", TaskEquivalents);
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
			}

		private void Unit_ValueChanged(object sender, System.EventArgs e)
			{
			if (!ignoreEvent)
				{
				// The sender must be an EntryPack, and its DataFieldName names the attribute, so
				// epMemo writes "memo" and chkQueued writes "queued".
				Library.EntryPack ep = (Library.EntryPack) sender;
				setAttributeValue(ep.DataFieldName, ep.Value);
				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
				}
			}

		private void chkExec_ValueChanged(object sender, System.EventArgs e)
			{
			// set other fields according to the status of this one
            dtExec.Enabled = chkExec.BooleanValue;
            // A date at or before 1 January 1900, such as the "0" that Clear sets, is replaced by
            // today when the box is checked. Unchecking resets the date to "0".
            if (dtExec.Enabled)
                {
                if (dtExec.DateValue <= new DateTime(1900, 1, 1))
					{
					dtExec.Value = DateTime.Today.ToString();
					dtExec.RaiseValueChanged(); // once set from code
					}
                }
            else
                {
                dtExec.Value = "0";
				dtExec.RaiseValueChanged(); // once set from code
                }
            }
        #endregion events


        #region properties
        public string Value
			{
			// Returns an empty string when no XML is loaded or the last XML failed to parse.
			get { return xmlValue == null ? "" : xmlValue.OuterXml; }
			set
				{
				xmlValue = null;
				xmlDocum = null;
				try
					{
					string xml = value;
					var docum = new XmlDocument();
					docum.LoadXml(xml);

					xmlDocum = docum;
					xmlValue = docum.DocumentElement;
					}
				catch
					{
					}

				ReadAttributes();
				}
			}

		private void ReadAttributes()
			{
			// Clearing first means a null element still resets every field to its blank state.
			Clear();
			if (xmlValue != null)
				{
				ignoreEvent = true;

				epDescr.Text = getAttributeValue("title");
				epMemo.Text = getAttributeValue("memo");
				epMilestones.Value = getAttributeValue("track");
				epUsers.Value = getAttributeValue("users");
				chkExec.Value = getAttributeValue("done");
				dtExec.Value = getAttributeValue("date");
				TaskEquivalents = getAttributeValue("equiv");
				chkQueued.Value = getAttributeValue("queued");
				// chkQueued2 is a read-only copy of the "queued" flag.
				chkQueued2.Value = chkQueued.Value;

				ignoreEvent = false;
				}
			}

		/// <summary>
		/// Serialises the grid rows as "schedule:task;" pairs. For example, rows (Weekly, Print)
		/// and (Daily, Bind) become "Weekly:Print;Daily:Bind;".
		/// </summary>
		private string TaskEquivalents
			{
			get
				{
				string vals = "";
				var ds = geEquiv.DataEntries;
				if (ds != null)
					if (ds.Tables.Count > 0) 
						foreach (DataRow row in ds.Tables[0].Rows)
							vals += $"{row[0]}:{row[1]};";

				return vals;
				}
			set
				{
				dsEquiv.Tables[0].Rows.Clear();
				if (value != null)
					if (value.Trim() != "")
						foreach (string lines in Utilities.SharedRoutines.HTMLDecode(value).Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
							{
							var arr = lines.Split(':');
							DataRow row = dsEquiv.Tables[0].Rows.Add(
								new object[]
								    {
									arr[0],
									arr[arr.Length-1] // last item is the task name
									});
							}
				geEquiv.DataSource = dsEquiv;

				// Rebinding drops the per-row task lists, so each row's list is reloaded from its
				// schedule cell.
				for (int loop = 0; loop < geEquiv.RowCount; loop++)
					geEquiv.setDropdownValues(loop, 1, 
                                    prod.getTemplateTasks(geEquiv.GetCellValue(loop, 0).ToString(), null));
				}
			}

		private string getAttributeValue(string name)
			{
			// A missing attribute or a null element throws, and the exception is turned into "".
			try
				{
				return xmlValue.Attributes[name].Value;
				}
			catch { return ""; }
			}

		private void setAttributeValue(string name, string value)
			{
			try
				{
				// Nothing is written when no element is loaded; any other error is swallowed.
				if (xmlValue != null)
					{
					var xmlAttr = xmlValue.Attributes.GetNamedItem(name);
					if (xmlAttr == null)
						{
						//Attribute does not exist, so create it and set it to the requested value
						xmlAttr = xmlDocum.CreateNode(XmlNodeType.Attribute, name, string.Empty);
						xmlAttr = xmlValue.Attributes.SetNamedItem(xmlAttr);
						}

					xmlAttr.Value = value;
					}
				}
			catch
				{
				}
			}

		private void Clear()
			{
			// Does not touch geEquiv or chkQueued2; ReadAttributes refills both.
			ignoreEvent = true;

			epDescr.Text = "";
			epMemo.Value = "";
			epMilestones.Value = "";
			epUsers.Value = "";
            chkQueued.Value = "0";
            chkExec.Value = "0";
            dtExec.Value = "0";

			ignoreEvent = false;
			}

		public string ID
			{
			get { return _ID; }
			set { _ID = value; }
			}

		public bool TaskExecuted
			{
			get { return chkExec.BooleanValue; }
			set
				{
				// When an authorized level is set in epUsers, the current user's level must equal
				// it exactly, or the setter throws before anything changes.
				if (epUsers.Value.Trim() != "")
					{
					var level = Utilities.SharedRoutines.getUserLevel(Database.DatabaseHandlers.USERID);
					if (epUsers.IntegerValue != level)
						throw (new Exception(
							"Sorry, you are not authorized to modify the execution state of this task."));
					}
				this.ultraTabControl1.Tabs[0].Selected = true;
				chkExec.Value = value.ToString();
				}
			}

        // layout mode:
        public ProdStageUnitModes Mode
            {
            get { return _mode; }
            set
                {
                _mode = value;

                // select the correct tab page:
                this.tabGen.Tabs[(int)_mode].Selected = true;

                // Milestones and equivalent tasks can be edited only in TASK_EDIT. The description
                // is read-only in STAGE_VIEW and TASK_EXEC.
                epMilestones.Enabled = _mode == ProdStageUnitModes.TASK_EDIT;
                geEquiv.Enabled = _mode == ProdStageUnitModes.TASK_EDIT;
                epDescr.ReadOnly = _mode == ProdStageUnitModes.STAGE_VIEW || _mode == ProdStageUnitModes.TASK_EXEC;

                // allow editing in 'exec' mode because manager may need to mark it executed.
                this.ultraTabControl1.Tabs[1].Visible = (_mode == ProdStageUnitModes.TASK_EDIT || _mode == ProdStageUnitModes.TASK_EXEC);
                this.ultraTabControl1.Tabs[2].Visible = (_mode == ProdStageUnitModes.TASK_EDIT || _mode == ProdStageUnitModes.TASK_EXEC);
                }
            }
        #endregion properties
        }
    }
