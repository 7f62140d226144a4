/*
 * Builds a wizard control for defining a CSV/XML file import or export routine and saving it
 * either as a transfer file or as a scheduled job. RoutineMode, then RoutineType, set the shared
 * csv object and rebuild the table grid through SetupFields. ForScheduling adds the optional
 * "SCHED" tab and the final "FIN" tab. Each grid row pairs a database table with a data file and
 * can expand into a sub-editor mapping database fields to file fields. On finish, OkToSave checks
 * the grid and getContents turns it into XML. That XML is passed to csv.SaveTransferFile or to the
 * scheduler, and LoadSettings reads the same XML layout back into the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinTabControl;
using Utilities;

namespace NortaLor
{
    public partial class ImportExport_Editor : UserControl
    {
        /// <summary>
        /// Shared state for the whole control: its Mode and Type drive every layout and validation
        /// branch, and it supplies database access and file-field lookups to the handlers.
        /// </summary>
        Utilities.CSV_Transfer csv = new Utilities.CSV_Transfer();

        /// <summary>
        /// Set only by getTypePrompt; while non-null, getContents adds its CodeName/Value pair as
        /// an extra attribute on every TABLE element.
        /// </summary>
        InputPrompt.IPromptEditor _csvTypePrompt;
        /// <summary>
        /// Filled only by LoadSettings for BLURB routines and handed to BlurbField_Selector when
        /// the confirmation prompt is built.
        /// </summary>
        BlurbModes _blurbMode;
        bool _forScheduling;
        /// <summary>
        /// Exists only while ForScheduling is true; RemoveScheduler disposes it and resets it to
        /// null.
        /// </summary>
        SchedulerSettings schedulerSettings1;
        /// <summary>
        /// Final summary page, created by the ForScheduling setter; setupSummary and RunRoutineNow
        /// both go through it, so that setter must run before either is used.
        /// </summary>
        ImportExport_Editor_Finally _finally;

        /// <summary>
        /// Handlers are attached after InitializeComponent because the grid, title box, wizard bar
        /// and tab control only exist once it has run.
        /// </summary>
        public ImportExport_Editor()
        {
            InitializeComponent();
            this.mrTables.DropDownSelected += new EventHandler<EventClasses.RecLine_Event>(mrTables_DropDownSelected);
            this.mrTables.GetLineEditor += new EventHandler<EventClasses.LineExpand_Event>(mrTables_GetLineEditor);
            this.mrTables.LinkClicked += new EventHandler<EventClasses.RecLine_Event>(mrTables_LinkClicked);
            this.mrTables.LineValueChanged += new EventHandler<EventClasses.RecLine_Event>(mrTables_LineValueChanged);
            this.mrTables.DoFinderQuery += new EventHandler<EventClasses.Finder_Event>(mrTables_DoFinderQuery);
            this.mrTables.LineExpanding += new EventHandler<EventClasses.RecLine_CancelEvent>(mrTables_LineExpanding);

            txtTitle.KeyDown += new KeyEventHandler(txtTitle_KeyDown);
            txtTitle.ValueChanged += new EventHandler(txtTitle_ValueChanged);

            this.wizardEx1.FinishButtonClicked += new EventHandler(wizardEx1_FinishButtonClick);
            this.tabEditor.SelectedTabChanging += new SelectedTabChangingEventHandler(tabEditor_SelectedTabChanging);
        }

        /// <summary>
        /// Raised by RaiseFinishedRoutineSetup with a Tupple of the saved routine ID and the title,
        /// and only after a non-scheduled save succeeds.
        /// </summary>
        public event EventHandler<EventClasses.Tupple> FinishedRoutineSetup;

        /// <summary>
        /// Before a grid row's sub-editor expands, each of its rows is passed through
        /// mr_LineValidating with that row's column 1 (file field) value, so every row's colour
        /// matches the current data file.
        /// </summary>
        void mrTables_LineExpanding(object sender, EventClasses.RecLine_CancelEvent e)
        {
            EventClasses.MultipleRecorder mr = ((EventClasses.MultipleRecorder)sender).getRowEditor(e.RowIndex);
            if (mr != null)
            {
                for (int i = 0; i < mr.RowCount; i++)
                {
                    mr_LineValidating(mr, new EventClasses.RecLine_CancelEvent(new EventClasses.RecLine_Event(i, 1, mr.getRowValue(i, 1), "", mr.getRowValue(i, 1).ToString())));
                }
            }
        }

        void wizardEx1_FinishButtonClick(object sender, EventArgs e)
        {
            FinishClick();
        }

        /// <summary>
        /// e.Tab is the tab being moved to; setting e.Cancel keeps the wizard on the current page.
        /// </summary>
        void tabEditor_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            // Entering the table grid page (index 1) requires a title. A fixed-layout grid (row
            // insert disabled) that is still empty gets one more SetupFields pass.
            if (e.Tab.Index == 1)
            {
                if (string.IsNullOrEmpty(txtTitle.Text))
                {
                    Utilities.ErrorLogger.Prompt("Please enter the routine's title.");
                    e.Cancel = true;
                    return;
                }

                if (!mrTables.EnableRowInsert && mrTables.RowCount == 0)
                {
                    SetupFields(); //last minute attempt
                }

                // In scheduled mode a blank file cell is filled with the same placeholder that
                // ForScheduling sets as the column default, which OkToSave later strips back out.
                if (ForScheduling)
                {
                    for (int i = 0; i < mrTables.RowCount; i++)
                    {
                        if (mrTables.getRowValue(i, 1).ToString().Trim() == "")
                        {
                            mrTables.setRowValue(i, 1, "[No FTP Protocol]");
                        }
                    }
                }
            }

            // The last tab is always "FIN", because the ForScheduling setter re-adds it after any
            // "SCHED" tab.
            if (e.Tab.Index == tabEditor.Tabs.Count - 1)
            {
                // File names that don't fit the current filter are blanked. For example,
                // FileFilter "CSV Files|*.csv" gives fileType "*.csv", and a row holding a name
                // that FileExtensionMatched rejects for it is set to "".
                if (!ForScheduling)
                {
                    //auto adjust file names to appropriate file filter...
                    string fileType = FileFilter.Split('|')[1];
                    for (int i = 0; i < mrTables.RowCount; i++)
                    {
                        string fileName = mrTables.getRowValue(i, 1).ToString();

                        if (string.IsNullOrWhiteSpace(fileName))
                            continue;

                        if (!fileName.FileExtensionMatched(fileType))
                        {
                            mrTables.setRowValue(i, 1, "");
                        }
                    }
                }

                setupSummary();
            }
        }

        /// <summary>
        /// Renders the routine's current XML on the final page. Any exception, such as _finally not
        /// yet existing, is swallowed, so the summary just stays as it was.
        /// </summary>
        private void setupSummary()
        {
            try
            {
                string routine = getContents();
                _finally.showProperty(routine);
            }
            catch { }
        }

        /// <summary>
        /// Keeps the scheduler's job title in step with the routine title as "&lt;mode name&gt;:
        /// &lt;title&gt;", e.g. "IMPORT: Stock"; with no scheduler it does nothing.
        /// </summary>
        void txtTitle_ValueChanged(object sender, EventArgs e)
        {
            if (schedulerSettings1 != null)
            {
                schedulerSettings1.JobTitle = string.Format("{0}: {1}", csv.Mode.ToString(), txtTitle.Value);
            }
        }
                
        void txtTitle_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Serves the Criteria column, which the designer sets up as a QUERY finder, by running the
        /// finder's query string against the routine database.
        /// </summary>
        void mrTables_DoFinderQuery(object sender, EventClasses.Finder_Event e)
        {
            e.Records = csv.DATABASE.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// When a row's data file (column 1) changes, its existing sub-editor is re-keyed to the
        /// new file and its "CSV Fields" dropdown is reloaded from that file.
        /// </summary>
        void mrTables_LineValueChanged(object sender, EventClasses.RecLine_Event e)
        {
            if (e.ColumnIndex == 1)
            {
                EventClasses.MultipleRecorder mr = (EventClasses.MultipleRecorder)mrTables.getRowEditor(e.RowIndex);
                if (mr != null)
                {
                    mr.ParentKey = e.ColumnText;
                    mr.setDropdownValues(1, csv.getCSVFields(e.ColumnText));
                }
            }
        }

        /// <summary>
        /// Column 1 opens the FTP protocol dialog seeded with the cell's text. Column 4 ("Clear
        /// fields") empties the row's field mappings.
        /// </summary>
        void mrTables_LinkClicked(object sender, EventClasses.RecLine_Event e)
        {
            switch (e.ColumnIndex)
            {
                case 1:

                    // Tag carries the grid row index so FTPprotocol_OkButtonClicked knows which
                    // cell to write back to.
                    Library.FTPprotocol ftp = new Library.FTPprotocol();
                    ftp.Value = e.ColumnText;
                    ftp.Tag = e.RowIndex;

                    // For exports, BLURB routines may name only a single file and DTF routines may
                    // not name files at all.
                    if (csv.Mode == Utilities.CSVTransferMode.EXPORT)
                    {
                        switch (csv.Type)
                        {
                            case Utilities.CSVTransferType.BLURB:
                                ftp.UseSingleFileNameOnly = true;
                                break;
                            case Utilities.CSVTransferType.DTF:
                                ftp.AllowFileNames = false;
                                break;
                        }
                    }

                    ftp.OkButtonClicked += new EventHandler(FTPprotocol_OkButtonClicked);

                    DialogResult dr = SharedDialogs.displayPopupModal("FTP Protocol", ftp, null, new System.Drawing.Size(500, 259));

                    break;

                case 4:

                    EventClasses.MultipleRecorder mr = (EventClasses.MultipleRecorder)mrTables.getRowEditor(e.RowIndex);
                    if (mr != null)
                    {
                        // After the sub-editor is emptied, the row is re-expanded so the empty
                        // mapping editor is shown.
                        mr.ClearRows();
                        mrTables.ExpandRow(e.RowIndex);
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the dialog's value into column 1 of the row recorded in the dialog's Tag.
        /// </summary>
        void FTPprotocol_OkButtonClicked(object sender, EventArgs e)
        {
            Library.FTPprotocol ftp = (Library.FTPprotocol)sender;
            int row = ftp.Tag.ToInteger();
            mrTables.setRowValue(row, 1, ftp.Value);
        }
        /// <summary>
        /// Called when the grid needs a row's sub-editor. It builds one from the row's table
        /// (column 0) and data file (column 1); if the table is empty the editor is null.
        /// </summary>
        void mrTables_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            //automatically populate line editor
            //sub editor
            string dataTable = mrTables.GetCellValue(e.RowIndex, 0).ToString();
            string csvFile = mrTables.GetCellValue(e.RowIndex, 1).ToString();
            e.Editor = getFieldsEditor(dataTable, csvFile);
        }

        /// <summary>
        /// Builds the field-mapping sub-editor for one table/file pair. Column 0 lists the table's
        /// database fields and column 1 lists the file's fields. Column 2, "Update on", is visible
        /// only for an IMPORT-type routine in IMPORT mode. ParentKey holds the file and
        /// ParentGrandKey the table, and mr_LineValidating relies on that. Returns null when
        /// srcTable is empty.
        /// </summary>
        EventClasses.MultipleRecorder getFieldsEditor(string srcTable, string csvFile)
        {
            if (!string.IsNullOrEmpty(srcTable))
            {
                EventClasses.MultipleRecorder subEditor = new EventClasses.MultipleRecorder();

                DataSet ds = csv.getCSVFields(csvFile);

                EventClasses.ColumnHeader[] columnHeaders = new EventClasses.ColumnHeader[]
                {
                    new EventClasses.ColumnHeader("Database Fields", EventClasses.EditControl.DROPDOWN, 150, "", FocusFAPInterfaces.FieldType.TEXT, "", Infragistics.Win.DropDownStyle.DropDown, csv.DATABASE.getFieldNames(srcTable,false,true)),
                    new EventClasses.ColumnHeader("CSV Fields", EventClasses.EditControl.DROPDOWN, 150, "", FocusFAPInterfaces.FieldType.TEXT, "", Infragistics.Win.DropDownStyle.Default,ds),
                    new EventClasses.ColumnHeader("Update on", EventClasses.EditControl.CHECKBOX, 70, ""),
                };

                columnHeaders[2].Visible = csv.Type == Utilities.CSVTransferType.IMPORT && csv.Mode == Utilities.CSVTransferMode.IMPORT;
                subEditor.ColumnHeaders = columnHeaders;
                subEditor.ParentKey = csvFile;
                subEditor.ParentGrandKey = srcTable;

                subEditor.EnableRowDelete = true;
                subEditor.EnableRowInsert = true;
                subEditor.UseLineEditor = false;
                
                // Only IMPORT-type routines get rows pre-filled from the table's field list; every
                // other type starts with an empty mapping editor.
                if (csv.Type == Utilities.CSVTransferType.IMPORT) // import
                {
                    DataSet dsFields = csv.DATABASE.getFieldNames(srcTable, false, true, true);

                    // remove second column: data type
                    if (dsFields != null)
                    {
                        if (dsFields.Tables.Count > 0)
                        {
                            // Strips every column after the first, so only the field name remains
                            // before the Map column is added at index 1.
                            while (dsFields.Tables[0].Columns.Count > 1)
                            {
                                dsFields.Tables[0].Columns.RemoveAt(1);
                            }
                        }
                    }
                    
                    //new column for mapping
                    if (dsFields != null)
                    {
                        if (dsFields.Tables.Count > 0)
                        {
                            dsFields.Tables[0].Columns.Add("Map");

                            foreach (DataRow dr in dsFields.Tables[0].Rows)
                            {
                                // In export mode each field maps to itself. In import mode it maps
                                // to itself only when the file dataset's first table has a row
                                // whose Code equals the field name. For example, "PRICE" gets Map
                                // "PRICE" only if the file lists Code 'PRICE'; otherwise Map stays
                                // empty.
                                if (RoutineMode == Utilities.CSVTransferMode.EXPORT)
                                {
                                    dr[1] = dr[0].ToString();
                                }
                                else
                                {
                                    DataRow[] drMap = ds.Tables[0].Select(string.Format("Code = '{0}'", dr[0].ToString().AsSQLQuoted()));

                                    if (drMap != null)
                                    {
                                        if (drMap.Length > 0)
                                        {
                                            dr[1] = dr[0].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }                 
 

                    subEditor.DataSource = dsFields;
                }
                else
                {
                    subEditor.DataSource = null;
                }
                
                
                subEditor.EnableRowDelete = true;
                subEditor.EnableRowInsert = true;
                subEditor.UseLineEditor = false;

                //wire up events
                subEditor.LineValueChanged += new EventHandler<EventClasses.RecLine_Event>(mr_LineValueChanged);
                subEditor.DropDownSelected += new EventHandler<EventClasses.RecLine_Event>(mr_DropDownSelected);
                subEditor.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(mr_LineValidating);

                return subEditor;
            }
            return null;
        }

        /// <summary>
        /// Import mode only. ParentKey holds the data file name, although the local is called
        /// srcTable. A non-blank file field that csv.IsCsvField rejects for that file turns the row
        /// LightGray, an accepted one turns it Yellow, and a blank one resets it to White.
        /// </summary>
        void mr_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            if (csv.Mode == Utilities.CSVTransferMode.IMPORT)
            {
                EventClasses.MultipleRecorder mr = (EventClasses.MultipleRecorder)sender;
                string srcTable = mr.ParentKey.ToString();
                string csvField = e.ColumnText;

                if (csvField.Trim() != "")
                {
                    if (!csv.IsCsvField(srcTable, csvField))
                    {
                        mr.setRowStyle(e.RowIndex, true, Color.LightGray);
                    }
                    else
                    {
                        mr.setRowStyle(e.RowIndex, true, Color.Yellow);
                    }
                }
                else
                {
                    mr.setRowStyle(e.RowIndex, true, Color.White);
                }
            }
        }

        /// <summary>
        /// Choosing a database field in column 0 copies its value into the file-field column as a
        /// starting match, which the user can then change.
        /// </summary>
        void mr_DropDownSelected(object sender, EventClasses.RecLine_Event e)
        {
            if (e.ColumnIndex == 0)
            {
                EventClasses.MultipleRecorder mr = (EventClasses.MultipleRecorder)sender;
                int rowIndex = e.RowIndex;
                mr.setRowValue(rowIndex, 1, e.ColumnValue); //default equivalent CSV at the start
            }
        }

        /// <summary>
        /// Reacts to the "Update on" checkbox. The parent grid row is found through the
        /// sub-editor's parent node. When a box is cleared and no row in this sub-editor still has
        /// one ticked, the parent row's column 2 (ADD) is forced to "true" and locked. Otherwise
        /// that cell is unlocked.
        /// </summary>
        void mr_LineValueChanged(object sender, EventClasses.RecLine_Event e)
        {
            if (e.ColumnIndex == 2)
            {
                EventClasses.MultipleRecorder mr = (EventClasses.MultipleRecorder)sender;

                int rowIndex = mr.Nodes.ParentNode.Index;

                //make sure there's one that's checked first
                if (!e.ColumnValue.ToBoolean() && !hasUpdateIndex(mr))
                {
                    //auto-check...
                    mrTables.setRowValue(rowIndex, 2, "true");
                    mrTables.disableCell(rowIndex, 2);
                }
                else
                {
                    mrTables.EnableCell(rowIndex, 2);
                }
            }
        }

        /// <summary>
        /// True as soon as any row has its column 2 ("Update on") value true; an empty editor gives
        /// false.
        /// </summary>
        bool hasUpdateIndex(EventClasses.MultipleRecorder mr)
        {
            for (int i = 0; i < mr.RowCount; i++)
            {
                if (mr.getRowValue(i, 2).ToBoolean())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Picking a table in column 0 clears the row's criteria and points the criteria lookup at
        /// the new table. It then resets the ADD flag and rebuilds the mapping editor.
        /// </summary>
        void mrTables_DropDownSelected(object sender, EventClasses.RecLine_Event e)
        {
            if (e.ColumnIndex == 0)
            {
                mrTables.setRowValue(e.RowIndex, 3, "");
                mrTables.setLookupValues(e.RowIndex, 3, e.ColumnText);
                setupTransferFields(e.RowIndex);
            }
        }
        /// <summary>
        /// ADD is ticked and locked, and ForceNewEditor makes the grid drop the old sub-editor so
        /// mrTables_GetLineEditor builds one for the new table.
        /// </summary>
        void setupTransferFields(int rowIndex)
        {
            mrTables.setRowValue(rowIndex, 2, "true"); //auto-check
            mrTables.disableCell(rowIndex, 2);

            mrTables.ForceNewEditor(rowIndex);//refresh editor            
        }
        /// <summary>
        /// Steps back one tab, staying on the first tab when already there.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            int tabID = this.tabEditor.SelectedTab.Index;
            if (tabID > 0)
            {
                tabID--;
            }
            this.tabEditor.Tabs[tabID].Selected = true;
        }

        /// <summary>
        /// All problems end in a message box, and the form closes only after a successful save or
        /// job creation. getTypePrompt is evaluated as an argument before ConfirmTrue runs, so
        /// _csvTypePrompt is already set when SaveCSVProcess calls getContents.
        /// </summary>
        void FinishClick()
        {
            try
            {
                if (OkToSave())
                {
                    if (!ForScheduling)
                    {
                        if (Utilities.ErrorLogger.ConfirmTrue(
                            string.Format("<b>About to save a new file-{0} process...</b><br/>Type: {1}<br/>Title: {2}<br/><br/><b><i>Proceed?</i></b>",
                                csv.Mode.ToString().ToLowerInvariant(), csv.Type.ToString(), txtTitle.Text),
                                getTypePrompt()
                            ))
                        {

                            string routineID = SaveCSVProcess();

                            // An empty routine ID means the save produced nothing, so the event is
                            // not raised and the form stays open.
                            if (!string.IsNullOrEmpty(routineID))
                            {
                                if (csv.Mode == Utilities.CSVTransferMode.EXPORT)
                                {
                                    if (csv.Type == Utilities.CSVTransferType.DTF)
                                    {
                                        string dtfFileName = Utilities.SharedRoutines.getNextDTFfileName(true);
                                    }
                                }
                                RaiseFinishedRoutineSetup(routineID);
                                CloseForm();
                            }
                        }
                    }
                    else
                    {
                        // Scheduled routines are not saved as transfer files; their XML is handed
                        // to the scheduler as the job's content.
                        if (schedulerSettings1.OkToSave)
                        {
                            string routineContent = getContents();
                            if (schedulerSettings1.SaveNewJob(routineContent))
                            {
                                CloseForm();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.ErrorLogger.Prompt(ex.Message);
            }
        }

        /// <summary>
        /// Only BLURB routines get an extra prompt, a blurb field selector built with _blurbMode.
        /// Every other type leaves _csvTypePrompt null, so getContents adds no extra TABLE
        /// attribute.
        /// </summary>
        InputPrompt.IPromptEditor getTypePrompt()
        {
            _csvTypePrompt = null;

            switch (csv.Type)
            {
                case Utilities.CSVTransferType.BLURB:
                    _csvTypePrompt = new BlurbField_Selector(_blurbMode);
                    break;
            }
            return _csvTypePrompt;
        }
        /// <summary>
        /// Writes the routine XML under the current title and FileProcessMode, returning whatever
        /// ID SaveTransferFile gives back.
        /// </summary>
        string SaveCSVProcess()
        {
            string contents = getContents();
            return csv.SaveTransferFile(txtTitle.Value, contents, FileProcessMode);
        }

        /// <summary>
        /// Serialises the grid as XML whose root element is named after the type, with attributes
        /// mode (the enum's integer), type, title and overwrite. Each grid row becomes a TABLE
        /// holding a CRITERIA text and one element per mapped field. For example, a BLURB routine
        /// produces "&lt;BLURB mode='…' type='BLURB' title='…'
        /// overwrite='True'&gt;…&lt;/BLURB&gt;". LoadFields reads this same layout back.
        /// </summary>
        string getContents()
        {
            string xml = "<?xml version=\"1.0\" ?>";

            string startTag = csv.Type.ToString();

            xml += string.Format("<{4} mode='{0}' type='{1}' title='{2}' overwrite='{3}'>", (int)csv.Mode, csv.Type.ToString(), txtTitle.Text.HTMLEncode(), chkDelete.BooleanValue,startTag);

            for (int i = 0; i < mrTables.RowCount; i++)
            {
                string dataTable = mrTables.getRowValue(i, 0).ToString();
                string csvFile = mrTables.getRowValue(i, 1).ToString();

                // The add attribute takes column 2 as-is, and the optional prompt attribute uses
                // the name and value of the prompt from getTypePrompt.
                xml += string.Format("<TABLE name='{0}' csv='{1}' add='{2}'{3}>", dataTable.HTMLEncode(), csvFile.HTMLEncode(), mrTables.getRowValue(i, 2),
                    _csvTypePrompt == null ? "" : string.Format(" {0}='{1}'", _csvTypePrompt.CodeName,_csvTypePrompt.Value));
                                                                                                              
                xml += string.Format("<CRITERIA>{0}</CRITERIA>", mrTables.getRowValue(i, 3).ToString().HTMLEncode());

                EventClasses.MultipleRecorder fieldMap = (EventClasses.MultipleRecorder)mrTables.getRowEditor(i);
                if (fieldMap != null)
                {
                    for (int j = 0; j < fieldMap.RowCount; j++)
                    {
                        // Mappings with a blank file field are left out entirely.
                        string csvField = fieldMap.getRowValue(j, 1).ToString();

                        if (csvField.Trim() != "")
                        {
                            // FIELD marks a mapping whose file field csv.IsCsvField accepts for
                            // this row's file, and every mapping in export mode. MORE marks the
                            // rest. LoadFields restores both kinds, FIELD rows first.
                            if ((csv.Mode == Utilities.CSVTransferMode.EXPORT) || csv.IsCsvField(csvFile, csvField))
                            {
                                xml += string.Format("<FIELD name='{0}' csv='{1}' index='{2}' />", fieldMap.getRowValue(j, 0),
                                    csvField.HTMLEncode(), fieldMap.getRowValue(j, 2));
                            }
                            else
                            {
                                xml += string.Format("<MORE name='{0}' csv='{1}' index='{2}' />", fieldMap.getRowValue(j, 0),
                                    csvField.HTMLEncode(), fieldMap.getRowValue(j, 2));
                            }
                        }
                    }
                }

                xml += "</TABLE>";
            }

            xml += string.Format("</{0}>",startTag);

            return xml;
        }

        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        void RaiseFinishedRoutineSetup(string id)
        {
            if (FinishedRoutineSetup != null)
            {
                FinishedRoutineSetup(this, new EventClasses.Tupple(id,this.txtTitle.Text));
            }
        }

        /// <summary>
        /// Checks the grid before saving. The column 1 default ("[No FTP Protocol]" when
        /// scheduling, "" otherwise) is removed from each file value, so the placeholder counts as
        /// no file. A row with both a table and a file passes, but for IMPORT type it also needs a
        /// sub-editor with at least one complete field pair. Any other row has its file cell
        /// blanked. The check fails if no row passed.
        /// </summary>
        bool OkToSave()
        {
            string srcTables = "";
            // Example: when scheduling, a cell holding "[No FTP Protocol]" becomes "" after the
            // Replace, so that row is not counted and its cell is cleared.
            string csvFiles = mrTables.getColumnDefaultValue(1).ToString();
            for (int i = 0; i < mrTables.RowCount; i++)
            {
                string srcTable = mrTables.getRowValue(i, 0).ToString();
                string csvFile = mrTables.getRowValue(i, 1).ToString();
                if (!string.IsNullOrEmpty(csvFiles))
                {
                    csvFile = csvFile.Replace(csvFiles, "");
                }

                if (!string.IsNullOrEmpty(srcTable))
                {
                    if (!string.IsNullOrEmpty(csvFile))
                    {
                        // srcTables only collects passing file names so the final emptiness check
                        // can tell whether any row was valid.
                        srcTables += csvFile + ";";

                        if (csv.Type == Utilities.CSVTransferType.IMPORT)
                        {
                            EventClasses.MultipleRecorder mr = (EventClasses.MultipleRecorder)mrTables.getRowEditor(i);

                            if (mr == null || mr.RowCount == 0)
                            {
                                Utilities.ErrorLogger.Prompt(string.Format("No mappings of '{0}' fields with associated csv fields.", srcTable));
                                return false;
                            }

                            if (hasBlankField(mr))
                            {
                                Utilities.ErrorLogger.Prompt(string.Format("'{0}' contains no field map.", srcTable));
                                return false;
                            }
                        }

                        continue;  //all OK
                    }
                }
                mrTables.setRowValue(i, 1, "");
            }

            if (string.IsNullOrEmpty(srcTables))
            {
                Utilities.ErrorLogger.Prompt("No valid mappings of table names with corresponding data files.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true unless at least one row has both a database field and a file field that are
        /// non-blank after trimming; a single complete pair is enough to return false.
        /// </summary>
        bool hasBlankField(EventClasses.MultipleRecorder mr)
        {
            bool hasBlankField = true;
            for (int i = 0; i < mr.RowCount; i++)
            {
                string srcField = mr.getRowValue(i, 0).ToString();
                string csvField = mr.getRowValue(i, 1).ToString();

                if (!string.IsNullOrEmpty(srcField.Trim()))
                {
                    if (!string.IsNullOrEmpty(csvField.Trim()))
                    {
                        hasBlankField = false;
                    }
                }
            }
            return hasBlankField;
        }

        /// <summary>
        /// Loads the database's table names into the column 0 dropdown. In export mode the file
        /// column is switched to a NEW-file selector, and the header array is reassigned so the
        /// grid picks up the change.
        /// </summary>
        void ImportExport_Editor_Load(object sender, EventArgs e)
        {
            mrTables.setDropdownValues(0, csv.DATABASE.getTableNames());

            if (csv.Mode == Utilities.CSVTransferMode.EXPORT)
            {
                EventClasses.ColumnHeader[] cHeaders = mrTables.ColumnHeaders;
                cHeaders[1].FileSelectionType = FocusFAPInterfaces.FileSelectorType.NEW;
                mrTables.ColumnHeaders = cHeaders; //refresh
            }
        }

        /// <summary>
        /// Closes the hosting form, if any; when the control isn't on a form nothing happens.
        /// </summary>
        void CloseForm()
        {
            if (this.FindForm() != null)
            {
                this.FindForm().Close();
            }
        }

        #region setter/getters
        internal string RoutineTitle
        {
            get { return this.txtTitle.Text; }
            set { this.txtTitle.Text = value; }
        }

        /// <summary>
        /// Setting the type returns to the first tab and resets the overwrite box. The box is
        /// enabled only for IMPORT, BLURB and BACKUP, and the grid is then rebuilt. SetupFields
        /// reads csv.Mode, so RoutineMode should be set first, as LoadSettings does.
        /// </summary>
        internal Utilities.CSVTransferType RoutineType
        {
            get { return csv.Type; }
            set
            {
                csv.Type = value;

                this.tabEditor.Tabs[0].Selected = true;
                chkDelete.Value = "0";
                chkDelete.Enabled = value == Utilities.CSVTransferType.IMPORT || value == Utilities.CSVTransferType.BLURB || value == Utilities.CSVTransferType.BACKUP; //overwrite option

                SetupFields();
            }
        }

        /// <summary>
        /// Rebuilds the table grid for the current type. It starts from a fixed layout: no row
        /// insert or delete, ADD and clear columns hidden, table name locked, and criteria hidden
        /// in import mode. Then it adds the preset table rows for the type. Only IMPORT gives an
        /// editable, user-filled grid. A type not listed in the switch leaves the grid empty.
        /// </summary>
        private void SetupFields()
        {
            //clear out old settings
            mrTables.EnableRowDelete = false;
            mrTables.EnableRowInsert = false;
            mrTables.UseLineEditor = false;
            mrTables.HideColumn(2);
            mrTables.HideColumn(4);
            mrTables.disableCell(0); //table name is non-editable
            if (csv.Mode == Utilities.CSVTransferMode.IMPORT)
            {
                mrTables.HideColumn(3);
            }
            else
            {
                mrTables.ShowColumn(3);
            }
            mrTables.ClearRows();


            mrTables.setFileFilter(1, FileFilter);
            // Preset rows take the file column's current default, which the ForScheduling setter
            // decides, so setting ForScheduling after the type leaves earlier rows with the old
            // default.
            string csvFiles = mrTables.getColumnDefaultValue(1).ToString();
            


            //default file name in use
            switch (csv.Type)
            {
                case Utilities.CSVTransferType.BLURB:
                    mrTables.UseLineEditor = true;

                    mrTables.AddRow(new string[] { "STOCK_REC", csvFiles });

                    mrTables.setLookupValues(3, "Stock_Rec");
                    break;

                case Utilities.CSVTransferType.IOM:
                    mrTables.AddRow(new string[] { "CUSTOMERS", csvFiles });
                    mrTables.AddRow(new string[] { "SALES LINES", csvFiles });
                    break;

                case Utilities.CSVTransferType.AUTOMATION:
                    mrTables.AddRow(new string[] { "CUSTOMERS", csvFiles });
                    break;

                case Utilities.CSVTransferType.AUTODOCS:
                    mrTables.AddRow(new string[] { "CUSTOMERS", csvFiles });
                    break;

                // Free-form import/export: the user adds rows, the table column is editable and
                // "Clear fields" is shown. The ADD column appears only in import mode.
                case Utilities.CSVTransferType.IMPORT:
                    mrTables.EnableRowDelete = true;
                    mrTables.EnableRowInsert = true;
                    mrTables.UseLineEditor = true;
                    if (csv.Mode == Utilities.CSVTransferMode.EXPORT)
                    {
                        mrTables.HideColumn(2);
                    }
                    else
                    {
                        mrTables.ShowColumn(2);
                    }
                    mrTables.ShowColumn(4);
                    mrTables.EnableCell(0);
                    mrTables.ClearRows();
                    break;

                case Utilities.CSVTransferType.CUSTOMERSSALES:
                    mrTables.AddRow(new string[] { "CUSTOMERS & SALES", csvFiles });
                    break;

                case Utilities.CSVTransferType.REALWORLD:
                    mrTables.AddRow(new string[] { "CUSTOMERS", csvFiles });
                    mrTables.AddRow(new string[] { "SALES TRANS", csvFiles });
                    break;
                    
                case Utilities.CSVTransferType.SALES:
                    mrTables.AddRow(new string[] { "SALES TRANS", csvFiles });
                    break;

                case Utilities.CSVTransferType.BACKUP:
                    mrTables.AddRow(new string[] { "AUDIT_HEADER", csvFiles });
                    mrTables.AddRow(new string[] { "AUDIT_JOURNAL", csvFiles });
                    mrTables.AddRow(new string[] { "BANK", csvFiles });
                    mrTables.AddRow(new string[] { "CURRENCY", csvFiles });
                    mrTables.AddRow(new string[] { "INVOICE", csvFiles });
                    mrTables.AddRow(new string[] { "INVOICE_ITEM", csvFiles });
                    mrTables.AddRow(new string[] { "NOMINAL_LEDGER", csvFiles });  
                    mrTables.AddRow(new string[] { "PURCHASE_ORDER", csvFiles });
                    mrTables.AddRow(new string[] { "POP_ITEM", csvFiles }); 
                    mrTables.AddRow(new string[] { "PURCHASE_LEDGER", csvFiles });
                    mrTables.AddRow(new string[] { "SALES_DEL_ADDRESS", csvFiles });
                    mrTables.AddRow(new string[] { "SALES_LEDGER", csvFiles });
                    mrTables.AddRow(new string[] { "SALES_ORDERS", csvFiles }); 
                    mrTables.AddRow(new string[] { "SOP_ITEM", csvFiles }); 
                    mrTables.AddRow(new string[] { "STOCK", csvFiles });  
                    mrTables.AddRow(new string[] { "STOCK_COMP", csvFiles });  
                    mrTables.AddRow(new string[] { "STOCK_TRANS", csvFiles });  
                    mrTables.AddRow(new string[] { "VAT_CODES", csvFiles });
                    break;
                case Utilities.CSVTransferType.OASIS:
                    mrTables.AddRow(new string[] { "SALES TRANS", csvFiles });
                    break;

                case Utilities.CSVTransferType.DTF:
                    int dtfLine = mrTables.AddRow(new string[] { "DTF File", csvFiles });
                    mrTables.HideColumn(3);
                    break;
            }
        }

        /// <summary>
        /// Switches the file column between an FTP editor with a "[No FTP Protocol]" default and a
        /// plain file editor with an empty default. It adds a fresh "SCHED" tab only when true. In
        /// both cases it re-creates the "FIN" tab, so FIN always ends up as the last tab.
        /// </summary>
        internal bool ForScheduling
        {
            get { return _forScheduling; }
            set
            {
                _forScheduling = value;
                //any FTP
                if (_forScheduling)
                {
                    mrTables.SetColumnEditor(1, EventClasses.EditControl.FTP);
                    mrTables.SetColumnDefaultValue(1, "[No FTP Protocol]");

                    RemoveScheduler();

                    schedulerSettings1 = new SchedulerSettings();
                    schedulerSettings1.Dock = DockStyle.Fill;

                    tabEditor.Tabs.Add("SCHED").TabPage.Controls.Add(schedulerSettings1);
                }
                else
                {
                    mrTables.SetColumnEditor(1, EventClasses.EditControl.FILE);
                    mrTables.SetColumnDefaultValue(1, "");

                    RemoveScheduler();
                }

                RemoveFinally();

                //final part...
                _finally = new ImportExport_Editor_Finally();
                _finally.Dock = DockStyle.Fill;
                tabEditor.Tabs.Add("FIN").TabPage.Controls.Add(_finally);
            }
        }

        /// <summary>
        /// Disposes the summary page and removes the "FIN" tab; when neither exists it does
        /// nothing.
        /// </summary>
        void RemoveFinally()
        {
            if (_finally != null)
            {
                _finally.Dispose();
                _finally = null;
            }

            if (tabEditor.Tabs.Exists("FIN"))
                tabEditor.Tabs.Remove(tabEditor.Tabs["FIN"]);
        }

        /// <summary>
        /// Same clean-up for the scheduler page and its "SCHED" tab.
        /// </summary>
        void RemoveScheduler()
        {
            if (schedulerSettings1 != null)
            {
                schedulerSettings1.Dispose();
                schedulerSettings1 = null;
            }

            if (tabEditor.Tabs.Exists("SCHED"))
                tabEditor.Tabs.Remove(tabEditor.Tabs["SCHED"]);
        }

        /// <summary>
        /// Reads or writes the data file of the first grid row, so the grid must already hold at
        /// least one row.
        /// </summary>
        internal string DataFileName_1
        {
            get { return mrTables.getRowValue(0, 1).ToString(); }
            set
            {
                string s = value;
                mrTables.setRowValue(0, 1, s);
            }
        }

        /// <summary>
        /// The overwrite checkbox is shown only for imports.
        /// </summary>
        internal Utilities.CSVTransferMode RoutineMode
        {
            get { return csv.Mode; }
            set
            {
                csv.Mode = value;
                chkDelete.Visible = value == Utilities.CSVTransferMode.IMPORT; //overwrite option
            }
        }
        #endregion

        void tabEditor_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
        }

        /// <summary>
        /// Loads a saved routine XML into the wizard. Mode is set before type so SetupFields sees
        /// the right mode. The title gets "_" plus today's long date appended. With XmlResolver set
        /// to null, no external resources are resolved while the file loads. Any failure goes to
        /// HandleError, leaving whatever was set before the failure.
        /// </summary>
        internal void LoadSettings(string file)
        {
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(file);

                XmlElement xrootCSV = xdoc.DocumentElement;

                RoutineMode = (Utilities.CSVTransferMode)xrootCSV.Attributes["mode"].Value.ToInteger();
                RoutineType = Utilities.CSV_Transfer.CCSVTransferType(xrootCSV.Attributes["type"].Value);
                RoutineTitle = xrootCSV.Attributes["title"].Value + "_" + DateTime.Today.ToLongDateString();
                chkDelete.Value = xrootCSV.Attributes["overwrite"].Value;

                switch (RoutineType)
                {
                    case Utilities.CSVTransferType.BLURB:

                        // For BLURB routines the first TABLE's blurb attribute picks _blurbMode.
                        // An unrecognised value keeps the previous mode.
                        XmlNode nodeTable = xrootCSV.SelectSingleNode("TABLE");
                        if (nodeTable != null)
                        {
                            switch (nodeTable.Attributes["blurb"].Value.ToUpperInvariant())
                            {
                                case "TEXT":
                                    _blurbMode = BlurbModes.TEXT; break;
                                case "HTML":
                                    _blurbMode = BlurbModes.HTML; break;
                                case "RTF":
                                    _blurbMode = BlurbModes.RTF; break;
                            }
                        }

                        break;
                }
                LoadFields(xrootCSV);
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the root's child nodes, treating each as a TABLE element. Row i
        /// matches child i because the grid is cleared first. Rows that have FIELD or MORE entries
        /// get a pre-filled mapping editor, and ExpandAll shows them all at the end.
        /// </summary>
        void LoadFields(XmlElement xRoot)
        {
            mrTables.ClearRows();
            for (int i = 0; i < xRoot.ChildNodes.Count; i++)
            {
                XmlNode XtableNode = xRoot.ChildNodes[i];

                XmlNodeList csvFields = XtableNode.SelectNodes("FIELD");
                XmlNodeList csvMoreFields = XtableNode.SelectNodes("MORE");
                XmlNode nodeCriteria = XtableNode.SelectSingleNode("CRITERIA");

                // Criteria comes from the CRITERIA element's first child node value, which the XML
                // parser has already decoded. A missing or empty element gives "".
                string criteria = (nodeCriteria == null || nodeCriteria.ChildNodes.Count == 0) ? "" : nodeCriteria.ChildNodes[0].Value;

                mrTables.AddRow(new string[]{
                        XtableNode.Attributes["name"].Value,
                        XtableNode.Attributes["csv"].Value,
                        XtableNode.Attributes["add"].Value,
                        criteria
                });

                mrTables.setLookupValues(i, 3, XtableNode.Attributes["name"].Value);

                //with csv fields
                if (csvFields.Count > 0 || csvMoreFields.Count > 0)
                {
                    EventClasses.MultipleRecorder subEditor = getFieldsEditor(XtableNode.Attributes["name"].Value, XtableNode.Attributes["csv"].Value);
                    // ClearBuffer runs before the saved mappings are added. FIELD rows are added
                    // before MORE rows, so the saved order is grouped by kind rather than kept as
                    // written.
                    subEditor.ClearBuffer();

                    for (int j = 0; j < csvFields.Count; j++)
                    {
                        int subindex = subEditor.AddRow(new string[]{
                            csvFields[j].Attributes["name"].Value,
                            csvFields[j].Attributes["csv"].Value,
                            csvFields[j].Attributes["index"].Value
                        });
                    }

                    for (int j = 0; j < csvMoreFields.Count; j++)
                    {
                        subEditor.AddRow(new string[]{
                            csvMoreFields[j].Attributes["name"].Value,
                            csvMoreFields[j].Attributes["csv"].Value,
                            csvMoreFields[j].Attributes["index"].Value
                        });
                    }

                    mrTables.SetLineEditor(i, subEditor);
                }
            }

            mrTables.ExpandAll();
        }

        /// <summary>
        /// Reads the final page's choice; _finally exists only after ForScheduling has been set.
        /// </summary>
        internal bool RunRoutineNow
        {
            get
            {
                return _finally.RunRoutineNow;
            }
        }

        /// <summary>
        /// Passed through to csv.SaveTransferFile when a non-scheduled routine is saved.
        /// </summary>
        public Utilities.CSVProcessModes FileProcessMode { get; set; }

        /// <summary>
        /// A "description|pattern" filter chosen by type: REALWORLD and SALES use XML files, DTF
        /// uses .dtf files and everything else uses CSV. SetupFields applies it to the file column,
        /// and tab validation splits it on '|' to get the pattern, e.g. "*.xml".
        /// </summary>
        public string FileFilter
        {
            get
            {
                switch (csv.Type)
                {
                    case Utilities.CSVTransferType.REALWORLD:
                    case Utilities.CSVTransferType.SALES:
                        return "XML Files|*.xml";

                    case Utilities.CSVTransferType.DTF:
                        return "DTF Files|*.dtf";

                    default:
                        return "CSV Files|*.csv";

                }
            }
        }
    }

    
}
