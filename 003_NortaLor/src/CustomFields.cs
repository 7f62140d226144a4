/*
 * A user control for editing custom field definitions: each row pairs a numbered database column
 * (FieldPrefix plus 1, 2, 3…) with a label and a lookup type. Setting CustomFieldType picks the
 * definitions table, its column names and the data table whose columns are counted, then
 * setupLayout rebuilds the grid columns and loads the rows. The number of fields comes from
 * probing the data table for consecutive column names. btnNew adds the next numbered column, and
 * FillInsertHandlers hands the edited rows to the caller's query list for saving. The ledger must
 * exist before setupLayout runs, so the constructor sets ForSales first.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
public partial class CustomFields : UserControl
{
    /// <summary>
    /// Created by the ForSales setter; every database call and the address-type load go through it.
    /// </summary>
    private Utilities.Ledger lg;
    /// <summary>
    /// The field initializer does not run the property setter, so the table and column names below
    /// stay empty until CustomFieldType is assigned.
    /// </summary>
    private CustomFieldTypes _fieldType = CustomFieldTypes.ADDRESS_FIELDS;
    /// <summary>
    /// Controls whether columns show, whether rows can be inserted or deleted, whether btnNew is
    /// visible, and whether FillInsertHandlers does anything.
    /// </summary>
    private bool _designMode = true;
    private string _dataTableName = "", _dbTable = "", _dbField_Name = "", _dbField_Label = "";
    public CustomFields() : base() {
        this.InitializeComponent();
        this.ForSales = true;
    }

    public CustomFieldTypes CustomFieldType {
        get {
            return _fieldType;
        }
        // Any assignment, even of the current value, reruns setupLayout and reloads the data set.
        set {
            _fieldType = value;
            switch (_fieldType) {
                case CustomFieldTypes.ADDRESS_FIELDS:
                    _dbTable = "DealerAddrTypes";
                    _dbField_Name = "Address_Field";
                    _dbField_Label = "Address_Label";
                    _dataTableName = "Dealers";
                    break;
                case CustomFieldTypes.STOCKDEF_FIELDS:
                    _dbTable = "StockUserFields";
                    _dbField_Name = "Stock_Field";
                    _dbField_Label = "Field_Label";
                    _dataTableName = "Stock_Rec";
                    break;
            }
            this.setupLayout();
        }
    }
    /// <summary>
    /// For address fields the count never drops below 5. For example, a LastAddressIndex of 2 gives
    /// 5, while stock fields return the probed count unchanged.
    /// </summary>
    int AddressCount {
        get {
            int intCount = this.LastAddressIndex;
            if (intCount < 5 & _fieldType == CustomFieldTypes.ADDRESS_FIELDS)
                intCount = 5;
            return intCount;
        }
    }
    Database.DatabaseHandlers DATABASE {
        get {
            return lg.DATABASE;
        }
    }
    /// <summary>
    /// Counts up from 1 until FieldPrefix plus the counter is not a column of the data table, then
    /// steps back one. If columns 1 to 3 exist, the probe stops at 4 and the result is 3.
    /// </summary>
    internal int LastAddressIndex {
        get {
            Int32 intCnt = 0;
            try {
                do {
                    intCnt += 1;
                } while (DATABASE.FieldExists(_dataTableName, FieldPrefix + intCnt.ToString()));
                intCnt -= 1;
            } catch {
            }
            return intCnt;
        }
    }

    /// <summary>
    /// Reads the width of the label column (index 1). The setter ignores its value.
    /// </summary>
    public int ValueWidth {
        get {
            return this.treeRecorder1.getColumnWidth(1);
        }
        set {
        }
    }

    /// <summary>
    /// Feeds both the database column names that are probed or created and the captions shown to
    /// the user.
    /// </summary>
    string FieldPrefix {
        get {
            return Utilities.ClassExtensions.StripFirstPart(Utilities.ClassExtensions.ToSentenceCase(_fieldType.ToString()), "_");
        }
    }

    /// <summary>
    /// Column 0 is a dropdown listing the numbered fields 1 to AddressCount, column 1 is free text
    /// capped at 50 characters, and column 2 is a dropdown of misc code types.
    /// </summary>
    private void setupLayout() {
        EventClasses.ColumnHeader[] cols = { new EventClasses.ColumnHeader(string.Format("{0} Field", FieldPrefix), EventClasses.EditControl.Dropdowns, 100, _dbField_Name, FocusFAPInterfaces.FieldType.STRING, ""), new EventClasses.ColumnHeader(string.Format("{0} Label", FieldPrefix), EventClasses.EditControl.Text, 90, _dbField_Label, FocusFAPInterfaces.FieldType.STRING, ""), new EventClasses.ColumnHeader(string.Format("Lookup Type", FieldPrefix), EventClasses.EditControl.Dropdowns, 90, "LookupType", FocusFAPInterfaces.FieldType.STRING, "", Infragistics.Win.DropDownStyle.DropDown, Utilities.SharedRoutines.getMiscCodeTypes()) };
        cols[0].DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
        cols[0].Editor = EventClasses.EditControl.Dropdowns;
        cols[1].MaximumLength = 50;
        Utilities.SharedRoutines.PopulateValueList(Utilities.SharedRoutines.getIntegerDataset(1, this.AddressCount, FieldPrefix), cols[0].DropdownValues);
        this.treeRecorder1.ColumnsVisible = _designMode;
        this.treeRecorder1.ColumnHeaders = cols;
        this.treeRecorder1.EnableRowDelete = _designMode;
        this.treeRecorder1.EnableRowInsert = _designMode;
        this.btnNew.Visible = _designMode;
        this.btnNew.Text = string.Format("Create New {0} Field", FieldPrefix);
        // Stays null for any type not handled below, which leaves the recorder with no data
        // source.
        DataSet theSet = null;
        switch (_fieldType) {
            case CustomFieldTypes.ADDRESS_FIELDS:
                theSet = this.lg.getDealerAddrTypes();
                break;
            case CustomFieldTypes.STOCKDEF_FIELDS:
                theSet = new Utilities.StockLedger().getStockUserFields();
                break;
        }
        this.treeRecorder1.DataSource = theSet;
    }

    private void DealerAddresses_Load(object sender, EventArgs e) {
    }

    /// <summary>
    /// The setter replaces the ledger but does not rerun setupLayout.
    /// </summary>
    internal bool ForSales {
        get {
            return this.lg.ForSalesLedger;
        }
        set {
            this.lg = new Utilities.Ledger(value);
        }
    }
    /// <summary>
    /// Validates first. Then, only in design mode, points the recorder at the definitions table and
    /// adds a hidden CompanyRecNo column holding the current company code, so each saved row
    /// carries it.
    /// </summary>
    internal void FillInsertHandlers(List<Database.QueryHandler> qhs) {
        this.treeRecorder1.ValidateAll();
        if (this._designMode) {
            this.treeRecorder1.DataTable = _dbTable;
            this.treeRecorder1.HiddenHeaders = new EventClasses.ColumnHeader[] {
				new EventClasses.ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.INTEGER, Database.DatabaseHandlers.CompanyCode)
			};
            this.treeRecorder1.FillInsertHandlers(qhs, true);
        }
    }

    /// <summary>
    /// The new name is one past AddressCount. With seven numbered columns, it is FieldPrefix plus
    /// 8. After the column is created, AddressCount is probed again to refresh the dropdown.
    /// Declining the prompt or a failed create changes nothing.
    /// </summary>
    private void btnNew_Click(object sender, EventArgs e) {
        string strFld = this.FieldPrefix + Convert.ToString(this.AddressCount + 1);
        if (Utilities.ErrorLogger.ConfirmTrue(string.Format("You are about to create a new field called '<b>{0}</b>'.<br/><br/>Proceed?", strFld))) {
            if (this.lg.DATABASE.CreateDBField(_dataTableName, strFld, "varchar", "50", true, false, "")) {
                this.treeRecorder1.setDropdownValues(0, Utilities.SharedRoutines.getIntegerDataset(1, this.AddressCount, FieldPrefix));
                Utilities.ErrorLogger.Prompt("The new field was created successfully.");
            }
        }
    }

    /// <summary>
    /// Puts the cursor in row 0 of the label column.
    /// </summary>
    internal void SetFocus() {
        this.treeRecorder1.SetFocus(0, 1);
        this.treeRecorder1.Focus();
    }
}
}
