/*
 * Shows and saves the sub-editors for one selected miscellaneous code record, either a courier
 * (carrier) or a territory. The caller sets SelectedID first, which clears pnlSubs and, for those
 * two record types, picks a tab, fills lists and adds tabSubs to the panel. It then sets
 * SelectedCode, which stores the code and loads that record's data. On the courier path, nested
 * MultipleRecorder grids are built on demand from GetLineEditor events, and most of them save each
 * edited cell through Records_LineValidating. On the territory path, the country list and BIC code
 * are kept in Territ_Cntry, and SelCode is the shared parent key that every handler reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Media;

using Infragistics.Win.UltraWinToolbars;

namespace NortaLor
{
    public partial class Prefer_Defaults_Codes_Misc_Unit_Sub : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Record type chosen through SelectedID and matched against EventClasses.RecordTypes in
        /// HandleScreenSetup and HandleScreenLoad; -1 means nothing is selected.
        /// </summary>
        private int SelID = -1;
        /// <summary>
        /// Code of the selected record. It is the parent key for inserts, loads and territory
        /// updates, and it starts empty until SelectedCode is set.
        /// </summary>
        string SelCode = "";

        /*********************************** SETUP ******************************************/
        Database.DatabaseHandlers db = new Database.DatabaseHandlers();
        /// <summary>
        /// Clearing pnlSubs keeps the panel empty until SelectedID is set. The other recorders
        /// share Records_LineValidating, which works for any of them because it reads the table and
        /// key names from the sending grid.
        /// </summary>
        public Prefer_Defaults_Codes_Misc_Unit_Sub()
        {
            InitializeComponent();
            pnlSubs.Controls.Clear();

            mrCarrier.GetLineEditor += new EventHandler<EventClasses.LineExpand_Event>(mrCarrier_GetLineEditor);
            mrCarrier.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(Records_LineValidating);

            mrLocn.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(Records_LineValidating);
            mrSeries.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(Records_LineValidating);
            mrReps.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(Records_LineValidating);
            mrCountry.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(Records_LineValidating);
            mrJournal.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(Records_LineValidating);
            mrCost.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(Records_LineValidating);

            // The country list is saved when its editor validates, while the BIC code is saved on
            // every value change.
            epTerr.Validated += new EventHandler(epTerr_Validated);
            epOnix.ValueChanged += new EventHandler(epOnix_ValueChanged);
        }

        void epOnix_ValueChanged(object sender, EventArgs e)
        {
            Update_Terr_BIC_Code();
        }

        /// <summary>
        /// Passes the Territ_Cntry table, its Territory key column, the current code, the Country
        /// column and the edited list to ExplodeValues. It then reapplies the BIC code, so the
        /// update covers the territory's rows as they stand after ExplodeValues.
        /// </summary>
        void epTerr_Validated(object sender, EventArgs e)
        {
            // Upadte Country BIC codes
            Utilities.SharedRoutines.ExplodeValues("Territ_Cntry", "Territory", SelCode, "Country", epTerr.Value);
            Update_Terr_BIC_Code();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, for example
        /// O'Brien becomes O''Brien. Convert.ToString on a null object gives an empty string.
        /// </summary>
        static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Writes the same Bic_Code to every Territ_Cntry row of the current territory and company,
        /// with the company number placed unquoted. If the territory has no rows, nothing changes.
        /// </summary>
        void Update_Terr_BIC_Code()
        {
            string strSQL = string.Format("Update Territ_Cntry SET Bic_Code = '{0}' where Territory = '{1}' and CompanyRecNo = {2}", EscapeSql(epOnix.Value), EscapeSql(SelCode), Database.DatabaseHandlers.CompanyCode);
            db.ExecuteQuery(strSQL, false);
        }

        /// <summary>
        /// Row 0 of mrCarrier ("Sales Orders") opens the two-button menu, and any other row opens
        /// the per-country cost grid. The row order comes from HandleScreenLoad.
        /// </summary>
        void mrCarrier_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            if (e.RowIndex == 0)
            {
                e.Editor = getCarrierSalesOrders(SelCode);
            }
            else
            {
                e.Editor = getCarrierDistribution(SelCode);
            }
        }

        /// <summary>
        /// Builds an editable grid of country, service cost and service charge bound to
        /// Courier_Cntry. Data is loaded by carrierCode, while Records_LineValidating takes the
        /// Serv_Code of new rows from SelCode; the only caller passes SelCode, so the two match.
        /// </summary>
        private EventClasses.MultipleRecorder getCarrierDistribution(string carrierCode)
        {
            EventClasses.MultipleRecorder newTable = new EventClasses.MultipleRecorder();

            newTable.UseLineEditor = false;
            newTable.EnableRowDelete = true;
            newTable.EnableRowInsert = true;

            EventClasses.ColumnHeader[] columnHeaders = new EventClasses.ColumnHeader[]
            {
                               new EventClasses.ColumnHeader("Country", EventClasses.EditControl.DropDownList, 100, "Country", FocusFAPInterfaces.FieldType.StringType, "", Infragistics.Win.DropDownStyle.DropDown, Utilities.SharedRoutines.getMiscCodeList(27)),
                               new EventClasses.ColumnHeader("Service Cost", EventClasses.EditControl.NumericEditor, 100, "Cost", FocusFAPInterfaces.FieldType.IntegerType, 0),
                               new EventClasses.ColumnHeader("Service Charge", EventClasses.EditControl.NumericEditor, 100, "Charge", FocusFAPInterfaces.FieldType.IntegerType, 0)
            };

            // Only the cost and charge columns take decimals; column 0 is the country text.
            columnHeaders[1].HasDecimalPlaces = true;
            columnHeaders[2].HasDecimalPlaces = true;

            newTable.ColumnHeaders = columnHeaders;
            newTable.TitleBarVisible = false;
            newTable.FooterVisible = false;
            newTable.ColumnsVisible = true;

            newTable.PrimaryKey = "RecNo";
            newTable.SecondaryKey = "Serv_Code";
            newTable.DataTable = "Courier_Cntry";
            newTable.RowCount = 1;

            newTable.DataSource = Utilities.SharedRoutines.getCourierMultipleAmounts(carrierCode);
            newTable.ParentKey = carrierCode;
            newTable.LineRemoving += new EventHandler<EventClasses.RecLine_CancelEvent>(Multiple_LineRemoving);
            newTable.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(Records_LineValidating);

            return newTable;
        }

        /// <summary>
        /// Column 0: a blank choice becomes "Single", and UpdateCourierRecord receives true for any
        /// value other than "Single". If that call succeeds, the line editor opened for the row is
        /// removed. Column 1: a blank becomes "0", and the value is converted with ToInteger before
        /// it is saved. Other columns are ignored.
        /// </summary>
        void CarrierDistribution_DropDownSelected(object sender, EventClasses.RecLine_Event e)
        {
            string carrierCode = ((EventClasses.MultipleRecorder)sender).ParentKey.ToString();

            switch (e.ColumnIndex)
            {
                case 0:

                    if (e.ColumnText.Trim() == "") e.ColumnValue = "Single";

                    if (Utilities.SharedRoutines.UpdateCourierRecord(carrierCode, e.ColumnText != "Single"))
                    {
                        ((EventClasses.MultipleRecorder)sender).RemoveLineEditor(e.RowIndex);
                    }

                    break;

                case 1:
                    if (e.ColumnText.Trim() == "") e.ColumnValue = "0";

                    Utilities.SharedRoutines.UpdateCourierRecord(carrierCode, Utilities.SharedRoutines.ToInteger(e.ColumnValue));

                    break;
            }

        }

        /// <summary>
        /// The editor depends on an exact match of the row's first cell with "Multiple Costs". A
        /// match gives the same per-country grid as getCarrierDistribution. Any other value gives a
        /// fixed one-row cost and charge grid from getCourierSingleAmounts.
        /// </summary>
        void CarrierDistribution_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            EventClasses.MultipleRecorder newTable = new EventClasses.MultipleRecorder();
            newTable.UseLineEditor = false;

            string carrierCode = ((EventClasses.MultipleRecorder)sender).ParentKey.ToString();

            if (((EventClasses.MultipleRecorder)sender).getRowValue(e.RowIndex,0).ToString() == "Multiple Costs")
            {
                newTable.EnableRowDelete = true;

                newTable.EnableRowInsert = true;

                EventClasses.ColumnHeader[] columnHeaders = new EventClasses.ColumnHeader[]
            {
                               new EventClasses.ColumnHeader("Country", EventClasses.EditControl.DropDownList, 100, "Country", FocusFAPInterfaces.FieldType.StringType, "", Infragistics.Win.DropDownStyle.DropDown, Utilities.SharedRoutines.getMiscCodeList(27)),
                               new EventClasses.ColumnHeader("Service Cost", EventClasses.EditControl.NumericEditor, 100, "Cost", FocusFAPInterfaces.FieldType.IntegerType, 0),
                               new EventClasses.ColumnHeader("Service Charge", EventClasses.EditControl.NumericEditor, 100, "Charge", FocusFAPInterfaces.FieldType.IntegerType, 0)
            };

                columnHeaders[1].HasDecimalPlaces = true;
                columnHeaders[2].HasDecimalPlaces = true;

                newTable.ColumnHeaders = columnHeaders;
                newTable.TitleBarVisible = false;
                newTable.FooterVisible = false;
                newTable.ColumnsVisible = true;

                newTable.PrimaryKey = "RecNo";
                newTable.SecondaryKey = "Serv_Code";
                newTable.DataTable = "Courier_Cntry";
                newTable.RowCount = 1;

                newTable.DataSource = Utilities.SharedRoutines.getCourierMultipleAmounts(carrierCode);
                newTable.ParentKey = carrierCode;
                newTable.LineRemoving += new EventHandler<EventClasses.RecLine_CancelEvent>(Multiple_LineRemoving);
                newTable.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(Records_LineValidating);
            }
            else
            {
                // The single-charge grid sets no DataTable or keys, because
                // SingleCharge_LineValidating writes to Courier_Codes by Code itself. Insert and
                // delete are off, so the grid keeps its one row.
                newTable.EnableRowDelete = false;

                newTable.EnableRowInsert = false;

                EventClasses.ColumnHeader[] columnHeaders = new EventClasses.ColumnHeader[]
            {
                               new EventClasses.ColumnHeader("Service Cost", EventClasses.EditControl.NumericEditor, 100, "Cost", FocusFAPInterfaces.FieldType.IntegerType, 0),
                               new EventClasses.ColumnHeader("Service Charge", EventClasses.EditControl.NumericEditor, 100, "Charge", FocusFAPInterfaces.FieldType.IntegerType, 0)
            };

                columnHeaders[0].HasDecimalPlaces = true;
                columnHeaders[1].HasDecimalPlaces = true;

                newTable.ColumnHeaders = columnHeaders;
                newTable.TitleBarVisible = false;
                newTable.FooterVisible = false;
                newTable.ColumnsVisible = true;

                newTable.RowCount = 1;

                newTable.DataSource = Utilities.SharedRoutines.getCourierSingleAmounts(carrierCode);
                newTable.ParentKey = carrierCode;

                newTable.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(SingleCharge_LineValidating);
            }

            e.Editor = newTable;
        }

        /// <summary>
        /// Cancels the grid removal when DeleteCourierCostBrkDown returns false, so the row stays
        /// on screen while its database row still exists.
        /// </summary>
        void Multiple_LineRemoving(object sender, EventClasses.RecLine_CancelEvent e)
        {
            e.Cancel = !Utilities.SharedRoutines.DeleteCourierCostBrkDown(e.RowKey);
        }

        /// <summary>
        /// Upsert on Courier_Codes keyed by the parent grid's code. A successful update that
        /// touched zero rows (the static RowsAffected, read right after the call) means no row
        /// existed. In that case a row holding only the code is inserted and the update is
        /// repeated. If the first update fails, nothing further is tried.
        /// </summary>
        void SingleCharge_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            string Code = ((EventClasses.MultipleRecorder)sender).ParentKey.ToString();

            if (db.Update_DBField("Code", Code, "Courier_Codes", e.FieldName, e.ColumnValue, e.Field_Type))
            {
                if (Database.DatabaseHandlers.RowsAffected == 0)
                {
                    if (db.Insert_DBField("Courier_Codes", "Code", Code, FocusFAPInterfaces.FieldType.StringType))
                    {
                        // Redo the update.
                        bool success = db.Update_DBField("Code", Code, "Courier_Codes", e.FieldName, e.ColumnValue, e.Field_Type);
                    }
                }
            }

        }

        /// <summary>
        /// Two push-button rows. Because UseLineEditor is on, clicking a row asks
        /// CarrierSub_GetLineEditor for an editor. That handler relies on this row order: 0 for
        /// postal areas, 1 for weight bands.
        /// </summary>
        private EventClasses.MultipleRecorder getCarrierSalesOrders(string carrierCode)
        {
            EventClasses.MultipleRecorder newTable = new EventClasses.MultipleRecorder();

            newTable.UseLineEditor = true;
            newTable.EnableRowDelete = false;
            newTable.EnableRowInsert = false;

            newTable.ColumnHeaders = new EventClasses.ColumnHeader[] { new EventClasses.ColumnHeader("", EventClasses.EditControl.PushButton, 200) };
            newTable.TitleBarVisible = false;
            newTable.FooterVisible = false;
            newTable.ColumnsVisible = false;

            int rowIndex = newTable.AddRow(new string[] { "Applicable Postal Areas" });
            int rowIndex2 = newTable.AddRow(new string[] { "Weight Bands & Charges" });

            newTable.Size = new System.Drawing.Size(300, 70);
            newTable.ParentKey = carrierCode;
            newTable.GetLineEditor += new EventHandler<EventClasses.LineExpand_Event>(CarrierSub_GetLineEditor);

            return newTable;
        }

        /// <summary>
        /// Row 0 gets a check list of postal areas from misc code list 7, preset with the carrier's
        /// current areas. The carrier code sits in Tag so Areas_ValueChanged knows which carrier to
        /// save. Row 1 gets a weight band grid bound to Courier_Bands. Any other index leaves
        /// e.Editor unset.
        /// </summary>
        void CarrierSub_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            switch (e.RowIndex)
            {
                case 0:
                    Library.EntryPack epAreas = new Library.EntryPack();

                    epAreas.FieldType = InputPrompt.EntryType.MultiList;

                    epAreas.Customizable = false;
                    epAreas.LabelVisible = false;
                    epAreas.CheckList = true;
                    epAreas.ListColumnTitle = "Applicable Postal Areas";
                    epAreas.Tag = ((EventClasses.MultipleRecorder)sender).ParentKey;
                    SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getMiscCodeList(7), epAreas);
                    epAreas.Value = Utilities.SharedRoutines.getCourierAreas(epAreas.Tag.ToString());
                    epAreas.Size = new System.Drawing.Size(300, 300);
                    epAreas.Validated += new EventHandler(Areas_ValueChanged);

                    e.Editor = epAreas;

                    break;

                case 1:
                    EventClasses.MultipleRecorder newTable = new EventClasses.MultipleRecorder();
                    newTable.UseLineEditor = false;
                    newTable.EnableRowDelete = true;
                    newTable.EnableRowInsert = true;
                    

                    // This constructor takes only title, control and width, so the Courier_Bands
                    // field names and types are set afterwards for each column.
                    EventClasses.ColumnHeader[] dropDownHeads = new EventClasses.ColumnHeader[2];

                    dropDownHeads[0] = new EventClasses.ColumnHeader("Weight Bands (Kilos)", EventClasses.EditControl.NumericEditor,150);
                    dropDownHeads[1] = new EventClasses.ColumnHeader("Customer Charges", EventClasses.EditControl.NumericEditor, 150);

                    dropDownHeads[0].HasDecimalPlaces = true;
                    dropDownHeads[1].HasDecimalPlaces = true;

                    dropDownHeads[0].DataFieldName = "WT_Band";
                    dropDownHeads[1].DataFieldName = "Charge";

                    dropDownHeads[0].DataFieldType = FocusFAPInterfaces.FieldType.IntegerType;
                    dropDownHeads[1].DataFieldType = FocusFAPInterfaces.FieldType.IntegerType;

                    newTable.ColumnHeaders = dropDownHeads;
                    newTable.TitleBarVisible = false;
                    newTable.FooterVisible = false;
                    newTable.ColumnsVisible = true;

                    newTable.PrimaryKey = "RecNo";
                    newTable.SecondaryKey = "Courier_Code";
                    newTable.DataTable = "Courier_Bands";

                    newTable.Size = new System.Drawing.Size(350, 300);

                    // Bands load by SelCode, and rows inserted through Records_LineValidating also
                    // get Courier_Code from SelCode, so loading and saving use the same carrier.
                    newTable.DataSource = Utilities.SharedRoutines.getCourierBands(SelCode);
                    newTable.LineRemoved += new EventHandler<EventClasses.RecLine_Event>(Bands_LineRemoved);
                    newTable.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(Records_LineValidating);

                    e.Editor = newTable;

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Runs after the grid has already dropped the row, so it cannot be cancelled. A null
        /// RowKey means the line was never saved, so there is nothing to delete.
        /// </summary>
        void Bands_LineRemoved(object sender, EventClasses.RecLine_Event e)
        {
            if (e.RowKey != null)
            {
                bool success =  Utilities.SharedRoutines.DeleteCourierBand(e.RowKey);
            }
        }

        /// <summary>
        /// Wired to Validated rather than a value change. It writes the whole checked selection for
        /// the carrier held in Tag.
        /// </summary>
        void Areas_ValueChanged(object sender, EventArgs e)
        {
            Library.EntryPack ep = (Library.EntryPack)sender;

            Utilities.SharedRoutines.UpdateCourierAreas(ep.Tag.ToString(), ep.Value);
        }

        /// <summary>
        /// Saves one cell of any grid that names its DataTable, PrimaryKey and SecondaryKey. For a
        /// new line (RowKey null), a record is inserted with SecondaryKey set to SelCode, and the
        /// value Insert_DBField returns becomes e.RowKey. Later cells on the same line therefore
        /// update that record instead of inserting again. The field is then updated by PrimaryKey.
        /// </summary>
        void Records_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            EventClasses.MultipleRecorder table = (EventClasses.MultipleRecorder)sender;

            if (e.RowKey == null)
            {
                e.RowKey = db.Insert_DBField(table.DataTable, table.SecondaryKey, SelCode, FocusFAPInterfaces.FieldType.StringType, true);
            }

            bool success = db.Update_DBField(table.PrimaryKey, e.RowKey, table.DataTable, e.FieldName, e.ColumnValue, e.Field_Type);
        }

        /// <summary>
        /// True only while tabSubs is in the panel, which HandleScreenSetup adds for the Courier
        /// and Territory types.
        /// </summary>
        public bool ContainsSubTable
        {
            get { // does it contain one of the Multiple Recorders
                return pnlSubs.Controls.Count > 0;
            }
        }

        /// <summary>
        /// Every set clears the panel, even when the value is unchanged. Negative values leave it
        /// empty, and so do non-negative values that match neither record type in
        /// HandleScreenSetup.
        /// </summary>
        public int SelectedID
        {
            set { // sets the Selected ID of the Table to fill the sub table with.
                SelID = value;

                pnlSubs.Controls.Clear();

                if (SelID >= 0)
                {
                    HandleScreenSetup();
                }
            }

            get {
                return SelID;
            }
        }

        /// <summary>
        /// Null is ignored, and an unchanged code does not reload. HandleScreenLoad switches on
        /// SelID, so SelectedID must be set first. If only SelectedID changes, data is not reloaded
        /// until a different code is set.
        /// </summary>
        public string SelectedCode
        {
            set  // sets the Selected Code of the Table to fill the sub table with.
            {
                if (value != null)
                {
                    if (value != SelCode)
                    {
                        SelCode = value;

                        HandleScreenLoad();
                    }
                }
            }
            get { return SelCode; }
        }

        /// <summary>
        /// Courier: rebuilds mrCarrier's two rows. Territory: fills the ONIX list (code list 49),
        /// reads the stored BIC code (a null result becomes "") and the territory's countries
        /// through ConcatenateValues. A blank code clears the country list and leaves epOnix
        /// unchanged.
        /// </summary>
        void HandleScreenLoad()
        {
            switch (SelID)
            {
                case (int)EventClasses.RecordTypes.Courier:

                    mrCarrier.ClearRows();

                    // mrCarrier_GetLineEditor picks an editor by row index, so this order must
                    // match it.
                    string[] row = new string[] { "Sales Orders", "Country Breakdown of costs & charges" };

                    for (int i = 0; i < row.Length; i++)
                    {
                        string r = row[i];
                        int rowIndex = mrCarrier.AddRow(new string[] { r});
                    }

                    break;

                case (int)EventClasses.RecordTypes.Territory:

                    SharedDialogs.PopulateCombo(new Utilities.ONIX2_1().getONIXCodeList(49), epOnix);

                    if (SelCode.Trim() != "")
                    {
                        object val = db.GetValue("Territ_Cntry", "BIC_Code", string.Format("Territory = '{0}' and CompanyRecNo = {1}", EscapeSql(SelCode), Database.DatabaseHandlers.CompanyCode));

                        if (val == null) val = "";

                        epOnix.Value = val.ToString();
                        epTerr.Value = Utilities.SharedRoutines.ConcatenateValues("Territ_Cntry", "Territory", SelCode, "Country");
                    }
                    else
                    {
                        epTerr.Value = "";
                    }
                    break;
            }
        }

        void HandleScreenSetup()
        {
            DataSet dsCntry;

            switch (SelID)
            {
                case (int)EventClasses.RecordTypes.Courier:

                    // Tab 0 holds the courier editors and tab 6 the territory editors. Misc code
                    // list 0 fills the drop-downs in columns 1 and 3 of mrCarrier, whose rows are
                    // cleared here and added again by HandleScreenLoad.
                    tabSubs.Tabs[0].Selected = true;

                    dsCntry = Utilities.SharedRoutines.getMiscCodeList(0);
                    mrCarrier.PopulateDropDownValues(1, dsCntry);
                    mrCarrier.PopulateDropDownValues(3, dsCntry);

                    mrCarrier.RowCount = 0;

                    pnlSubs.Controls.Add(tabSubs);
                    break;

                case (int)EventClasses.RecordTypes.Territory:
                    tabSubs.Tabs[6].Selected = true;

                    // Territory countries use misc code list 27, the same list the courier country
                    // grids use.
                    dsCntry = Utilities.SharedRoutines.getMiscCodeList(27);
                    SharedDialogs.PopulateCombo(dsCntry, epTerr);

                    pnlSubs.Controls.Add(tabSubs);

                    break;
            }

        }    
    }
}
