/*
 * Builds the nested grid editors for re-issue and price data on a stock record. The get_*_Entry
 * methods below each return a MultipleRecorder set up with columns, a source table, hidden key
 * columns and a data source, and the *_GetLineEditor handlers supply the editor shown when a row
 * is expanded. Expanding a re-issue row opens a group list whose chosen row leads to a price,
 * media-file or supporting-resource grid; expanding a price row opens another group list leading
 * to tax, bonus, discount, condition, listing, territory and date grids. At each expansion the
 * handlers shift the sender's keys up one level and put the expanded row's first-column value into
 * ParentKey, so deeper grids receive parent, top and most sequence numbers. The onixType field
 * decides which columns and groups appear, and stock_code is passed to every data loader here.
 */
using EventClasses;
using FocusFAPInterfaces;
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using ColumnHeader = EventClasses.ColumnHeader;

namespace NortaLor {
    internal abstract partial class Onix_Screens {
        #region Allocation Onix 2.1 values
        /// <summary>
        /// Re-Issue entry recorder
        /// </summary>
        /// <param name="parseqno">parent seq no</param>
        /// <param name="blockIndex">block index</param>
        /// <returns></returns>
        private MultipleRecorder get_ReIssue_Entry(int parseqno, int? blockIndex) {
            // Builds the re-issue grid for one parent sequence number; its rows can be expanded,
            // through ReIssue_GetLineEditor, into price, media-file or supporting-resource grids.
            MultipleRecorder recorders = new MultipleRecorder();
            // Column order matters: the settings below address columns by index, and
            // ReIssue_GetLineEditor reads column 0 (Rec_Seq_No) of an expanded row as the child
            // grid's ParentKey.
            ColumnHeader[] headerRow = {
                        new ColumnHeader("S/No.", EventClasses.EditControl.Spinner, 50),
                        new ColumnHeader("Re-Issue Date", EventClasses.EditControl.Numeric, 150),
                        new ColumnHeader("Re-Issue Description", EventClasses.EditControl.TextBox, 200)
                    };
            headerRow[0].DataFieldName = "Rec_Seq_No";
            headerRow[0].DataFieldType = FieldType.INT_TYPE;
            headerRow[1].DataFieldName = "Date";
            headerRow[1].DataFieldType = FieldType.DATA_TYPE;
            // The date is entered as a plain number capped at 99999999, so at most eight digits
            // fit; Compulsory on the next line marks it as required for a row.
            headerRow[1].NumericMaximum = 99999999;
            headerRow[1].Compulsory = true;
            headerRow[2].DataFieldName = "Description";
            headerRow[2].DataFieldType = FieldType.DATA_TYPE;
            headerRow[2].MaximumLength = 500;

            recorders.ColumnHeaders = headerRow;

            // Rows live in table ONIX_PR24_ReIssue; ReIssue_GetLineEditor copies this name onto
            // the group list it builds.
            recorders.DataTable = "ONIX_PR24_ReIssue";
            recorders.PrimaryKey = "RecNo";
            recorders.SecondaryKey = "StockCode";

            // ParentKey and BlockIndex are stored on the grid so that ReIssue_GetLineEditor can
            // read them back from the sender and pass them one level down.
            recorders.ParentKey = parseqno;
            recorders.BlockIndex = blockIndex;

            // Hidden columns carry values that rows keep but the user does not see: Par_Seq_No is
            // always added, and BlockIndex only when one is given, so with a null blockIndex the
            // grid has a single hidden column.
            List<ColumnHeader> hiddenHeader = new List<ColumnHeader> { new ColumnHeader("Par_Seq_No", FieldType.INT_TYPE, parseqno) };
            if (blockIndex != null)
                hiddenHeader.Add(new ColumnHeader("BlockIndex", FieldType.INT_TYPE, blockIndex.Value));
            recorders.HiddenHeaders = hiddenHeader.ToArray();
            recorders.TitleBarVisible = false;
            recorders.FooterVisible = false;
            recorders.ColumnsVisible = true;
            // UseLineEditor lets rows be expanded; the GetLineEditor handler attached below
            // supplies the editor.
            recorders.EnableRowDelete = true;
            recorders.EnableRowInsert = true;
            recorders.UseLineEditor = true;
            recorders.VerticalScrollVisible = true;
            recorders.HorizontalScrollVisible = true;

            // Loads existing rows for the stock code held by this instance, filtered by parent
            // sequence number and block index.
            recorders.DataSource = DataController.get_ReIssueRecords(stock_code, parseqno, blockIndex);

            recorders.Height = 145;
            recorders.BorderStyle = BorderStyle.FixedSingle;

            // Validation, removal and new-line handling use the same shared handlers as the other
            // grids here; only the line-editor handler is specific to re-issue rows.
            recorders.GetLineEditor += ReIssue_GetLineEditor;
            recorders.LineValidating += eventHandlers.Entry_LineValidating;
            recorders.LineRemoving += eventHandlers.Entry_LineRemoving;
            recorders.AfterNewLineAdded += Stock_AfterNewLineAdded;
            return recorders;
        }
        #endregion
        /// <summary>
        /// re-issue line editor
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event param</param>
        private void ReIssue_GetLineEditor(object sender, LineExpand_Event e) {
            // The number before each colon matches a case in ReIssue_Composite_GetLineEditor's
            // switch; digital screens swap the media-file group (1) for supporting resources (2),
            // while price (0) is offered for both.
            string[] group_name = {"0: Price composite", "1: Media File composite" };
            if (this.onixType == OnixScreenType.DIGITAL) {
                group_name = new string[] { "0: Price composite", "2: Supporting Resource composite" };
            }
            MultipleRecorder composite = getGroupColumnRecorder("", group_name);
            // Keys move up one level: the re-issue grid's ParentKey becomes the grand key, and the
            // expanded row's first column (Rec_Seq_No) becomes the new ParentKey. For example,
            // expanding the row with S/No 3 in a grid whose ParentKey is 10 gives ParentKey 3 and
            // ParentGrandKey 10.
            composite.ParentGrandKey = (sender as MultipleRecorder).ParentKey;
            composite.ParentKey = (sender as MultipleRecorder).getRowValue(e.RowIndex, 0);
            // Table name and block index are carried along so the chosen child grid can derive its
            // own table and filter.
            composite.DataTable = (sender as MultipleRecorder).DataTable;
            composite.BlockIndex = (sender as MultipleRecorder).BlockIndex;

            composite.GetLineEditor += ReIssue_Composite_GetLineEditor;
            e.Editor = composite;
        }
        /// <summary>
        /// Next is price composite from re-issue grid
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event param</param>
        private void ReIssue_Composite_GetLineEditor(object sender, LineExpand_Event e) {
            // Convert.ToInt32 on a null object returns 0. parSeqNo is the expanded re-issue row's
            // sequence number and topSeqNo is the re-issue grid's parent.
            int parSeqNo = Convert.ToInt32((sender as MultipleRecorder).ParentKey);
            int topSeqNo = Convert.ToInt32((sender as MultipleRecorder).ParentGrandKey);
            int? blockIndex = (sender as MultipleRecorder).BlockIndex;
            // An e.RowKey outside 0 to 2 matches no case and leaves e.Editor unassigned.
            switch (Convert.ToInt32(e.RowKey)) {
                case 0:
                    // Prices under a re-issue use their own table name, which
                    // Price_Composite_GetLineEditor later extends with suffixes such as _Tax or
                    // _Bonus.
                    e.Editor = get_Price_Entry("ONIX_PR24_ReIssue_Price", parSeqNo, topSeqNo, blockIndex);
                    break;
                case 1:
                    e.Editor = get_MediaFileComposite_Entry_Level3("ONIX_PR24_ReIssue_Media", parSeqNo, topSeqNo, blockIndex);
                    break;
                case 2:
                    // The supporting-resource grid takes a fixed table and only the re-issue row's
                    // sequence number, not the top key.
                    e.Editor = get_SupportingResource_Entry("ONIX_P26_Resources", parSeqNo, blockIndex);
                    break;
            }
        }
        /// <summary>
        /// Price recorders
        /// </summary>
        /// <param name="srcTable">source table</param>
        /// <param name="ParSeqNo">parent seq no</param>
        /// <param name="TopSeqNo">top seq no</param>
        /// <param name="blockIndex">block index</param>
        /// <returns></returns>
        private MultipleRecorder get_Price_Entry(string srcTable, int ParSeqNo, int TopSeqNo, int? blockIndex) {
            // Builds a price grid for any source table; the table name is kept in DataTable so
            // later child grids can append suffixes to it.
            MultipleRecorder recorders = new MultipleRecorder();
            // Seventeen columns, indexes 0 to 16; the visibility and decimal settings below depend
            // on this exact order, so inserting a column shifts which ones are hidden.
            ColumnHeader[] headerRow = {
                        new ColumnHeader("S/No", EventClasses.EditControl.Spinner, 50, "Rec_Seq_No", FieldType.INT_TYPE, 0),
                        new ColumnHeader("Price Type Code", EventClasses.EditControl.Combobox, 150, "TypeCode", FieldType.DATA_TYPE, "",DropDownStyle.DropDownList, DataController.getONIXCodeList(58)),
                        new ColumnHeader("Price Type Qualifier", EventClasses.EditControl.Combobox, 150, "Qualifier", FieldType.DATA_TYPE, "",DropDownStyle.DropDownList, DataController.getONIXCodeList(59)),
                        new ColumnHeader("Price Type Description",EventClasses.EditControl.TextBox,200, "TypeDescr", FieldType.DATA_TYPE, "", 200),
                        new ColumnHeader("Unit of Pricing", EventClasses.EditControl.Combobox, 150, "PriceUnit", FieldType.DATA_TYPE, "",DropDownStyle.DropDownList, DataController.getONIXCodeList(60)),
                        new ColumnHeader("Minimum Order Qty", EventClasses.EditControl.Numeric, 150, "MinOrderQty", FieldType.DATA_TYPE, "", 9999),
                        new ColumnHeader("Price Status", EventClasses.EditControl.Combobox, 150, "PriceStatus", FieldType.DATA_TYPE, "",DropDownStyle.DropDownList, DataController.getONIXCodeList(61)),
                        new ColumnHeader("Price Amount", EventClasses.EditControl.Numeric, 150, "PriceAmount", FieldType.DATA_TYPE, "", 999999999),
                        new ColumnHeader("Currency Code", EventClasses.EditControl.Combobox, 150, "CurrencyCode", FieldType.DATA_TYPE, "",DropDownStyle.DropDownList, DataController.getONIXCodeList(96)),
                        new ColumnHeader("Currency Zone", EventClasses.EditControl.Combobox, 150, "CurrencyZone", FieldType.DATA_TYPE, "",DropDownStyle.DropDownList, DataController.getONIXCodeList(172)),
                        new ColumnHeader("Price printed on product", EventClasses.EditControl.Combobox, 150, "PricePrinted", FieldType.DATA_TYPE,"",DropDownStyle.DropDownList, DataController.getONIXCodeList(174)),
                        new ColumnHeader("Position on product", EventClasses.EditControl.Combobox, 150, "PricePosition", FieldType.DATA_TYPE, "",DropDownStyle.DropDownList, DataController.getONIXCodeList(142)),
                        new ColumnHeader("Trade Class (USA)", EventClasses.EditControl.TextBox, 150, "TradeClass", FieldType.DATA_TYPE, "", 50),
                        new ColumnHeader("Discount Group Code (UK)", EventClasses.EditControl.TextBox, 150, "GroupCode", FieldType.DATA_TYPE, "", 8),
                        new ColumnHeader("Discount%", EventClasses.EditControl.Numeric, 150, "Discount", FieldType.DATA_TYPE, "", 100),
                        new ColumnHeader("Price From Date", EventClasses.EditControl.Numeric, 150, "PriceFrom", FieldType.DATA_TYPE, "", 99999999),
                        new ColumnHeader("Price Until Date", EventClasses.EditControl.Numeric, 150, "PriceUntil", FieldType.DATA_TYPE, "", 99999999)
                    };
            // Index 14 is Discount% and index 7 is Price Amount; these two accept decimals, and
            // the other numeric columns are left as constructed.
            headerRow[14].HasDecimalPlaces = true;
            headerRow[7].HasDecimalPlaces = true;
            //digital only
            {
                // Currency Zone, Price printed on product and Position on product (indexes 9 to
                // 11) show only on digital screens.
                headerRow[9].Visible = this.onixType == OnixScreenType.DIGITAL;
                headerRow[10].Visible = this.onixType == OnixScreenType.DIGITAL;
                headerRow[11].Visible = this.onixType == OnixScreenType.DIGITAL;
            }
            //physical only
            for (int i = 12; i < headerRow.Length; i++) {
                // Indexes 12 to the end (trade class, discount group, discount and the from/until
                // dates) show only on physical screens; columns 0 to 8 keep their constructed
                // visibility for both.
                headerRow[i].Visible = this.onixType == OnixScreenType.PHYSICAL;
            }

            recorders.ColumnHeaders = headerRow;

            recorders.DataTable = srcTable;
            recorders.PrimaryKey = "RecNo";
            recorders.SecondaryKey = "StockCode";

            // All three keys are kept on the grid because Price_GetLineEditor shifts them up one
            // level for the tax, bonus, discount and listing grids beneath a price row.
            recorders.ParentKey = ParSeqNo;
            recorders.ParentGrandKey = TopSeqNo;
            recorders.BlockIndex = blockIndex;

            // Par_Seq_No and Top_Seq_No are always hidden columns; BlockIndex is added only when
            // present.
            List<ColumnHeader> hiddenHeader = new List<ColumnHeader> { new ColumnHeader("Par_Seq_No", FieldType.INT_TYPE, ParSeqNo), new ColumnHeader("Top_Seq_No", FieldType.INT_TYPE, TopSeqNo)};

            if (blockIndex != null)
                hiddenHeader.Add(new ColumnHeader("BlockIndex", FieldType.INT_TYPE, blockIndex));
            recorders.HiddenHeaders = hiddenHeader.ToArray();
            recorders.TitleBarVisible = false;
            recorders.FooterVisible = false;
            recorders.ColumnsVisible = true;
            recorders.EnableRowDelete = true;
            recorders.EnableRowInsert = true;
            recorders.UseLineEditor = true;
            recorders.VerticalScrollVisible = true;
            recorders.HorizontalScrollVisible = true;
            recorders.ColumnHeaders = headerRow;

            // Rows are filtered by stock code, source table, both sequence numbers and block
            // index.
            recorders.DataSource = DataController.get_PriceRecords(stock_code, srcTable, ParSeqNo, TopSeqNo, blockIndex);

            recorders.Height = 145;
            recorders.BorderStyle = BorderStyle.FixedSingle;

            // Price rows are expandable; Price_GetLineEditor supplies their group list.
            recorders.GetLineEditor += Price_GetLineEditor;
            recorders.LineValidating += eventHandlers.Entry_LineValidating;
            recorders.LineRemoving += eventHandlers.Entry_LineRemoving;
            recorders.AfterNewLineAdded += Stock_AfterNewLineAdded;
            return recorders;
        }
        /// <summary>
        /// Builds the group list shown when a price row is expanded; which groups appear depends on
        /// whether the screen is physical or digital.
        /// </summary>
        private void Price_GetLineEditor(Object sender, LineExpand_Event e) {
            string[] group_name;
            // Physical screens offer groups 0 to 7; digital screens offer 8 to 12 plus batch bonus
            // (2) and discount code (3). The numbers before the colons are the keys
            // Price_Composite_GetLineEditor switches on.
            if (this.onixType == OnixScreenType.PHYSICAL) {
                group_name = new string[] {
                    "0: Tax Rate 1",
                    "1: Tax Rate 2",
                    "2: Batch Bonus composite",
                    "3: Discount Code composite",
                    "4: Country Listing",
                    "5: Territory Listing",
                    "6: Country Excluded Listing",
                    "7: Territory Excluded Listing"
                };
            } else {
                //Digital only items
                group_name = new string[] {
                    "8: Price Condition composite",
                    "2: Batch Bonus composite",
                    "3: Discount Code composite",
                    "9: Discount composite",
                    "10: Tax composite",
                    "11: Territory composite",
                    "12: Price Date composite"
                };
            }
            MultipleRecorder composite = getGroupColumnRecorder("", group_name);
            // Each key moves up one level: grand becomes grand-grand, parent becomes grand, and
            // the expanded price row's first column (Rec_Seq_No) becomes the parent. Under a
            // re-issue this yields price row, re-issue row and re-issue parent.
            composite.ParentGrandGrandKey = (sender as MultipleRecorder).ParentGrandKey;
            composite.ParentGrandKey = (sender as MultipleRecorder).ParentKey;
            composite.ParentKey = (sender as MultipleRecorder).getRowValue(e.RowIndex, 0);
            composite.DataTable = (sender as MultipleRecorder).DataTable;
            composite.BlockIndex = (sender as MultipleRecorder).BlockIndex;
            // The price row's RowKey is kept in Tag; Price_Composite_GetLineEditor reads it back
            // as priceKey for the two tax-rate grids.
            composite.Tag = e.RowKey;
            composite.GetLineEditor += Price_Composite_GetLineEditor;
            e.Editor = composite;
        }
        /// <summary>
        /// Price composite line editor
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event param</param>
        private void Price_Composite_GetLineEditor(object sender, LineExpand_Event e) {
            // Reads the three keys, the table name and the Tag that Price_GetLineEditor stored on
            // the group list. A null grand-grand key converts to 0, which the listing cases use to
            // pick the two-key builder.
            MultipleRecorder parent = sender as MultipleRecorder;
            int? blockIndex = parent.BlockIndex;
            int parSeqNo = Convert.ToInt32(parent.ParentKey);
            int topSeqNo = Convert.ToInt32(parent.ParentGrandKey);
            int mostSeqNo = Convert.ToInt32(parent.ParentGrandGrandKey);
            string srcTable = parent.DataTable;
            object priceKey = parent.Tag;
            MultipleRecorder editor = null;
            // Each case builds the child grid for one group number; an unmatched number leaves
            // editor null, and null is what e.Editor then receives.
            int rowKey = Convert.ToInt32(e.RowKey);
            switch (rowKey) {
                case 0:
                    // Tax rates 1 and 2 share one builder, told apart by the 1 or 2 argument and
                    // tied to the price row through priceKey rather than the sequence numbers.
                    editor = get_TaxRate_Entry(srcTable, priceKey, 1, blockIndex);
                    break;
                case 1:
                    editor = get_TaxRate_Entry(srcTable, priceKey, 2, blockIndex);
                    break;
                case 2:
                    // Child tables are named by suffixing the price table; for example,
                    // ONIX_PR24_ReIssue_Price becomes ONIX_PR24_ReIssue_Price_Bonus.
                    editor = get_BatchBonus_Entry(srcTable + "_Bonus", parSeqNo, topSeqNo, mostSeqNo, blockIndex);
                    break;
                case 3:
                    editor = get_PriceDiscountCode_Entry(srcTable + "_Discount", parSeqNo, topSeqNo, mostSeqNo, blockIndex);
                    break;
                case 4:
                case 5:
                case 6:
                case 7:
                    //country or territory listing, included or excluded
                    bool isCountry = rowKey == 4 || rowKey == 6;
                    // Keys 4 and 6 are countries and 5 and 7 territories; 6 and 7 add the Excl
                    // suffix. For example, key 7 with source ONIX_PR24_ReIssue_Price gives table
                    // ONIX_PR24_ReIssue_Price_TerritoryExcl and code list 49.
                    string listName = isCountry ? "Country" : "Territory";
                    int codeList = isCountry ? 91 : 49;
                    string listTable = srcTable + "_" + listName + (rowKey >= 6 ? "Excl" : "");
                    // A positive most sequence number means the price sits three levels deep, so
                    // the three-key builder is used; otherwise the level-2 builder runs, which
                    // takes no mostSeqNo.
                    if (mostSeqNo > 0)
                        editor = get_CodeList_Entry(listName, codeList, listTable, listName, "RecNo", "StockCode", parSeqNo, topSeqNo, mostSeqNo, blockIndex);
                    else
                        editor = get_CodeList_Entry_Level2(listName, codeList, listTable, listName, "RecNo", "StockCode", parSeqNo, topSeqNo, blockIndex);
                    break;
                case 8:
                    editor = get_PriceCondition_Entry(srcTable + "_Condition", parSeqNo, topSeqNo, mostSeqNo, blockIndex);
                    break;
                case 9:
                    editor = get_PriceDiscountType_Entry(srcTable + "_DiscountType", parSeqNo, topSeqNo, mostSeqNo, blockIndex);
                    break;
                case 10:
                    editor = get_PriceTax_Entry(srcTable + "_Tax", parSeqNo, topSeqNo, mostSeqNo, blockIndex);
                    break;
                case 11:
                    // The territory grid receives the unsuffixed price table name.
                    editor = get_Territory_Entry(srcTable, parSeqNo, topSeqNo, mostSeqNo, blockIndex);
                    break;
                case 12:
                    // Price dates use code list 173 and the _Date table.
                    editor = get_ContentDate_Entry(173, srcTable + "_Date", parSeqNo, topSeqNo, mostSeqNo, blockIndex);
                    break;
            }
            e.Editor = editor;
        }
        /// <summary>
        /// Price tax details recorders
        /// </summary>
        /// <param name="srcTable">source table</param>
        /// <param name="parseqno">parent seq no</param>
        /// <param name="topseqno">top seq no</param>
        /// <param name="mostseqno">most seq no</param>
        /// <param name="blockIndex">block index</param>
        /// <returns></returns>
        private MultipleRecorder get_PriceTax_Entry(string srcTable, int parseqno, int topseqno, int mostseqno, int? blockIndex) {
            // Builds a flat tax grid: UseLineEditor is false and no GetLineEditor is attached, so
            // its rows cannot be expanded.
            MultipleRecorder recorders = new MultipleRecorder();
            ColumnHeader[] headerRow = {
                new ColumnHeader("Tax type", EventClasses.EditControl.Combobox, 150, "TypeCode", FieldType.DATA_TYPE, "",DropDownStyle.DropDownList, DataController.getONIXCodeList(171)),
                new ColumnHeader("Tax rate code", EventClasses.EditControl.Combobox, 150, "TaxCode", FieldType.DATA_TYPE, "",DropDownStyle.DropDownList, DataController.getONIXCodeList(62)),
                new ColumnHeader("Tax rate%", EventClasses.EditControl.Numeric, 150, "TaxRate", FieldType.INT_TYPE, 0, 100),
                new ColumnHeader("Amount of price taxable", EventClasses.EditControl.Numeric, 150, "PriceTaxable", FieldType.INT_TYPE, 0, 999999999),
                new ColumnHeader("Tax Amount", EventClasses.EditControl.Numeric, 150, "TaxAmount", FieldType.INT_TYPE, 0, 999999999)
            };
            // Tax rate, taxable amount and tax amount (indexes 2 to 4) accept decimals; the two
            // combobox columns draw on code lists 171 and 62.
            headerRow[2].HasDecimalPlaces = true;
            headerRow[3].HasDecimalPlaces = true;
            headerRow[4].HasDecimalPlaces = true;
            recorders.ColumnHeaders = headerRow;

            recorders.DataTable = srcTable;
            recorders.PrimaryKey = "RecNo";
            recorders.SecondaryKey = "StockCode";

            List<ColumnHeader> hiddenHeader = new List<ColumnHeader>();
            // Most_Seq_No becomes a hidden column only when mostseqno is positive, so rows under a
            // two-level price carry only Par_Seq_No and Top_Seq_No, plus BlockIndex when given.
            if (mostseqno > 0) {
                hiddenHeader.AddRange(new ColumnHeader[] { new ColumnHeader("Par_Seq_No", FieldType.INT_TYPE, parseqno), new ColumnHeader("Top_Seq_No", FieldType.INT_TYPE, topseqno), new ColumnHeader("Most_Seq_No", FieldType.INT_TYPE, mostseqno) });
            }else {
                hiddenHeader.AddRange(new ColumnHeader[] { new ColumnHeader("Par_Seq_No", FieldType.INT_TYPE, parseqno), new ColumnHeader("Top_Seq_No", FieldType.INT_TYPE, topseqno) });
            }
            if (blockIndex != null)
                hiddenHeader.Add(new ColumnHeader("BlockIndex", FieldType.INT_TYPE, blockIndex.Value));
            recorders.HiddenHeaders = hiddenHeader.ToArray();
            recorders.TitleBarVisible = false;
            recorders.FooterVisible = false;
            recorders.ColumnsVisible = true;
            recorders.EnableRowDelete = true;
            recorders.EnableRowInsert = true;
            recorders.UseLineEditor = false;
            recorders.VerticalScrollVisible = true;
            recorders.HorizontalScrollVisible = true;
            recorders.ColumnHeaders = headerRow;
            recorders.BlockIndex = blockIndex;

            // mostseqno is passed to the loader even when it is 0 and therefore not stored as a
            // hidden column.
            recorders.DataSource = DataController.get_TaxTypeRecords(srcTable, stock_code, parseqno, topseqno, mostseqno, blockIndex);

            recorders.Height = 145;
            recorders.BorderStyle = BorderStyle.FixedSingle;

            recorders.LineValidating += eventHandlers.Entry_LineValidating;
            recorders.LineRemoving += eventHandlers.Entry_LineRemoving;
            recorders.AfterNewLineAdded += Stock_AfterNewLineAdded;
            return recorders;
        }
        /// <summary>
        /// Price Discount type recorders
        /// </summary>
        /// <param name="srcTable">source table</param>
        /// <param name="parseqno">parent seq no</param>
        /// <param name="topseqno">top seq no</param>
        /// <param name="mostseqno">most seq no</param>
        /// <param name="blockIndex">block index</param>
        /// <returns></returns>
        private MultipleRecorder get_PriceDiscountType_Entry(string srcTable, int parseqno, int topseqno, int mostseqno, int? blockIndex) {
            // Builds a flat discount-type grid with no line editor; the type combobox draws on
            // code list 170.
            MultipleRecorder recorders = new MultipleRecorder();
            ColumnHeader[] headerRow = {
                        new ColumnHeader("Discount type", EventClasses.EditControl.Combobox, 150, "TypeCode", FieldType.DATA_TYPE, "",DropDownStyle.DropDownList, DataController.getONIXCodeList(170)),
                        new ColumnHeader("Quantity", EventClasses.EditControl.Numeric, 150, "Quantity", FieldType.INT_TYPE, 0, 999999),
                        new ColumnHeader("Discount%", EventClasses.EditControl.Numeric, 150, "DiscRate", FieldType.INT_TYPE, 0, 100),
                        new ColumnHeader("Discount Amount", EventClasses.EditControl.Numeric, 150, "DiscAmt", FieldType.INT_TYPE, 0, 999999999)
                    };
            // Discount% and Discount Amount accept decimals; Quantity stays whole, capped at
            // 999999.
            headerRow[2].HasDecimalPlaces = true;
            headerRow[3].HasDecimalPlaces = true;

            recorders.ColumnHeaders = headerRow;

            recorders.DataTable = srcTable;
            recorders.BlockIndex = blockIndex;
            recorders.PrimaryKey = "RecNo";
            recorders.SecondaryKey = "StockCode";

            List<ColumnHeader> hiddenHeader = new List<ColumnHeader>();
            // Same rule as the tax grid: Most_Seq_No is a hidden column only when mostseqno is
            // positive.
            if (mostseqno > 0) {
                hiddenHeader.AddRange(new ColumnHeader[] { new ColumnHeader("Par_Seq_No", FieldType.INT_TYPE, parseqno), new ColumnHeader("Top_Seq_No", FieldType.INT_TYPE, topseqno), new ColumnHeader("Most_Seq_No", FieldType.INT_TYPE, mostseqno) });
            } else {
                hiddenHeader.AddRange(new ColumnHeader[] { new ColumnHeader("Par_Seq_No", FieldType.INT_TYPE, parseqno), new ColumnHeader("Top_Seq_No", FieldType.INT_TYPE, topseqno) });
            }
            if (blockIndex != null)
                hiddenHeader.Add(new ColumnHeader("BlockIndex", FieldType.INT_TYPE, blockIndex.Value));
            recorders.HiddenHeaders = hiddenHeader.ToArray();
            recorders.TitleBarVisible = false;
            recorders.FooterVisible = false;
            recorders.ColumnsVisible = true;
            recorders.EnableRowDelete = true;
            recorders.EnableRowInsert = true;
            recorders.UseLineEditor = false;
            recorders.VerticalScrollVisible = true;
            recorders.HorizontalScrollVisible = true;
            recorders.ColumnHeaders = headerRow;

            recorders.DataSource = DataController.get_DiscountTypeRecords(srcTable, stock_code, parseqno, topseqno, mostseqno, blockIndex);

            recorders.Height = 145;
            recorders.BorderStyle = BorderStyle.FixedSingle;

            recorders.LineValidating += eventHandlers.Entry_LineValidating;
            recorders.LineRemoving += eventHandlers.Entry_LineRemoving;
            recorders.AfterNewLineAdded += Stock_AfterNewLineAdded;
            return recorders;
        }
        /// <summary>
        /// Price condition recorders
        /// </summary>
        /// <param name="srcTable">source table</param>
        /// <param name="parseqno">parent seq no</param>
        /// <param name="topseqno">top seq no</param>
        /// <param name="mostseqno">most seq no</param>
        /// <param name="blockIndex">block index</param>
        /// <returns></returns>
        private MultipleRecorder get_PriceCondition_Entry(string srcTable, int parseqno, int topseqno, int mostseqno, int? blockIndex) {
            // Builds the price-condition grid; unlike the tax and discount-type grids, its rows
            // expand further.
            MultipleRecorder recorders = new MultipleRecorder();
            ColumnHeader[] headerRow = {
                        new ColumnHeader("S/No.", EventClasses.EditControl.Spinner, 50, "Rec_Seq_No", FieldType.INT_TYPE, 0),
                        new ColumnHeader("Price condition type", EventClasses.EditControl.Combobox, 150, "Condition", FieldType.DATA_TYPE, "",DropDownStyle.DropDownList, DataController.getONIXCodeList(167))
                    };
            // The condition type is required; S/No in column 0 is what
            // PriceCondition_GetLineEditor reads as the next ParentKey.
            headerRow[1].Compulsory = true;
            recorders.ColumnHeaders = headerRow;

            recorders.DataTable = srcTable;
            recorders.PrimaryKey = "RecNo";
            recorders.SecondaryKey = "StockCode";

            // All three keys and the block index are stored on the grid so
            // PriceCondition_GetLineEditor can shift them up one more level.
            recorders.ParentKey = parseqno;
            recorders.ParentGrandKey = topseqno;
            recorders.ParentGrandGrandKey = mostseqno;
            recorders.BlockIndex = blockIndex;

            List<ColumnHeader> hiddenHeader = new List<ColumnHeader>();
            // Most_Seq_No is a hidden column only when mostseqno is positive.
            if (mostseqno > 0) {
                hiddenHeader.AddRange(new ColumnHeader[] { new ColumnHeader("Par_Seq_No", FieldType.INT_TYPE, parseqno), new ColumnHeader("Top_Seq_No", FieldType.INT_TYPE, topseqno), new ColumnHeader("Most_Seq_No", FieldType.INT_TYPE, mostseqno) });
            } else {
                hiddenHeader.AddRange(new ColumnHeader[] { new ColumnHeader("Par_Seq_No", FieldType.INT_TYPE, parseqno), new ColumnHeader("Top_Seq_No", FieldType.INT_TYPE, topseqno) });
            }
            if (blockIndex != null)
                hiddenHeader.Add(new ColumnHeader("BlockIndex", FieldType.INT_TYPE, blockIndex.Value));
            recorders.HiddenHeaders = hiddenHeader.ToArray();
            recorders.TitleBarVisible = false;
            recorders.FooterVisible = false;
            recorders.ColumnsVisible = true;
            recorders.EnableRowDelete = true;
            recorders.EnableRowInsert = true;
            recorders.UseLineEditor = true;
            recorders.VerticalScrollVisible = true;
            recorders.HorizontalScrollVisible = true;
            recorders.ColumnHeaders = headerRow;

            // Loads existing conditions for this stock code, key set and block index.
            recorders.DataSource = DataController.getPR24_PriceCondition_Records(srcTable, stock_code, parseqno, topseqno, mostseqno, blockIndex);

            recorders.Height = 145;
            recorders.BorderStyle = BorderStyle.FixedSingle;

            recorders.GetLineEditor += PriceCondition_GetLineEditor;
            recorders.LineValidating += eventHandlers.Entry_LineValidating;
            recorders.LineRemoving += eventHandlers.Entry_LineRemoving;
            recorders.AfterNewLineAdded += Stock_AfterNewLineAdded;
            return recorders;
        }
        /// <summary>
        /// Price Condition line editor
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event param</param>
        private void PriceCondition_GetLineEditor(object sender, LineExpand_Event e) {

            // Only one group, key 0, is offered; the grid for it comes from
            // PriceConditionComposite_GetLineEditor.
            string[] group_name = { "0: Price Condition Quantity composite"};
            MultipleRecorder composite = getGroupColumnRecorder("", group_name);
            // The expanded row's S/No becomes ParentKey, converted to a string, and the sender's
            // three keys each move up a level, so four keys reach the next grid.
            composite.ParentKey = (sender as MultipleRecorder).getRowValue(e.RowIndex, 0).ToString();
            composite.ParentGrandKey = (sender as MultipleRecorder).ParentKey;
            composite.ParentGrandGrandKey = (sender as MultipleRecorder).ParentGrandKey;
            composite.ParentGrandGrandGrandKey = (sender as MultipleRecorder).ParentGrandGrandKey;
            composite.BlockIndex = (sender as MultipleRecorder).BlockIndex;
            composite.DataTable = (sender as MultipleRecorder).DataTable;
            composite.GetLineEditor += PriceConditionComposite_GetLineEditor;
            e.Editor = composite;
        }
    }
}
