/*
 * Shows one family of code records in an editable grid, with the integer SelCode deciding which
 * data set, table name, columns and dropdown lists the grid gets when Reset runs. Grid edits, row
 * deletions and values returned from the link dialogs set the modified flag and raise
 * EntryModified. Changing SelectedCode offers to save pending edits and then reloads through
 * Reset. SaveRecord gathers insert handlers from FillInsertHandlers and runs them in one
 * ExecuteTransaction call. A docked sub-table below the grid is given the selected code number and
 * the code of the row being edited, and its pane is pinned or unpinned depending on whether it
 * reports a sub-table.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Database;
using InputPrompt;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;
using Library;
using ColumnHeader = EventClasses.ColumnHeader;
namespace NortaLor
{
	/// <summary>
	/// The only state of its own is the selected code number and a dirty flag; the rows themselves
	/// live in the data source bound to geCodes.
	/// </summary>
	public class Prefer_Defaults_Codes_Misc_Unit : UserControl, Uniformity
	{
		/// <summary>
		/// Dirty flag. Grid value changes, row deletions and accepted link dialogs set it; Reset
		/// and FillInsertHandlers clear it, so SaveRecord also clears it. The SelectedCode setter
		/// reads it to decide whether to offer a save.
		/// </summary>
		private bool modified;
        #region ScreenVar
		/// <summary>
		/// Raised with this control as sender and empty args right after each place that sets
		/// modified to true.
		/// </summary>
		public event EventHandler EntryModified;
        #endregion
		private IContainer components = null;

		#region ScreenVarDeclarations
        /// <summary>
        /// A value of -1 means no code is selected. In that state the grid is disabled, Reset binds
        /// no data source, and SaveRecord returns false without building anything.
        /// </summary>
        private int SelCode = -1;
		#endregion

		public Prefer_Defaults_Codes_Misc_Unit()
		{
			// Handlers are attached after InitializeComponent because geCodes is only created
			// there.
			InitializeComponent();
            #region AssignEvents
            geCodes.AfterRowsDeleted += new EventHandler(geCodes_AfterRowsDeleted);
			geCodes.EditorValueChanged += new EventHandler<RecLine_Event>(geCodes_EditorValueChanged);
			geCodes.EditorEntered += new EventHandler<RecLine_Event>(geCodes_EditorEntered);
            geCodes.EditorValidated += new EventHandler<RecLine_Event>(geCodes_EditorValidated);
            geCodes.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(geCodes_InitializeRow);
            geCodes.LinkClicked += new EventHandler<RecLine_Event>(geCodes_LinkClicked);
            Caption = "Miscellaneous Codes";
            // The grid stays disabled until SelectedCode is given a value of 0 or more.
            geCodes.Enabled = false;
            #endregion
        }

        /// <summary>
        /// For SelCode 19, ScreenColumns makes the Code column a LinkLabel. A click then opens the
        /// modal Stock_Dimensions popup seeded with the cell text. The early return means the
        /// LabelFolder branch is never tried for 19. For other codes, only the LabelFolder field
        /// opens a folder browser. Cancelling the browser leaves both the cell and the dirty flag
        /// untouched.
        /// </summary>
        void geCodes_LinkClicked(object sender, RecLine_Event e)
        {
            if (SelCode == 19)
            {
                Stock_Dimensions sd = new Stock_Dimensions();
                sd.Value = e.ColumnText;
                // The event args ride along in Tag so that sd_OkButtonClicked can find the cell to
                // write back to without any field on this control.
                sd.Tag = e;
                sd.OkButtonClicked += new EventHandler(sd_OkButtonClicked);
                SharedDialogs.displayPopupModal("Stock dimensions...", sd, null, new System.Drawing.Size(213, 120));

                return;
            }
            
            if (e.FieldName == "LabelFolder")
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.SelectedPath = e.ColumnText;
                fbd.Description = "Select the destination folder for the courier label files.";
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    // Only a confirmed choice is written into the cell and counted as a
                    // modification.
                    e.ColumnValue = fbd.SelectedPath;

                    modified = true;
                    if (EntryModified != null)
                        EntryModified(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Reads the popup's value back into the RecLine_Event that LinkClicked stored in Tag. It
        /// expects the sender to be that Stock_Dimensions instance, and the casts would fail for
        /// any other sender.
        /// </summary>
        void sd_OkButtonClicked(object sender, EventArgs e)
        {
            RecLine_Event rec = (RecLine_Event)((Stock_Dimensions)sender).Tag;
            rec.ColumnValue = ((Stock_Dimensions)sender).Value;

            modified = true;
            if (EntryModified != null)
                EntryModified(this, EventArgs.Empty);
        }

        /// <summary>
        /// Matches on the column caption "Label Folder", while LinkClicked matches on the field
        /// name "LabelFolder". Both belong to the same courier column in ScreenColumns case 0. A
        /// blank or whitespace-only cell gets the same C:\ that the column header uses as its
        /// default.
        /// </summary>
        void geCodes_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (e.Row.Band.Columns.Exists("Label Folder"))
            {
                if (e.Row.Cells["Label Folder"].Text.Trim() == "")
                {
                    e.Row.Cells["Label Folder"].Value = @"C:\";
                }
            }
        }

        /// <summary>
        /// Runs only for column 0, the Code column. Example: entering "AB" in a row whose Title is
        /// empty first copies "AB" into column 1. Then the duplicate check runs. The copy happens
        /// before the check, so a rejected duplicate code still leaves its text in the Title.
        /// </summary>
        void geCodes_EditorValidated(object sender, RecLine_Event e)
        {
            if (e.ColumnIndex == 0)
            {
                object o = geCodes.GetCellValue(e.RowIndex, 1);
                if (o == null || o.ToString().Trim() == "")
                    geCodes.SetCellValue(1, e.RowIndex, e.ColumnValue);

                // The check is given the column, the entered text and the current row index. When
                // it reports a match, a tip is shown on the grid and the entered value is blanked.
                if (geCodes.ValueExists(e.ColumnIndex, e.ColumnText, e.RowIndex))
                {
                    ErrorLogger.ShowTip(string.Format("Code '{0}' already exists.", e.ColumnValue), geCodes);
                    e.ColumnValue = "";
                }
            }
        }

		/// <summary>
		/// Any deletion counts as an unsaved change, the same as a cell edit.
		/// </summary>
		void geCodes_AfterRowsDeleted(object sender, EventArgs e)
		{
			modified = true;
			if (EntryModified!=null)
				EntryModified(this,EventArgs.Empty);
		}

		void geCodes_EditorValueChanged(object sender, RecLine_Event e)
		{
            modified = true;
            if (EntryModified != null)
                EntryModified(this, EventArgs.Empty);
        }

        /// <summary>
        /// Passes the Code of the row being entered to the sub-table, so the docked pane follows
        /// the grid's current row.
        /// </summary>
        void geCodes_EditorEntered(object sender, RecLine_Event e)
        {
            subTable.SelectedCode = geCodes.GetCellValue(e.RowIndex, 0).ToString();
        }

        #region ScreenProps
        /// <summary>
        /// Hosted in the dockable pane built in InitializeComponent. Reset drives it through
        /// SelectedID and SelectedCode.
        /// </summary>
        private Prefer_Defaults_Codes_Misc_Unit_Sub subTable;
        private DevComponents.DotNetBar.ExpandablePanel pnlCodes;
        private GridEditor geCodes;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.AutoHideControl _Prefer_Defaults_Codes_Misc_UnitAutoHideControl;
        /// <summary>
        /// The setter works in this order: save prompt, store the new value, enable or disable the
        /// grid, then reload. The prompt appears only when there are edits and a previous code was
        /// valid. Whatever the answer, Reset then rebinds from ScreenDataSet, so declining drops
        /// the edits. Assigning the current value again still reloads.
        /// </summary>
        public int SelectedCode
        {
            get
            {
                return SelCode;
            }
            set
            {
                if (modified)
                {
                    if (SelCode >= 0)
                    {
                        if (ErrorLogger.ConfirmTrue("Entries were modified... \r\nWould you like to save?"))
                            SaveRecord();
                    }
                }
                SelCode = value;
                // Any negative value disables editing, not only -1.
                geCodes.Enabled = SelCode >= 0;
                Reset();
            }
        }
        /// <summary>
        /// Stored directly in the panel title; the constructor sets it to the screen's heading.
        /// </summary>
        public string Caption
        {
            get
            {
                return pnlCodes.TitleText;
            }
            set
            {
                pnlCodes.TitleText = value;
            }
        }
        #endregion

		/// <summary>
		/// Chooses between two paths by comparing geCodes.DataTableName, without regard to case,
		/// against "misccodes".
		/// </summary>
		public void FillInsertHandlers(System.Collections.Generic.List<QueryHandler> qhs)
		{
			// MiscCodes path: each handler gets the company number and Type = SelCode as extra
			// values, so one table can hold code lists for many SelCode values.
			if (geCodes.DataTableName.ToLowerInvariant() == "misccodes")
			{
				ColumnHeader[] ch = new ColumnHeader[] {	new ColumnHeader("CompanyRecNo", FieldType.Number, DatabaseHandlers.CompanyCode),
															new ColumnHeader("Type", FieldType.Number, SelCode)};
			
				geCodes.FillInsertHandlers(qhs, ch);
			}
			else
			{
				// Other tables: the first call adds only the company number for the screen's own
				// table.
				ColumnHeader[] ch1 = new ColumnHeader[] { new ColumnHeader("CompanyRecNo", FieldType.Number, DatabaseHandlers.CompanyCode) };
				geCodes.FillInsertHandlers(qhs, ch1);
			
				System.Collections.Generic.List<GridEditorColumn> gridEditorColumns = new System.Collections.Generic.List<GridEditorColumn>();
				// The second overload is given grid columns 0 and 1 as Description and
				// Description2, the table name MiscCodes, and Type = SelCode. These are the same
				// two fields that DefaultColumns uses.
				gridEditorColumns.Add(new GridEditorColumn(0, new ColumnHeader("Description", FieldType.VarChar, "")));
				gridEditorColumns.Add(new GridEditorColumn(1, new ColumnHeader("Description2", FieldType.VarChar, "")));
				
				ColumnHeader[] ch = new ColumnHeader[] {	new ColumnHeader("CompanyRecNo", FieldType.Number, DatabaseHandlers.CompanyCode),
															new ColumnHeader("Type", FieldType.Number, SelCode)};
				geCodes.FillInsertHandlers(qhs, ch, gridEditorColumns, "MiscCodes");
			}
            // Clears the dirty flag as soon as the handlers are built, before any of them runs.
            modified = false;
		}

        /// <summary>
        /// Returns false when no code is selected or when ExecuteTransaction reports failure, and
        /// true otherwise. All handlers from FillInsertHandlers go to a single ExecuteTransaction
        /// call.
        /// </summary>
        public bool SaveRecord()
        {
            if (SelCode < 0)
                return false;

            System.Collections.Generic.List<QueryHandler> qhs = new System.Collections.Generic.List<QueryHandler>();
            FillInsertHandlers(qhs);

            DatabaseHandlers dh = new DatabaseHandlers();
            if (!dh.ExecuteTransaction(qhs))
                return false;

            return true;
        }

		public void Reset()
		{
            // Table name and column headers both come from SelCode and are set before the data
            // source is assigned. A value of -1 still sets them, using the default branches.
            geCodes.DataTableName = ScreenDataTable;
            geCodes.ColumnHeaders = ScreenColumns;
            if (SelCode >= 0)
            {
                geCodes.DataSource = ScreenDataSet;
                // The column indexes below refer to positions in the ScreenColumns array for the
                // same SelCode. Case 0 fills column 7 (Cost Type Used) and column 10 (Label Print
                // Style). Case 140 fills column 2 (Country Area). Case 14 fills the BIC, BISAC and
                // THEMA code columns 2, 4 and 6 from misc code lists 32, 31 and 139.
                switch (SelCode)
                {
                    case 0:
                        #region Courier Codes
                        geCodes.setDropdownValues(7, SharedRoutines.getCourierCostTypes());
                        geCodes.setDropdownValues(10, SharedRoutines.getCourierLabelStyles());
                        #endregion Courier Codes
                        break;
                    case 140:
                        #region Courier Codes By Area
                        geCodes.setDropdownValues(2, SharedRoutines.getCountry_Areas());
                        #endregion Courier Codes By Area
                        break;
                    case 14:
                        geCodes.setDropdownValues(2, SharedRoutines.getMiscCodeList(32));
                        geCodes.setDropdownValues(4, SharedRoutines.getMiscCodeList(31));
                        geCodes.setDropdownValues(6, SharedRoutines.getMiscCodeList(139));
                        break;
                    default:
                        break;
                }
            }
            else
                geCodes.DataSource = null;

            // The sub-table receives the same code number as this screen.
            subTable.SelectedID = SelCode;
			subTable.SelectedCode = "";
            // The sub-table's code is first cleared and then set from column 0 of the first grid
            // row.
            subTable.SelectedCode = geCodes.GetCellValue(0, 0).ToString();
            // A fresh load holds no unsaved edits.
            modified = false;
            
            // The pane is pinned open when the sub-table reports content and unpinned to its tab
            // otherwise. This is checked after SelectedID has been set.
            if (subTable.ContainsSubTable)
                ultraDockManager1.ControlPanes[0].Pin();
            else
                ultraDockManager1.ControlPanes[0].Unpin();
        }

        /// <summary>
        /// Queried each time it is read. Any SelCode without its own case, such as 19, falls to the
        /// default branch and loads getMiscCodeList(SelCode). Case 51 calls the same method
        /// explicitly.
        /// </summary>
        DataSet ScreenDataSet
        {
            get
            {
                switch (SelCode)
                {
                    case 0:
                        return SharedRoutines.getCourierData();
                    case 14:
                        return SharedRoutines.getSubjects();
                    case 20:
                        return SharedRoutines.getLocationAddr_Rec();
                    case 21:
                        return SharedRoutines.getSeriesBudget_Rec();
                    case 23:
                        return SharedRoutines.getSalesReps_Rec();
                    case 27:
                        return SharedRoutines.getCountry_Rec();
                    case 33:
                        return SharedRoutines.getJournalIssue();
                    case 37:
                        return SharedRoutines.getTaskCostCode();
                    case 51:
                        return SharedRoutines.getMiscCodeList(51);
                    case 138:
                        return SharedRoutines.GetInstallmentRates();
                    case 140:
                        return SharedRoutines.getCourierByAreaData();
                    default:
                        return SharedRoutines.getMiscCodeList(SelCode);
                }
            }
        }

        /// <summary>
        /// Must stay in step with ScreenDataSet case by case. SelCode 51 and the default branch
        /// both map to MiscCodes, so those codes take the first path in FillInsertHandlers.
        /// </summary>
        public string ScreenDataTable
        {
            get
            {
                switch (SelCode)
                {
                    case 0:
                        return "Courier_Codes";
                    case 14:
                        return "Subjects";
                    case 20:
                        return "Locn_Addr";
                    case 21:
                        return "SeriesBudgets";
                    case 23:
                        return "REP_COMMISSION";
                    case 27:
                        return "Zones";
                    case 33:
                        return "JournIssues";
                    case 37:
                        return "TaskCostCodes";
                    case 51:
                        return "MiscCodes";
                    case 138:
                        return "InstallmentRates";
                    case 140:
                        return "Courier_CodesByArea";
                    default:
                        return "MiscCodes";
                }
            }
        }
        /// <summary>
        /// Builds a new array on every read. Each ColumnHeader takes, in order, caption, editor,
        /// width, field name, field type, default, and for text fields a length. HasDecimalPlaces
        /// is then set on numeric columns by index. A branch that leaves ch null falls back to
        /// DefaultColumns.
        /// </summary>
        public ColumnHeader[] ScreenColumns
        {
            get
            {
                ColumnHeader[] ch = null;
                switch (SelCode)
                {
                    case 0:
                        ch = new ColumnHeader[] {new ColumnHeader("Code", EditControl.TextBox, 120, "Code", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Title", EditControl.TextBox, 150, "Name", FieldType.VarChar, "", 255),
                                                new ColumnHeader("Min. Weight", EditControl.Number, 100, "Min_Weight_Cutoff", FieldType.Number, 0),
                                                new ColumnHeader("Carrier below Min.", EditControl.TextBox, 100, "Alt_Carrier_Below_Min_Wgt", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Max. Weight", EditControl.Number, 100, "Max_Weight_Cutoff", FieldType.Number, 0),
                                                new ColumnHeader("Carrier above Max.", EditControl.TextBox, 100, "Alt_Carrier_Above_Max_Wgt", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Extra charge per kilo", EditControl.Number, 100, "ExtraCharge_Per_Kilo", FieldType.Number, 0),
                                                new ColumnHeader("Cost Type Used", EditControl.Dropdown, 100, "CountryBrkDn", FieldType.Boolean, 0),
                                                new ColumnHeader("Single Cost", EditControl.Number, 100, "Cost", FieldType.Number, 0),
                                                new ColumnHeader("Single Charge", EditControl.Number, 100, "Charge", FieldType.Number, 0),
                                                new ColumnHeader("Label Print Style", EditControl.Dropdown, 100, "LabelPrintStyle", FieldType.Number, 0),
                                                new ColumnHeader("Label Folder", EditControl.LinkLabel, 100, "LabelFolder", FieldType.VarChar, @"C:\"),
                        };
                        // Indexes 2, 4, 6, 8 and 9 are Min. Weight, Max. Weight, Extra charge per
                        // kilo, Single Cost and Single Charge. The dropdowns at 7 and 10 are left
                        // unchanged.
                        ch[2].HasDecimalPlaces = true;
                        ch[4].HasDecimalPlaces = true;
                        ch[6].HasDecimalPlaces = true;
                        ch[8].HasDecimalPlaces = true;
                        ch[9].HasDecimalPlaces = true;
                        break;
                    case 14:
                        ch = new ColumnHeader[] {new ColumnHeader("Code", EditControl.TextBox, 120, "Code", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Title", EditControl.TextBox, 150, "Description", FieldType.VarChar, "", 255),
                                                new ColumnHeader("BIC Code", EditControl.Dropdown, 100, "BIC_Code", FieldType.VarChar, "", 50),
                                                new ColumnHeader("BIC Version", EditControl.Number, 100, "BIC_Version", FieldType.Number, 0),
                                                new ColumnHeader("BISAC Code", EditControl.Dropdown, 100, "BISAC_Code", FieldType.VarChar, "", 50),
                                                new ColumnHeader("BISAC Version", EditControl.Number, 100, "BISAC_Version", FieldType.Number, 0),
                                                new ColumnHeader("THEMA Code", EditControl.Dropdown, 100, "THEMA_Code", FieldType.VarChar, "", 50),
                                                new ColumnHeader("THEMA Version", EditControl.Number, 100, "THEMA_Version", FieldType.Number, 0),
                        };
                        // Only the three Version number columns take decimal places; the code
                        // columns are dropdowns that Reset fills.
                        ch[3].HasDecimalPlaces = true;
                        ch[5].HasDecimalPlaces = true;
                        ch[7].HasDecimalPlaces = true;
                        break;
                    case 19:
                        // Uses the same fields as DefaultColumns, but Code is a LinkLabel, which
                        // routes clicks to the Stock_Dimensions popup in geCodes_LinkClicked.
                        ch = new ColumnHeader[] {   new ColumnHeader("Code", EditControl.LinkLabel, 120, "Description", FieldType.VarChar, "", 50),
                                                    new ColumnHeader("Title", EditControl.TextBox, 150, "Description2", FieldType.VarChar, "", 255)
                        };
                        break;
                    case 20:
                        // The ShipperCode dropdown list is fetched from getShipperRecord each time
                        // this property is read for SelCode 20.
                        ch = new ColumnHeader[] {new ColumnHeader("Code", EditControl.TextBox, 120, "Code", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Title", EditControl.TextBox, 150, "Name", FieldType.VarChar, "", 255),
                                                new ColumnHeader("Address1", EditControl.TextBox, 100, "Address1", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Address2", EditControl.TextBox, 100, "Address2", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Address3", EditControl.TextBox, 100, "Address3", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Address4", EditControl.TextBox, 100, "Address4", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Address5", EditControl.TextBox, 100, "Address5", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Phone", EditControl.TextBox, 100, "Phone", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Fax", EditControl.TextBox, 100, "Fax", FieldType.VarChar, "", 50),
                                                new ColumnHeader("ShipperCode", EditControl.Dropdown, 100, "ShipperCode", FieldType.VarChar, "", Infragistics.Win.DropDownStyle.DropDownList, SharedRoutines.getShipperRecord()),
                                                new ColumnHeader("POD only?", EditControl.CheckBox, 70, "forPODonly", FieldType.Boolean, 0)
                                                };
                        break;
                    case 21:
                        ch = new ColumnHeader[] {new ColumnHeader("Code", EditControl.TextBox, 120, "Code", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Title", EditControl.TextBox, 150, "Description", FieldType.VarChar, "", 255),
                                                new ColumnHeader("ISSN", EditControl.TextBox, 150, "ISSN", FieldType.VarChar, "", 50)
                                                };
                        break;
                    case 23:
                        // Code and Title map to Rep_Code and Rep_Name here, so the Code column is
                        // not always a field named Code.
                        ch = new ColumnHeader[] {new ColumnHeader("Code", EditControl.TextBox, 120, "Rep_Code", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Title", EditControl.TextBox, 150, "Rep_Name", FieldType.VarChar, "", 255),
                                                new ColumnHeader("Agency", EditControl.TextBox, 150, "Agency", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Fee", EditControl.Number, 100, "Fee", FieldType.Number, 0),
                                                new ColumnHeader("Address", EditControl.TextBox, 150, "AgencyAddress", FieldType.VarChar, "", 500)
                                                };
                        ch[3].HasDecimalPlaces = true;
                        break;
                    case 27:
                        // The Region and Area lists are attached here rather than in Reset. Area
                        // uses misc code list 2.
                        ch = new ColumnHeader[] {new ColumnHeader("Code", EditControl.TextBox, 120, "Code", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Title", EditControl.TextBox, 150, "Country", FieldType.VarChar, "", 255),
                                                new ColumnHeader("Zone", EditControl.TextBox, 150, "Zone", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Region", EditControl.Dropdown, 150, "Region", FieldType.VarChar, "", Infragistics.Win.DropDownStyle.DropDownList, SharedRoutines.getRegions()),
                                                new ColumnHeader("Area", EditControl.Dropdown, 150, "Area", FieldType.VarChar, "", Infragistics.Win.DropDownStyle.DropDownList, SharedRoutines.getMiscCodeList(2))
                                                };
                        break;
                    case 33:
                        ch = new ColumnHeader[] {new ColumnHeader("Code", EditControl.TextBox, 120, "JCode", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Title", EditControl.TextBox, 150, "JDescr", FieldType.VarChar, "", 255),
                                                new ColumnHeader("Total Issues", EditControl.Number, 150, "Tot_Issues", FieldType.Number, 0),
                                                new ColumnHeader("Current Issue", EditControl.Number, 150, "Cur_Issue", FieldType.Number, 0),
                                                new ColumnHeader("Current Issue Point", EditControl.Number, 150, "Cur_IssuePt", FieldType.Number, 0),
                                                new ColumnHeader("Current Live Issue", EditControl.Number, 150, "Cur_IssueLive", FieldType.Number, 0),
                                                new ColumnHeader("ISSN", EditControl.TextBox, 150, "ISSN", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Editor", EditControl.TextBox, 150, "Editor", FieldType.VarChar, "", 50)
                                                };
                        ch[2].HasDecimalPlaces = true;
                        ch[3].HasDecimalPlaces = true;
                        ch[4].HasDecimalPlaces = true;
                        ch[5].HasDecimalPlaces = true;
                        break;
                    case 37:
                        ch = new ColumnHeader[] {new ColumnHeader("Code", EditControl.TextBox, 120, "TaskCode", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Title", EditControl.TextBox, 150, "TaskTitle", FieldType.VarChar, "", 255),
                                                new ColumnHeader("Cost Code", EditControl.Dropdown, 150, "CostCode", FieldType.VarChar, "", Infragistics.Win.DropDownStyle.DropDownList, new JobCosting().getCostCodes())
                                                };
                        break;
                    // Leaves ch null, so code 51 gets DefaultColumns, matching its MiscCodes
                    // table.
                    case 51:
                        break;
                    case 138:
                        ch = new ColumnHeader[] {new ColumnHeader("Code", EditControl.TextBox, 120, "Code", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Title", EditControl.TextBox, 150, "Title", FieldType.VarChar, "", 255),
                                                new ColumnHeader("Rate%", EditControl.Number, 70, "PercentRate", FieldType.Number, 0, 100),
                        };
                        ch[2].HasDecimalPlaces = true;
                        break;
                    case 140:
                        ch = new ColumnHeader[] {new ColumnHeader("Code", EditControl.TextBox, 120, "Code", FieldType.VarChar, "", 50),
                                                new ColumnHeader("Title", EditControl.TextBox, 150, "Name", FieldType.VarChar, "", 255),
                                                new ColumnHeader("Country Area", EditControl.Dropdown, 100, "Area", FieldType.VarChar, ""),
                                                new ColumnHeader("Initial Charge", EditControl.Number, 100, "InitialCharge", FieldType.Number, 0),
                                                new ColumnHeader("Additional Charge", EditControl.Number, 100, "AdditionalCharge", FieldType.Number, 0)
                        };
                        ch[3].HasDecimalPlaces = true;
                        ch[4].HasDecimalPlaces = true;
                        break;
                    default:
                        break;
                }
                // Reached for 51 and for every SelCode without a case, including -1.
                if (ch == null)
                    ch = DefaultColumns;

                return ch;
            }
        }

        /// <summary>
        /// Returns a new two-column array on each read. Code and Title map to Description and
        /// Description2.
        /// </summary>
        public ColumnHeader[] DefaultColumns
        {
            get
            {
                return new ColumnHeader[] { new ColumnHeader("Code", EditControl.TextBox, 120, "Description", FieldType.VarChar, "", 50),
                                                            new ColumnHeader("Title", EditControl.TextBox, 150, "Description2", FieldType.VarChar, "", 255) };
            }
        }

        public bool IsModified
        {
            get
            {
                return modified;
            }
        }

        public string AccountCode
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
        /// <summary>
        /// Sends focus to the grid rather than to the control itself.
        /// </summary>
        public void Focus()
        {
            geCodes.Focus();
        }
		#region ScreenCode
		#endregion
	 
		/// <summary>
		/// Only the components container is disposed here. ultraDockManager1 is created with that
		/// container, so it is released along with it before the base class cleans up the child
		/// controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code

		/// <summary>
		/// Layout: the grid fills the expandable panel, and the sub-table sits in a dockable window
		/// inside a docking area at the bottom. The unpinned tab areas on each edge and the
		/// auto-hide control are owned by the dock manager. The grid starts with no headers, no
		/// data source and overrides for columns 0 and 1.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("f86e63f7-777c-4114-8f3d-936e39f9825c"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6e102eb1-0892-4a00-8f5d-404bbf5399a3"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f86e63f7-777c-4114-8f3d-936e39f9825c"), -1);
            Library.GridEditorColumn gridEditorColumn1 = new Library.GridEditorColumn();
            Library.GridEditorColumn gridEditorColumn2 = new Library.GridEditorColumn();
            this.subTable = new NortaLor.Prefer_Defaults_Codes_Misc_Unit_Sub();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Prefer_Defaults_Codes_Misc_UnitAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.pnlCodes = new DevComponents.DotNetBar.ExpandablePanel();
            this.geCodes = new Library.GridEditor();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.pnlCodes.SuspendLayout();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // subTable
            // 
            this.subTable.BackColor = System.Drawing.Color.Transparent;
            this.subTable.Location = new System.Drawing.Point(0, 18);
            this.subTable.Name = "subTable";
            this.subTable.SelectedCode = "";
            this.subTable.SelectedID = -1;
            this.subTable.Size = new System.Drawing.Size(591, 150);
            this.subTable.TabIndex = 16;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Small;
            dockableControlPane1.Control = this.subTable;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(148, 299, 345, 244);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "More Entries...";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(591, 168);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.ExcelAndVisualStudio;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.ExcelAndVisualStudio;
            // 
            // _Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft
            // 
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft.Name = "_Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft";
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 568);
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft.TabIndex = 9;
            // 
            // _Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight
            // 
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight.Location = new System.Drawing.Point(591, 0);
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight.Name = "_Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight";
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 568);
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight.TabIndex = 10;
            // 
            // _Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop
            // 
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop.Name = "_Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop";
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop.Size = new System.Drawing.Size(591, 0);
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop.TabIndex = 11;
            // 
            // _Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom
            // 
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 568);
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom.Name = "_Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom";
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom.Size = new System.Drawing.Size(591, 0);
            this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom.TabIndex = 12;
            // 
            // _Prefer_Defaults_Codes_Misc_UnitAutoHideControl
            // 
            this._Prefer_Defaults_Codes_Misc_UnitAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Prefer_Defaults_Codes_Misc_UnitAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._Prefer_Defaults_Codes_Misc_UnitAutoHideControl.Name = "_Prefer_Defaults_Codes_Misc_UnitAutoHideControl";
            this._Prefer_Defaults_Codes_Misc_UnitAutoHideControl.Owner = this.ultraDockManager1;
            this._Prefer_Defaults_Codes_Misc_UnitAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._Prefer_Defaults_Codes_Misc_UnitAutoHideControl.TabIndex = 13;
            // 
            // pnlCodes
            // 
            this.pnlCodes.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlCodes.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlCodes.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlCodes.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlCodes.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pnlCodes.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlCodes.Style.GradientAngle = 90;
            this.pnlCodes.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlCodes.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlCodes.Controls.Add(this.geCodes);
            this.pnlCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCodes.ExpandButtonVisible = false;
            this.pnlCodes.Location = new System.Drawing.Point(0, 0);
            this.pnlCodes.Name = "pnlCodes";
            this.pnlCodes.Size = new System.Drawing.Size(591, 395);
            this.pnlCodes.TabIndex = 15;
            this.pnlCodes.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlCodes.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlCodes.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlCodes.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.pnlCodes.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlCodes.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlCodes.TitleStyle.GradientAngle = 90;
            this.pnlCodes.TitleText = "Title Bar";
            // 
            // geCodes
            // 
            this.geCodes.BackColor = System.Drawing.Color.Transparent;
            this.geCodes.CanAddNewRow = true;
            this.geCodes.CanDeleteRow = true;
            this.geCodes.ColumnHeaders = new EventClasses.ColumnHeader[0];
            gridEditorColumn1.ColumnDataSource = null;
            gridEditorColumn1.ColumnDataType = typeof(string);
            gridEditorColumn1.ColumnEntryType = InputPrompt.EntryType.TextBoxUI;
            gridEditorColumn1.ColumnIndex = 0;
            gridEditorColumn1.Compulsory = false;
            gridEditorColumn1.DataField = "";
            gridEditorColumn1.DataFieldType = FocusFAPInterfaces.FieldType.VarChar;
            gridEditorColumn1.DecimalPlaces = 4;
            gridEditorColumn1.DefaultValue = "";
            gridEditorColumn1.Enabled = true;
            gridEditorColumn1.Lookup_CodeFieldName = "";
            gridEditorColumn1.Lookup_DescriptionFieldName = "";
            gridEditorColumn1.Lookup_Filter = "";
            gridEditorColumn1.Lookup_OtherFieldNames = null;
            gridEditorColumn1.Lookup_TableName = "";
            gridEditorColumn1.Maximum = 50D;
            gridEditorColumn1.Minimum = 0D;
            gridEditorColumn1.Visible = true;
            gridEditorColumn1.Width = 0;
            gridEditorColumn2.ColumnDataSource = null;
            gridEditorColumn2.ColumnDataType = typeof(string);
            gridEditorColumn2.ColumnEntryType = InputPrompt.EntryType.TextBoxUI;
            gridEditorColumn2.ColumnIndex = 1;
            gridEditorColumn2.Compulsory = false;
            gridEditorColumn2.DataField = "";
            gridEditorColumn2.DataFieldType = FocusFAPInterfaces.FieldType.VarChar;
            gridEditorColumn2.DecimalPlaces = 4;
            gridEditorColumn2.DefaultValue = "";
            gridEditorColumn2.Enabled = true;
            gridEditorColumn2.Lookup_CodeFieldName = "";
            gridEditorColumn2.Lookup_DescriptionFieldName = "";
            gridEditorColumn2.Lookup_Filter = "";
            gridEditorColumn2.Lookup_OtherFieldNames = null;
            gridEditorColumn2.Lookup_TableName = "";
            gridEditorColumn2.Maximum = 50D;
            gridEditorColumn2.Minimum = 0D;
            gridEditorColumn2.Visible = true;
            gridEditorColumn2.Width = 0;
            this.geCodes.ColumnOverrides = new Library.GridEditorColumn[] {
        gridEditorColumn1,
        gridEditorColumn2};
            this.geCodes.DataSource = null;
            this.geCodes.DataTableName = "";
            this.geCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geCodes.FooterVisible = false;
            this.geCodes.HideHorizontalScroll = false;
            this.geCodes.HideVerticalScroll = false;
            this.geCodes.Location = new System.Drawing.Point(0, 26);
            this.geCodes.Name = "geCodes";
            this.geCodes.Size = new System.Drawing.Size(591, 369);
            this.geCodes.TabIndex = 9;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 395);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(591, 173);
            this.windowDockingArea1.TabIndex = 17;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.subTable);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(591, 168);
            this.dockableWindow1.TabIndex = 18;
            // 
            // Prefer_Defaults_Codes_Misc_Unit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._Prefer_Defaults_Codes_Misc_UnitAutoHideControl);
            this.Controls.Add(this.pnlCodes);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaTop);
            this.Controls.Add(this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaBottom);
            this.Controls.Add(this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaLeft);
            this.Controls.Add(this._Prefer_Defaults_Codes_Misc_UnitUnpinnedTabAreaRight);
            this.Name = "Prefer_Defaults_Codes_Misc_Unit";
            this.Size = new System.Drawing.Size(591, 568);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.pnlCodes.ResumeLayout(false);
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion
	 }
}
