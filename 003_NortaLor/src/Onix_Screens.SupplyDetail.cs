/*
 * Builds the grid editors for a product's supply detail: the P26 supply block, stock quantities,
 * new suppliers, on-order shipments, price condition quantities, discount codes, batch bonuses and
 * tax rates. Most builder methods set the captions, editors and bound field names. They also set
 * the data table with RecNo and StockCode keys, hidden columns carrying parent sequence numbers
 * and an optional block index, and a data source loaded from DataController, mostly for the
 * current stock_code. Nested editing works through GetLineEditor handlers, which hand a new grid
 * back through e.Editor. In the stock quantity and new supplier chains, a link list takes the
 * expanded row's first-column value as ParentKey and the parent's ParentKey as ParentGrandKey. The
 * composite handlers then pass those keys on as Par_Seq_No and Top_Seq_No, and the block index is
 * copied down at each level.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    internal abstract partial  class Onix_Screens
    {
        /// <summary>
        /// Handles row expansion on a price condition grid and returns a quantity sub-grid through
        /// e.Editor. The child table name comes from the sender's DataTable, so any parent grid
        /// whose quantity table carries the "_Qty" suffix can use this handler.
        /// </summary>
        private void PriceConditionComposite_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            // The sender grid carries up to four ancestor keys. Each is converted to an integer so
            // it can be written into the hidden Par_Seq_No, Top_Seq_No, Most_Seq_No and
            // TopMost_Seq_No columns and passed to the record query. The cast throws if the event
            // comes from anything other than a MultipleRecorder.
            int parseqno = ClassExtensions.ToInteger(((EventClasses.MultipleRecorder)sender).ParentKey);
            int topseqno = ClassExtensions.ToInteger(((EventClasses.MultipleRecorder)sender).ParentGrandKey);
            int mostseqno = ClassExtensions.ToInteger(((EventClasses.MultipleRecorder)sender).ParentGrandGrandKey);
            int topmostseqno = ClassExtensions.ToInteger(((EventClasses.MultipleRecorder)sender).ParentGrandGrandGrandKey);
            // The block index stays nullable. When it is null, the BlockIndex hidden column is
            // left out below, but null is still passed to the record query.
            int? blockIndex = ((EventClasses.MultipleRecorder)sender).BlockIndex;

            // Example: a sender bound to table "T" gives a child grid bound to "T_Qty".
            string srcTable = ((EventClasses.MultipleRecorder)sender).DataTable + "_Qty";
            // RecNo is the grid's primary key column and StockCode its secondary key; most
            // builders in this class part use the same two constants.
            const string pkey = "RecNo";
            const string skey = "StockCode";

            EventClasses.MultipleRecorder MultiCtrl = new EventClasses.MultipleRecorder();
            // Three visible columns: quantity type and unit code are drop-downs filled from ONIX
            // code lists 168 and 169, and the middle quantity column is a numeric box whose
            // default text is "0".
            EventClasses.ColumnHeader[] columnHeaders1 = {
                                     new EventClasses.ColumnHeader(
                                     "Quantity type",
                                     EventClasses.EditControl.Combobox,
                                     150, 
                                     "TypeCode",
                                     FocusFAPInterfaces.FieldType.String, 
                                     "",
                                     Infragistics.Win.DropDownStyle.DropDown,
                                     DataController.getONIXCodeList(168)),
                new EventClasses.ColumnHeader("Quantity",
                                              EventClasses.EditControl.NumericTextBox, 
                                              150, 
                                              "Quantity" ,
                                              FocusFAPInterfaces.FieldType.String, 
                                              "0", 
                                              9999999),
                                     new EventClasses.ColumnHeader("Unit Code",
                                     EventClasses.EditControl.Combobox,                  
                                     150, 
                                     "UnitCode",
                                     FocusFAPInterfaces.FieldType.String, 
                                     "", 
                                     Infragistics.Win.DropDownStyle.DropDown,
                                     DataController.getONIXCodeList(169))
                              };
            
            // All three columns are compulsory, so a line needs its type, quantity and unit before
            // it counts as complete.
            columnHeaders1[0].Compulsory = true;
            columnHeaders1[1].Compulsory = true;
            columnHeaders1[2].Compulsory = true;
            // The quantity accepts decimal places, unlike the numeric columns of the batch bonus,
            // stock quantity and on-order grids.
            columnHeaders1[1].HasDecimalPlaces = true;
            // The sender's block index is carried into the child grid unchanged.
            MultiCtrl.BlockIndex = blockIndex; 
            MultiCtrl.ColumnHeaders = columnHeaders1; 
            MultiCtrl.DataTable = srcTable;
            MultiCtrl.PrimaryKey = pkey;
            MultiCtrl.SecondaryKey = skey;
            // Only ParentKey is set as a property here; the three higher keys reach the child
            // solely through the hidden columns below.
            MultiCtrl.ParentKey = parseqno;
            // All four ancestor keys are always written here, even when some are zero. The
            // discount code and batch bonus grids instead drop Most_Seq_No when it is not
            // positive. Example: keys 5, 2, 0, 0 with block index 1 give five hidden columns
            // holding 5, 2, 0, 0 and 1.
            var hiddenHeaders = new List<EventClasses.ColumnHeader>
                                    {new EventClasses.ColumnHeader("Par_Seq_No",
                                                              FocusFAPInterfaces.FieldType.Number, parseqno),
                                     new EventClasses.ColumnHeader("Top_Seq_No",
                                                              FocusFAPInterfaces.FieldType.Number, topseqno),
                                     new EventClasses.ColumnHeader("Most_Seq_No",
                                                              FocusFAPInterfaces.FieldType.Number, mostseqno),
                                     new EventClasses.ColumnHeader("TopMost_Seq_No",
                                                              FocusFAPInterfaces.FieldType.Number, topmostseqno)
                                    };
            if (blockIndex != null){ 
                 hiddenHeaders.Add(new EventClasses.ColumnHeader("BlockIndex",
                                                              FocusFAPInterfaces.FieldType.Number,
                                                              blockIndex.Value)); 
            }

            // HiddenHeaders takes an array, so the list is converted only after the optional
            // BlockIndex column has been appended.
            MultiCtrl.HiddenHeaders = hiddenHeaders.ToArray();
            MultiCtrl.TitleBarVisible = false; 
            MultiCtrl.FooterVisible = false; 
            MultiCtrl.ColumnsVisible = true; 
            MultiCtrl.EnableRowDelete = true; 
            MultiCtrl.EnableRowInsert = true; 
            // This grid hooks no GetLineEditor handler and turns UseLineEditor off, so it is the
            // end of the price condition chain.
            MultiCtrl.UseLineEditor = false; 
            MultiCtrl.VerticalScrollVisible = true; 
            MultiCtrl.HorizontalScrollVisible = true; 
            MultiCtrl.ColumnHeaders = columnHeaders1; 
            // The query receives the child table name, the stock_code field and the same four keys
            // and block index that were written into the hidden columns.
            MultiCtrl.DataSource = DataController.getPR24_PriceConditionQty_Records(srcTable, stock_code, parseqno, topseqno, mostseqno, topmostseqno, blockIndex);
            MultiCtrl.Height = 145; 
            MultiCtrl.BorderStyle = BorderStyle.FixedSingle;
            // The validate and remove handlers come from the shared eventHandlers object.
            // Stock_AfterNewLineAdded is attached to each grid in this file that sets
            // EnableRowInsert to true.
            MultiCtrl.LineValidating += eventHandlers.Entry_LineValidating; 
            MultiCtrl.LineRemoving += eventHandlers.Entry_LineRemoving; 
            MultiCtrl.AfterNewLineAdded += Stock_AfterNewLineAdded; 

            // The child reaches the expanding grid only by being assigned to e.Editor; the handler
            // itself returns nothing.
            e.Editor = MultiCtrl;
        }

        /// <summary>
        /// Builds the discount code grid by reusing the product identifier builder with argument
        /// 100, then rebinding it. The table, secondary key, block index, hidden keys, data source
        /// and the field of column 2 are all set here, while the primary key stays whatever
        /// get_ProductIdentifier_Entry gave it.
        /// </summary>
        private EventClasses.MultipleRecorder get_PriceDiscountCode_Entry(string srcTable, int parseqno, int topseqno, int mostseqno, int? blockIndex)
        {
            const string skey = "StockCode";
            EventClasses.MultipleRecorder MultiCtrl =get_ProductIdentifier_Entry(100, null); 
            var hiddenHeaders = new List<EventClasses.ColumnHeader>(); 
            // Most_Seq_No is written only when mostseqno is positive; zero or negative leaves just
            // Par_Seq_No and Top_Seq_No. Example: (4, 1, 0, null) gives two hidden columns, while
            // (4, 1, 2, 3) gives four, the last being BlockIndex 3.
            if (mostseqno > 0){ 
                hiddenHeaders.AddRange(new []{ 
                    new EventClasses.ColumnHeader("Par_Seq_No",FocusFAPInterfaces.FieldType.Number, parseqno), 
                    new EventClasses.ColumnHeader("Top_Seq_No",FocusFAPInterfaces.FieldType.Number, topseqno), 
                    new EventClasses.ColumnHeader("Most_Seq_No",FocusFAPInterfaces.FieldType.Number, mostseqno), 
                }); 
            } else { 
                hiddenHeaders.AddRange(new []{
                    new EventClasses.ColumnHeader("Par_Seq_No",FocusFAPInterfaces.FieldType.Number, parseqno), 
                    new EventClasses.ColumnHeader("Top_Seq_No",FocusFAPInterfaces.FieldType.Number, topseqno), 
                });
            } 
            if (blockIndex != null){
                hiddenHeaders.Add(new EventClasses.ColumnHeader("BlockIndex",
                                                              FocusFAPInterfaces.FieldType.Number,
                                                              blockIndex.Value));
            }
            // The rebuilt hidden column set replaces whatever the product identifier builder had
            // assigned.
            MultiCtrl.HiddenHeaders = hiddenHeaders.ToArray(); 
            MultiCtrl.DataTable = srcTable; 
            MultiCtrl.SecondaryKey = skey; 
            MultiCtrl.BlockIndex = blockIndex; 
            // mostseqno is passed to the query even when it was left out of the hidden columns.
            MultiCtrl.DataSource = DataController.get_DiscountCodeRecords(srcTable, stock_code, parseqno, topseqno, mostseqno, blockIndex); 
            // Column 2 is rebound to the CodeValue string field before the grid is returned.
            MultiCtrl.SetColumnField(2, "CodeValue", FocusFAPInterfaces.FieldType.String); return MultiCtrl;
        }

        /// <summary>
        /// Builds a two-column batch bonus grid of batch quantity and free quantity. Both columns
        /// are compulsory and capped by a NumericMaximum of 9999.
        /// </summary>
        private EventClasses.MultipleRecorder get_BatchBonus_Entry(string srcTable, int parseqno, int topseqno, int mostseqno, int? blockIndex)
        {
            const string pkey = "RecNo";
            const string skey = "StockCode";
            EventClasses.MultipleRecorder MultiCtrl = new EventClasses.MultipleRecorder();
            EventClasses.ColumnHeader[] columnheaders = new EventClasses.ColumnHeader[2];
            columnheaders[0] = new EventClasses.ColumnHeader("Batch Quantity",
                                                             EventClasses.EditControl.NumericTextBox, 150);
            columnheaders[0].NumericMaximum = 9999;
            columnheaders[0].Compulsory = true;
            columnheaders[1] = new EventClasses.ColumnHeader("Free Quantity",
                                                             EventClasses.EditControl.NumericTextBox, 150);
            columnheaders[1].NumericMaximum = 9999;
            columnheaders[1].Compulsory = true;
            // Field names are attached after construction because this ColumnHeader constructor
            // takes only caption, editor and width. Both columns are typed as String fields even
            // though they are entered in numeric boxes.
            columnheaders[0].DataFieldName = "BatchQty";
            columnheaders[0].DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnheaders[1].DataFieldName = "FreeQty";
            columnheaders[1].DataFieldType = FocusFAPInterfaces.FieldType.String;
            MultiCtrl.ColumnHeaders = columnheaders;
            MultiCtrl.DataTable = srcTable;
            MultiCtrl.PrimaryKey = pkey;
            MultiCtrl.SecondaryKey = skey;
            // The block index is stored on the grid as well as in the optional hidden column added
            // below.
            MultiCtrl.BlockIndex = blockIndex;
            var hiddenHeaders = new List<EventClasses.ColumnHeader>(); 
            // Same rule as the discount code grid: Most_Seq_No is written only when mostseqno is
            // positive.
            if (mostseqno > 0){ 
                hiddenHeaders.AddRange(new []{ 
                    new EventClasses.ColumnHeader("Par_Seq_No",FocusFAPInterfaces.FieldType.Number, parseqno), 
                    new EventClasses.ColumnHeader("Top_Seq_No",FocusFAPInterfaces.FieldType.Number, topseqno), 
                    new EventClasses.ColumnHeader("Most_Seq_No",FocusFAPInterfaces.FieldType.Number, mostseqno), 
                }); 
            } else { 
                hiddenHeaders.AddRange(new []{ 
                    new EventClasses.ColumnHeader("Par_Seq_No",FocusFAPInterfaces.FieldType.Number, parseqno), 
                    new EventClasses.ColumnHeader("Top_Seq_No",FocusFAPInterfaces.FieldType.Number, topseqno), 
                });
            } 
            if (blockIndex != null){ 
                hiddenHeaders.Add(new EventClasses.ColumnHeader("BlockIndex",FocusFAPInterfaces.FieldType.Number, blockIndex));
            }
            MultiCtrl.HiddenHeaders = hiddenHeaders.ToArray(); 
            MultiCtrl.TitleBarVisible = false; 
            MultiCtrl.FooterVisible = false; 
            MultiCtrl.ColumnsVisible = true; 
            MultiCtrl.EnableRowDelete = true; 
            MultiCtrl.EnableRowInsert = true; 
            MultiCtrl.UseLineEditor = false; 
            MultiCtrl.VerticalScrollVisible = true; 
            MultiCtrl.HorizontalScrollVisible = true; 
            // get_PriceBonus takes stock_code first and the table name second, the reverse of the
            // price condition and discount code queries.
            MultiCtrl.DataSource = DataController.get_PriceBonus(stock_code, srcTable, parseqno, topseqno, mostseqno, blockIndex);
            MultiCtrl.Height = 145; 
            MultiCtrl.BorderStyle = BorderStyle.FixedSingle; 
            MultiCtrl.LineValidating += eventHandlers.Entry_LineValidating; 
            MultiCtrl.LineRemoving += eventHandlers.Entry_LineRemoving; 
            MultiCtrl.AfterNewLineAdded += Stock_AfterNewLineAdded; 
            return MultiCtrl;
        }

        /// <summary>
        /// Builds a one-row tax grid tied to a single parent record. The index is appended to every
        /// bound field name, so the same table can hold several numbered sets of tax fields.
        /// </summary>
        private EventClasses.MultipleRecorder get_TaxRate_Entry(string srcTable, object RecNo, int index, int? blockIndex)
        {
            const string skey = "StockCode";
            const string pkey = "RecNo";
            EventClasses.MultipleRecorder MultiCtrl = new EventClasses.MultipleRecorder();
            // There are four columns, indexed 0 to 3; column 3, the tax amount, is the one checked
            // for blank text after loading.
            EventClasses.ColumnHeader[] columnheaders = new EventClasses.ColumnHeader[4];
            columnheaders[0] = new EventClasses.ColumnHeader("Tax Rate Code",
                                                             EventClasses.EditControl.Combobox, 150);
            columnheaders[0].DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            // The tax rate code drop-down is filled from ONIX code list 62 into the column's
            // existing DropdownValues collection, rather than through the constructor as the other
            // combobox columns here are.
            DataController.PopulateValueList(DataController.getONIXCodeList(62), columnheaders[0].DropdownValues);
            columnheaders[1] = new EventClasses.ColumnHeader("Tax Rate%", EventClasses.EditControl.NumericTextBox, 150);
            // The tax rate is capped at 100 with decimals allowed; the two amount columns allow up
            // to 999999999, also with decimals.
            columnheaders[1].NumericMaximum = 100;
            columnheaders[1].HasDecimalPlaces = true;
            columnheaders[2] = new EventClasses.ColumnHeader("Taxable Amount", EventClasses.EditControl.NumericTextBox, 150);
            columnheaders[2].NumericMaximum = 999999999;
            columnheaders[2].HasDecimalPlaces = true;
            columnheaders[3] = new EventClasses.ColumnHeader("Tax Amount", EventClasses.EditControl.NumericTextBox, 150);
            columnheaders[3].NumericMaximum = 999999999;
            columnheaders[3].HasDecimalPlaces = true;
            columnheaders[3].TextDefault = "0.00";
            // Example: index 2 binds the columns to TaxCode_2, TaxRate_2, TaxableAmt_2 and
            // TaxAmount_2.
            columnheaders[0].DataFieldName = "TaxCode_" + index.ToString();
            columnheaders[0].DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnheaders[1].DataFieldName = "TaxRate_" + index.ToString();
            columnheaders[1].DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnheaders[2].DataFieldName = "TaxableAmt_" + index.ToString();
            columnheaders[2].DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnheaders[3].DataFieldName = "TaxAmount_" + index.ToString();
            columnheaders[3].DataFieldType = FocusFAPInterfaces.FieldType.String;
            MultiCtrl.ColumnHeaders = columnheaders;
            MultiCtrl.DataTable = srcTable;
            MultiCtrl.PrimaryKey = pkey;
            MultiCtrl.SecondaryKey = skey;
            // No parent sequence keys are written; the link to the parent is the RecNo row key set
            // below. A hidden BlockIndex column is added only when a block index is given, and
            // otherwise HiddenHeaders is not assigned at all.
            if (blockIndex != null)
            {
                MultiCtrl.HiddenHeaders = new[]{
                    new EventClasses.ColumnHeader("BlockIndex", FocusFAPInterfaces.FieldType.Number, blockIndex)
                };
            }
            MultiCtrl.TitleBarVisible = false;
            MultiCtrl.FooterVisible = false;
            MultiCtrl.ColumnsVisible = true;
            // Insert and delete are both off and RowCount is forced to 1 below, so the grid shows
            // a single row for this record.
            MultiCtrl.EnableRowDelete = false;
            MultiCtrl.EnableRowInsert = false;
            MultiCtrl.UseLineEditor = false;
            // With one row and a height of 60, the vertical scroll bar is turned off.
            MultiCtrl.VerticalScrollVisible = false; 
            MultiCtrl.HorizontalScrollVisible = true; 
            MultiCtrl.BlockIndex = blockIndex; 
            // get_PriceTax loads by RecNo, index, table and block index; stock_code is not passed
            // to this query.
            MultiCtrl.DataSource = DataController.get_PriceTax(RecNo, index, srcTable, blockIndex);
            // RowCount is set after the data source and before row 0 is read by the checks below.
            MultiCtrl.RowCount = 1;
            // A blank or all-space tax amount in row 0 becomes "0.00", matching the column's
            // TextDefault; a non-blank amount is left as loaded.
            if (MultiCtrl.getRowValue(0, 3).ToString().Trim() == "")
            {
                MultiCtrl.setRowValue(0, 3, "0.00");
            }             
            // Row 0 is keyed with the parent's RecNo, the grid's primary key column.
            MultiCtrl.SetRowKey(0, RecNo);
            MultiCtrl.Height = 60;
            MultiCtrl.LineValidating += eventHandlers.Entry_LineValidating;
            return MultiCtrl;
        }

        /// <summary>
        /// Builds the stock quantity grid for table ONIX_PR24_StockQty. The parent sequence number
        /// seqno is stored both as ParentKey and in the hidden Par_Seq_No column.
        /// </summary>
        private EventClasses.MultipleRecorder get_StockQuantity_Entry(int seqno, int? blockIndex)
        {
            const string srcTable = "ONIX_PR24_StockQty";
            const string pkey = "RecNo";
            const string skey = "StockCode";
            EventClasses.MultipleRecorder MultiCtrl = new EventClasses.MultipleRecorder(); 
            EventClasses.ColumnHeader[] columnheasders = new EventClasses.ColumnHeader[5];
            // Column 0 is a RecordCount column bound to Rec_Seq_No. StockQuantity_GetLineEditor
            // reads column 0 of the expanded row to key its children, so this column must stay
            // first.
            columnheasders[0] = new EventClasses.ColumnHeader("S/No", EventClasses.EditControl.RecordCount, 50);
            columnheasders[1] = new EventClasses.ColumnHeader("Location Name", EventClasses.EditControl.Text, 150);
            // The location name is limited to 100 characters; the three quantity columns that
            // follow are each capped at 9999999.
            columnheasders[1].MaximumLength = 100;
            columnheasders[2] = new EventClasses.ColumnHeader("Qty on Hand", EventClasses.EditControl.NumericTextBox, 150);
            columnheasders[2].NumericMaximum = 9999999;
            columnheasders[3] = new EventClasses.ColumnHeader("Qty on Order", EventClasses.EditControl.NumericTextBox, 150);
            columnheasders[3].NumericMaximum = 9999999;
            columnheasders[4] = new EventClasses.ColumnHeader("Committed backorder Qty", EventClasses.EditControl.NumericTextBox, 200);
            columnheasders[4].NumericMaximum = 9999999;
            columnheasders[0].DataFieldName = "Rec_Seq_No";
            columnheasders[0].DataFieldType = FocusFAPInterfaces.FieldType.Number;
            columnheasders[1].DataFieldName = "Location";
            columnheasders[1].DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnheasders[2].DataFieldName = "QtyOnHand";
            columnheasders[2].DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnheasders[3].DataFieldName = "QtyOnOrder";
            columnheasders[3].DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnheasders[4].DataFieldName = "BackOrderQty";
            columnheasders[4].DataFieldType = FocusFAPInterfaces.FieldType.String;
            MultiCtrl.ColumnHeaders = columnheasders;
            MultiCtrl.DataTable = srcTable;
            MultiCtrl.PrimaryKey = pkey; 
            MultiCtrl.SecondaryKey = skey;
            MultiCtrl.ParentKey = seqno; 
            MultiCtrl.BlockIndex = blockIndex;
            var hiddenHeaders = new List<EventClasses.ColumnHeader>(new []{
                new EventClasses.ColumnHeader("Par_Seq_No", FocusFAPInterfaces.FieldType.Number, seqno)
            }); 
            if (blockIndex != null){ 
                hiddenHeaders.Add(new EventClasses.ColumnHeader("BlockIndex",FocusFAPInterfaces.FieldType.Number, blockIndex.Value));
            }
            MultiCtrl.HiddenHeaders = hiddenHeaders.ToArray();
            MultiCtrl.TitleBarVisible = false;
            MultiCtrl.FooterVisible = false; 
            MultiCtrl.ColumnsVisible = true;
            MultiCtrl.EnableRowDelete = true;
            MultiCtrl.EnableRowInsert = true;
            // UseLineEditor, together with the GetLineEditor hook below, lets each stock quantity
            // row open the three-item composite list.
            MultiCtrl.UseLineEditor = true;
            MultiCtrl.VerticalScrollVisible = true; 
            MultiCtrl.HorizontalScrollVisible = true; 
            MultiCtrl.ColumnHeaders = columnheasders; 
            // Rows come from getPR24_StockQty for the current stock_code, seqno and block index.
            MultiCtrl.DataSource = DataController.getPR24_StockQty(stock_code, seqno, blockIndex);
            MultiCtrl.Height = 145;
            MultiCtrl.BorderStyle = BorderStyle.FixedSingle;
            MultiCtrl.GetLineEditor += StockQuantity_GetLineEditor; 
            MultiCtrl.LineValidating += eventHandlers.Entry_LineValidating; 
            MultiCtrl.LineRemoving += eventHandlers.Entry_LineRemoving; 
            MultiCtrl.AfterNewLineAdded += Stock_AfterNewLineAdded; 
            return MultiCtrl;
        }
        /// <summary>
        /// Builds the link list shown when a stock quantity row is expanded. It has one RecordLink
        /// column with column headers hidden, and one row per composite keyed 0, 1 and 2 by
        /// position.
        /// </summary>
        private void StockQuantity_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            var MultiCtrl = new EventClasses.MultipleRecorder(); 
            EventClasses.ColumnHeader[] columnheasders = new EventClasses.ColumnHeader[1];
            // The order of these captions fixes the row keys that
            // StockQuantity_Composite_GetLineEditor switches on, so reordering them changes which
            // editor each row opens.
            var items = new[]{
                "Location Identifier composite",
                "Stock Quantity Coded composite",
                "On-Order Detail composite"
            };
            columnheasders[0] = new EventClasses.ColumnHeader(); 
            columnheasders[0].Editor = EventClasses.EditControl.RecordLink; 
            columnheasders[0].Width = 300;
            MultiCtrl.TitleBarVisible = false;
            MultiCtrl.FooterVisible = false;     
            MultiCtrl.ColumnsVisible = false;
            MultiCtrl.EnableRowDelete = false;
            MultiCtrl.EnableRowInsert = false;
            MultiCtrl.UseLineEditor = true;
            MultiCtrl.ColumnHeaders = columnheasders;
            var row = new string[1];
            // Each caption is added with its loop index as its row key, and the same one-element
            // array is refilled before every AddRow call.
            for (int i = 0; i < items.Length; i++)
            {
                row[0] = items[i];
                MultiCtrl.AddRow(row, i);
            }
            // The height is the item count times RowHeight, so all rows fit without scroll bars;
            // here that is three row heights.
            MultiCtrl.Height = items.Length * MultiCtrl.RowHeight;
            MultiCtrl.VerticalScrollVisible = false;
            MultiCtrl.HorizontalScrollVisible = false;
            MultiCtrl.BlockIndex = ((EventClasses.MultipleRecorder)sender).BlockIndex;
            // Keys shift up one level: the parent's ParentKey becomes ParentGrandKey, and the
            // expanded row's column 0 value (its Rec_Seq_No) becomes ParentKey. Example: a parent
            // with seqno 7 and a row with Rec_Seq_No 2 give ParentGrandKey 7 and ParentKey 2.
            MultiCtrl.ParentGrandKey = ((EventClasses.MultipleRecorder)sender).ParentKey;
            MultiCtrl.ParentKey = ((EventClasses.MultipleRecorder)sender).getRowValue(e.RowIndex, 0);
            // Clicking a composite row raises this handler with the link list as sender, which is
            // how the shifted keys reach the child builders.
            MultiCtrl.GetLineEditor += StockQuantity_Composite_GetLineEditor; 
            e.Editor = MultiCtrl;
        }

        /// <summary>
        /// Opens the editor for one row of the stock quantity link list. The link list's ParentKey
        /// and ParentGrandKey become the child's Par_Seq_No and Top_Seq_No, and its block index is
        /// passed on.
        /// </summary>
        private void StockQuantity_Composite_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            EventClasses.MultipleRecorder MultiCtrl = null;
            int? blockIndex = ((EventClasses.MultipleRecorder)sender).BlockIndex;
            // The row key is compared as a string, so keys 0 to 2 match the cases. Any other key
            // leaves MultiCtrl null, and null is then assigned to e.Editor.
            var rowKey = e.RowKey.ToString();
            switch (rowKey)
            {
                case "0": 
                    // Location identifiers reuse the product identifier builder with first
                    // argument 92 and table ONIX_PR24_StockQty_ID.
                    MultiCtrl = get_ProductIdentifier_Entry(92, "ONIX_PR24_StockQty_ID",
                                            Convert.ToInt32(((EventClasses.MultipleRecorder)sender).ParentKey), 
                                            Convert.ToInt32(((EventClasses.MultipleRecorder)sender).ParentGrandKey), 
                                            blockIndex); 
                    break; 
                case "1":
                    // Coded stock quantities use the same builder with first argument 70 and table
                    // ONIX_PR24_StockQty_Coded.
                    MultiCtrl = get_ProductIdentifier_Entry(70, "ONIX_PR24_StockQty_Coded",
                                            Convert.ToInt32(((EventClasses.MultipleRecorder)sender).ParentKey), 
                                            Convert.ToInt32(((EventClasses.MultipleRecorder)sender).ParentGrandKey), blockIndex);
                    break; 
                case "2":
                    // On-order details use their own two-column shipment grid.
                    MultiCtrl = get_PR24_OnOrder_Entry("ONIX_PR24_StockQty_OnOrder",
                                            Convert.ToInt32(((EventClasses.MultipleRecorder)sender).ParentKey),
                                            Convert.ToInt32(((EventClasses.MultipleRecorder)sender).ParentGrandKey), blockIndex); 
                    break;
            }
            e.Editor = MultiCtrl;
        }

        /// <summary>
        /// Builds the on-order shipment grid. ParSeqNo and TopSeqNo are written as hidden columns
        /// and also stored as ParentKey and ParentGrandKey.
        /// </summary>
        private EventClasses.MultipleRecorder get_PR24_OnOrder_Entry(string srcTable, int ParSeqNo, int TopSeqNo, int? blockIndex)
        {
            const string pkey = "RecNo";
            const string skey = "StockCode";
            EventClasses.MultipleRecorder MultiCtrl = new EventClasses.MultipleRecorder();
            EventClasses.ColumnHeader[] columnheaders = new EventClasses.ColumnHeader[2];
            columnheaders[0] = new EventClasses.ColumnHeader("Quantity in Shipment",
                                                             EventClasses.EditControl.NumericTextBox, 150);
            columnheaders[0].NumericMaximum = 9999999;
            columnheaders[0].Compulsory = true;
            // The expected date is entered in a numeric box capped at 99999999, so it takes at
            // most eight digits. Both columns are compulsory and bound as strings.
            columnheaders[1] = new EventClasses.ColumnHeader("Shipment expected date",
                                                             EventClasses.EditControl.NumericTextBox, 150);
            columnheaders[1].NumericMaximum = 99999999;
            columnheaders[1].Compulsory = true;
            columnheaders[0].DataFieldName = "OnOrder";
            columnheaders[0].DataFieldType = FocusFAPInterfaces.FieldType.String;
            columnheaders[1].DataFieldName = "ExpectedDate";
            columnheaders[1].DataFieldType = FocusFAPInterfaces.FieldType.String;
            MultiCtrl.ColumnHeaders = columnheaders;
            MultiCtrl.PrimaryKey = pkey;
            MultiCtrl.SecondaryKey = skey;
            MultiCtrl.DataTable = srcTable;
            MultiCtrl.BlockIndex = blockIndex; 

            // Exactly two ancestor keys are written here, with BlockIndex appended only when it
            // has a value.
            var hiddenHeaders = new List<EventClasses.ColumnHeader>(new EventClasses.ColumnHeader[]{
                                     new EventClasses.ColumnHeader("Par_Seq_No",
                                                              FocusFAPInterfaces.FieldType.Number, ParSeqNo), 
                                     new EventClasses.ColumnHeader("Top_Seq_No",                                 
                                                                     FocusFAPInterfaces.FieldType.Number, TopSeqNo),
                                    });
            if (blockIndex != null){  
                hiddenHeaders.Add(new EventClasses.ColumnHeader("BlockIndex",
                                                              FocusFAPInterfaces.FieldType.Number, blockIndex)); 
            }
            MultiCtrl.HiddenHeaders = hiddenHeaders.ToArray();
            MultiCtrl.TitleBarVisible = false;
            MultiCtrl.FooterVisible = false; 
            MultiCtrl.ColumnsVisible = true;
            MultiCtrl.EnableRowDelete = true;
            MultiCtrl.EnableRowInsert = true;
            MultiCtrl.UseLineEditor = false;
            MultiCtrl.VerticalScrollVisible = true; 
            MultiCtrl.HorizontalScrollVisible = true; 
            MultiCtrl.ColumnHeaders = columnheaders; 
            // The query receives the table, stock_code, both ancestor keys and the block index.
            MultiCtrl.DataSource = DataController.getPR24_StockOnOrderComposite_Records(srcTable, stock_code, ParSeqNo, TopSeqNo, blockIndex);
            MultiCtrl.ParentKey = ParSeqNo;
            MultiCtrl.ParentGrandKey = TopSeqNo; 
            MultiCtrl.Height = 145; 
            MultiCtrl.BorderStyle = BorderStyle.FixedSingle; 
            MultiCtrl.LineValidating += eventHandlers.Entry_LineValidating; 
            MultiCtrl.LineRemoving += eventHandlers.Entry_LineRemoving; 
            MultiCtrl.AfterNewLineAdded += Stock_AfterNewLineAdded; 
            return MultiCtrl;
        }

        /// <summary>
        /// Builds the new supplier grid for table ONIX_PR24_NewSupplier under parent seqno; each
        /// row can expand into the supplier composites.
        /// </summary>
        private EventClasses.MultipleRecorder get_NewSupplier_Entry(int seqno, int? blockIndex)
        {
            const string srcTable = "ONIX_PR24_NewSupplier";
            const string pkey = "RecNo";
            const string skey = "StockCode";
            EventClasses.MultipleRecorder MultiCtrl = new EventClasses.MultipleRecorder(); 
            // Column 0 is the RecordCount column bound to Rec_Seq_No, which
            // NewSupplier_GetLineEditor reads as the child ParentKey.
            EventClasses.ColumnHeader[] columnheaders = { 
                                     new EventClasses.ColumnHeader("S/No.", EventClasses.EditControl.RecordCount, 50,
                                      "Rec_Seq_No",
                                      FocusFAPInterfaces.FieldType.Number, 0),
                                     new EventClasses.ColumnHeader("Supplier EAN No.",
                                    EventClasses.EditControl.Text, 150,
                                    "EAN",
                                    FocusFAPInterfaces.FieldType.String, "", 13),
                                     new EventClasses.ColumnHeader("Supplier SAN No.",
                                     EventClasses.EditControl.Text, 150,
                                     "SAN",
                                     FocusFAPInterfaces.FieldType.String, "", 7),
                                     new EventClasses.ColumnHeader("Supplier Name",
                                     EventClasses.EditControl.Text, 150,
                                     "NAME",
                                     FocusFAPInterfaces.FieldType.String, "", 100)
                              };
            // The EAN and SAN columns are shown only on ValidationSpec screens; on other screens
            // they stay in the column set with their field bindings but are hidden.
            columnheaders[1].Visible = (onixType == OnixScreenType.ValidationSpec);
            columnheaders[2].Visible = (onixType == OnixScreenType.ValidationSpec);
            MultiCtrl.ColumnHeaders = columnheaders;
            MultiCtrl.DataTable = srcTable;
            MultiCtrl.PrimaryKey = pkey;
            MultiCtrl.SecondaryKey = skey;
            MultiCtrl.ParentKey = seqno;
            MultiCtrl.BlockIndex = blockIndex;
            // Only Par_Seq_No is written as an ancestor key, plus BlockIndex when one is given.
            var hiddenHeaders = new List<EventClasses.ColumnHeader>(new []{
                                     new EventClasses.ColumnHeader("Par_Seq_No",
                                                              FocusFAPInterfaces.FieldType.Number, seqno)
                                    });
            if (blockIndex != null){
                hiddenHeaders.Add(new EventClasses.ColumnHeader("BlockIndex",
                                                              FocusFAPInterfaces.FieldType.Number, blockIndex.Value));
            }
            MultiCtrl.HiddenHeaders = hiddenHeaders.ToArray(); 
            MultiCtrl.TitleBarVisible = false; 
            MultiCtrl.FooterVisible = false; 
            MultiCtrl.ColumnsVisible = true;
            MultiCtrl.EnableRowDelete = true; 
            MultiCtrl.EnableRowInsert = true; 
            MultiCtrl.UseLineEditor = true; 
            MultiCtrl.VerticalScrollVisible = true; 
            MultiCtrl.HorizontalScrollVisible = true; 
            MultiCtrl.ColumnHeaders = columnheaders; 
            // Rows come from getPR24_NewSupplier for the current stock_code, seqno and block
            // index.
            MultiCtrl.DataSource = DataController.getPR24_NewSupplier(stock_code, seqno, blockIndex);
            MultiCtrl.Height = 145; 
            MultiCtrl.BorderStyle = BorderStyle.FixedSingle;

            // Expanding a supplier row opens the four-item supplier composite list.
            MultiCtrl.GetLineEditor += NewSupplier_GetLineEditor;
            MultiCtrl.LineValidating += eventHandlers.Entry_LineValidating;
            MultiCtrl.LineRemoving += eventHandlers.Entry_LineRemoving;
            MultiCtrl.AfterNewLineAdded += Stock_AfterNewLineAdded;
            return MultiCtrl;
        }

        /// <summary>
        /// Builds the four-row link list for one new supplier row. Keys shift the same way as in
        /// the stock quantity list: the grid's ParentKey becomes ParentGrandKey, and the row's
        /// Rec_Seq_No becomes ParentKey.
        /// </summary>
        private void NewSupplier_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            var MultiCtrl = new EventClasses.MultipleRecorder(); 
            EventClasses.ColumnHeader[] columnheaders = new EventClasses.ColumnHeader[1];
            // This order fixes the row keys 0 to 3 used by NewSupplier_Composite_GetLineEditor.
            var items = new[]{
                "Supplier Identifier composite",
                "Supplier Phone No. Listing",
                "Supplier Fax No. Listing",
                "Supplier Email Address Listing"
            };
            columnheaders[0] = new EventClasses.ColumnHeader();
            columnheaders[0].Editor = EventClasses.EditControl.RecordLink; 
            columnheaders[0].Width = 300;
            MultiCtrl.TitleBarVisible = false;
            MultiCtrl.FooterVisible = false;     
            MultiCtrl.ColumnsVisible = false;
            MultiCtrl.EnableRowDelete = false;
            MultiCtrl.EnableRowInsert = false;
            MultiCtrl.UseLineEditor = true;
            MultiCtrl.ColumnHeaders = columnheaders;
            var row = new string[1];
            // Each caption is added with its loop index as its row key.
            for (int i = 0; i < items.Length; i++)
            {
                row[0] = items[i];
                MultiCtrl.AddRow(row, i);
            }
            // Four rows give a height of four row heights, so no scrolling is needed.
            MultiCtrl.Height = items.Length * MultiCtrl.RowHeight;
            MultiCtrl.VerticalScrollVisible = false;
            MultiCtrl.HorizontalScrollVisible = false;

            MultiCtrl.ParentGrandKey = ((EventClasses.MultipleRecorder)sender).ParentKey;
            MultiCtrl.ParentKey = ((EventClasses.MultipleRecorder)sender).getRowValue(e.RowIndex, 0);
            MultiCtrl.BlockIndex = ((EventClasses.MultipleRecorder)sender).BlockIndex;
            // The composite handler reads ParentKey, ParentGrandKey and BlockIndex from this list
            // when one of its rows is expanded.
            MultiCtrl.GetLineEditor += NewSupplier_Composite_GetLineEditor;
            e.Editor = MultiCtrl;
        }

        /// <summary>
        /// Opens the editor for one supplier composite row. The keys are converted once, up front.
        /// Unlike the stock quantity handler, the row key is compared as an integer, and a key
        /// outside 0 to 3 leaves e.Editor as it was.
        /// </summary>
        private void NewSupplier_Composite_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            int? blockIndex = ((EventClasses.MultipleRecorder)sender).BlockIndex;
            var parSeqNo = Convert.ToInt32(((EventClasses.MultipleRecorder)sender).ParentKey);
            var topSeqNo = Convert.ToInt32(((EventClasses.MultipleRecorder)sender).ParentGrandKey);
            switch (Convert.ToInt32(e.RowKey))
            {
                case 0:
                    // Supplier identifiers reuse the product identifier builder with first
                    // argument 92 and table ONIX_PR24_NewSupplier_ID.
                    e.Editor = get_ProductIdentifier_Entry(92, "ONIX_PR24_NewSupplier_ID", parSeqNo, topSeqNo,
                                                           blockIndex);
                    break;
                case 1:
                    // Phone, fax and email lists use the level-3 text list builder with RecNo and
                    // StockCode keys. Phone and fax take the numeric argument 20, and email takes
                    // 100.
                    e.Editor = get_TextList_Entry_Level3("Supplier Phone Numbers", 20, "ONIX_PR24_NewSupplier_Phone",
                                                         "String",
                                                         "RecNo", "StockCode", parSeqNo, topSeqNo, blockIndex);
                    break;

                case 2:
                    e.Editor = get_TextList_Entry_Level3("Supplier Fax Numbers", 20, "ONIX_PR24_NewSupplier_Fax",
                                                         "String", "RecNo", "StockCode", parSeqNo, topSeqNo, blockIndex);
                    break;
                case 3:
                    e.Editor = get_TextList_Entry_Level3("Email Address(es)", 100, "ONIX_PR24_NewSupplier_Email",
                                                         "String",
                                                         "RecNo", "StockCode", parSeqNo, topSeqNo, blockIndex);
                    break;
            }
        }
        /// <summary>
        /// Builds the one-row P26 supply grid for one block. Here blockIndex is a plain int, so the
        /// BlockIndex hidden column is always written and the composite list opened from this grid
        /// receives a non-null block index.
        /// </summary>
        internal EventClasses.MultipleRecorder get_P26_Entry(int blockIndex)
        {
            const string srcTable = "ONIX_P26";
            const string pkey = "RecNo";
            const string skey = "StockCode";
            EventClasses.MultipleRecorder MultiCtrl = new EventClasses.MultipleRecorder();
            // Availability and unpriced item are drop-downs filled from ONIX code lists 65 and 57;
            // order time and pack quantity are numeric boxes.
            EventClasses.ColumnHeader[] columnheaders = { 
                                     new EventClasses.ColumnHeader("S/No", EventClasses.EditControl.RecordCount, 50,
                                      "Rec_Seq_No", FocusFAPInterfaces.FieldType.Number, 0),
                                     new EventClasses.ColumnHeader("Availability", EventClasses.EditControl.Combobox,
                                     150, "Availability", FocusFAPInterfaces.FieldType.String, "", 
                                      Infragistics.Win.DropDownStyle.DropDown, DataController.getONIXCodeList(65)),
                                     new EventClasses.ColumnHeader("Order Time",
                                    EventClasses.EditControl.NumericTextBox, 100,
                                    "OrderTime", FocusFAPInterfaces.FieldType.String, "", 99),
                                     new EventClasses.ColumnHeader("Pack Quantity",
                                     EventClasses.EditControl.NumericTextBox, 150, "PackQty",
                                     FocusFAPInterfaces.FieldType.String, "", 99),
                                     new EventClasses.ColumnHeader("Unpriced Item", EventClasses.EditControl.Combobox, 150,
                                        "UnpricedItem", FocusFAPInterfaces.FieldType.String, "",
                                        Infragistics.Win.DropDownStyle.DropDown, DataController.getONIXCodeList(57))

                              };
            MultiCtrl.ColumnHeaders = columnheaders;
            MultiCtrl.DataTable = srcTable;
            MultiCtrl.PrimaryKey = pkey;
            MultiCtrl.SecondaryKey = skey;
            // Only BlockIndex is written as a hidden column; there are no parent sequence keys at
            // this level.
            MultiCtrl.HiddenHeaders = new[]{
                                     new EventClasses.ColumnHeader("BlockIndex",
                                                              FocusFAPInterfaces.FieldType.Number, blockIndex)
                                    };
            MultiCtrl.TitleBarVisible = false; 
            MultiCtrl.FooterVisible = false; 
            MultiCtrl.ColumnsVisible = true; 
            MultiCtrl.EnableRowDelete = true; 
            MultiCtrl.EnableRowInsert = true; 
            MultiCtrl.UseLineEditor = true; 
            MultiCtrl.VerticalScrollVisible = false; 
            MultiCtrl.HorizontalScrollVisible = true; 
            MultiCtrl.ColumnHeaders = columnheaders; 
            // Rows come from getP26_Records for the current stock_code and block.
            MultiCtrl.DataSource = DataController.getP26_Records(stock_code, blockIndex);
            // RowCount is set to 1 after loading and the height is 60, the same one-row layout as
            // the tax grid.
            MultiCtrl.RowCount = 1;
            MultiCtrl.Height = 60;
            MultiCtrl.BlockIndex = blockIndex;
            MultiCtrl.LineValidating += eventHandlers.Entry_LineValidating; 
            // Expanding the P26 row opens the eight-item composite list.
            MultiCtrl.GetLineEditor += P26_GetLineEditor; 
            MultiCtrl.LineRemoving += eventHandlers.Entry_LineRemoving; 
            MultiCtrl.AfterNewLineAdded += Stock_AfterNewLineAdded; 
            return MultiCtrl;
        }

        /// <summary>
        /// Builds the composite list shown when the P26 row is expanded, using
        /// getGroupColumnRecorder with an empty caption and eight items.
        /// </summary>
        private void P26_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            // The captions carry their own position numbers, 0 to 7.
            var items = new[]{
                "0: Supplier composite",
                "1: Supplier-Own Coding composite",
                "2: Returns Conditions composite",
                "3: Supply Date composite",
                "4: New Supplier composite",
                "5: Stock Quantity composite",
                "6: Price composite",
                "7: Reissue composite"
            };
            var MultiCtrl = getGroupColumnRecorder("", items);
            // ParentKey becomes the P26 row's column 0 value, its Rec_Seq_No. Unlike the other
            // link lists, no ParentGrandKey is set, because the P26 grid itself sets no ParentKey.
            MultiCtrl.ParentKey = ((EventClasses.MultipleRecorder)sender).getRowValue(e.RowIndex, 0);
            MultiCtrl.BlockIndex = ((EventClasses.MultipleRecorder)sender).BlockIndex;
            // Further expansion is handled by P26Composite_GetLineEditor, which receives this list
            // as its sender.
            MultiCtrl.GetLineEditor += P26Composite_GetLineEditor; 
            e.Editor = MultiCtrl;
        }
    }
}
