using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EventClasses;
using Infragistics.Win;
using Utilities;
using ColumnHeader = EventClasses.ColumnHeader;
using FieldType = FocusFAPInterfaces.FieldType;

namespace NortaLor
{
    /// <summary>
    /// The entry grids the ONIX screens open: the shared list, identifier, date and territory
    /// grids, and the product record sections.
    /// </summary>
    internal abstract partial class Onix_Screens
    {
        #region Shared entry grids

        /// <summary>The hidden keys tying a grid's rows to their parents: Par, Top (when given), Most (when above zero), BlockIndex (when given).</summary>
        private static List<ColumnHeader> SeqKeys(int parseqno, int? topseqno, int mostseqno, int? blockIndex)
        {
            List<ColumnHeader> keys = new List<ColumnHeader> { new ColumnHeader("Par_Seq_No", FieldType.Integer, parseqno) };
            if (topseqno != null) keys.Add(new ColumnHeader("Top_Seq_No", FieldType.Integer, topseqno.Value));
            if (mostseqno > 0) keys.Add(new ColumnHeader("Most_Seq_No", FieldType.Integer, mostseqno));
            if (blockIndex != null) keys.Add(new ColumnHeader("BlockIndex", FieldType.Integer, blockIndex.Value));
            return keys;
        }

        /// <summary>An editable entry grid on the table, saved line by line; its rows are loaded when keys are given.</summary>
        private MultipleRecorder EntryGrid(ColumnHeader[] columns, string srcTable, string pkey, string skey, List<ColumnHeader> keys, int? blockIndex)
        {
            MultipleRecorder mr = new MultipleRecorder();
            mr.ColumnHeaders = columns;
            mr.DataTable = srcTable;
            mr.PrimaryKey = pkey;
            mr.SecondaryKey = skey;
            mr.BlockIndex = blockIndex;
            mr.TitleBarVisible = false;
            mr.FooterVisible = false;
            mr.ColumnsVisible = true;
            mr.EnableRowDelete = true;
            mr.EnableRowInsert = true;
            mr.UseLineEditor = false;
            mr.VerticalScrollVisible = true;
            mr.HorizontalScrollVisible = true;
            if (keys != null)
            {
                mr.HiddenHeaders = keys.ToArray();
                mr.DataSource = LoadLines(srcTable, keys);
            }
            mr.Height = 145;
            mr.BorderStyle = BorderStyle.FixedSingle;
            mr.LineValidating += eventHandlers.Entry_LineValidating;
            mr.LineRemoving += eventHandlers.Entry_LineRemoving;
            mr.AfterNewLineAdded += Stock_AfterNewLineAdded;
            return mr;
        }

        /// <summary>A drop-down column of an ONIX code list.</summary>
        private ColumnHeader CodeColumn(string text, int codeList, string field)
        {
            return new ColumnHeader(text, EditControl.Combobox, 200, field, FieldType.Text, "", DropDownStyle.DropDownList, DataController.getONIXCodeList(codeList));
        }

        private static ColumnHeader TextColumn(string text, string field, int maximumLength)
        {
            return new ColumnHeader(text, EditControl.TextBox, 200, field, FieldType.Text, "", maximumLength);
        }

        /// <summary>A list of codes from one code list, three levels deep (Par, Top and Most keys).</summary>
        private MultipleRecorder get_CodeList_Entry(string title, int codeList, string srcTable, string field, string pkey, string skey, int parseqno, int topseqno, int mostseqno, int? blockIndex)
        {
            ColumnHeader code = CodeColumn(title, codeList, field);
            code.Compulsory = true;
            return EntryGrid(new[] { code }, srcTable, pkey, skey, SeqKeys(parseqno, topseqno, mostseqno, blockIndex), blockIndex);
        }

        /// <summary>A list of codes from one code list, two levels deep (Par and Top keys).</summary>
        private MultipleRecorder get_CodeList_Entry_Level2(string title, int codeList, string srcTable, string field, string pkey, string skey, int parseqno, int topseqno, int? blockIndex)
        {
            return get_CodeList_Entry(title, codeList, srcTable, field, pkey, skey, parseqno, topseqno, 0, blockIndex);
        }

        /// <summary>A list of free-text values (phone numbers, email addresses) under a composite (Par and Top keys).</summary>
        private MultipleRecorder get_TextList_Entry_Level3(string title, int maximumLength, string srcTable, string field, string pkey, string skey, int parseqno, int topseqno, int? blockIndex)
        {
            ColumnHeader text = TextColumn(title, field, maximumLength);
            text.Width = 300;
            text.Compulsory = true;
            return EntryGrid(new[] { text }, srcTable, pkey, skey, SeqKeys(parseqno, topseqno, 0, blockIndex), blockIndex);
        }

        /// <summary>The identifier layout: type (from the code list), type name and value; no table keys or rows yet.</summary>
        private MultipleRecorder get_ProductIdentifier_Entry(int codeList, string srcTable)
        {
            ColumnHeader[] columns = {
                CodeColumn("Identifier Type", codeList, "TypeCode"),
                TextColumn("Identifier Type Name", "TypeName", 100),
                TextColumn("Identifier Value", "IDValue", 300)
            };
            columns[0].Compulsory = true;
            columns[2].Compulsory = true;
            return EntryGrid(columns, srcTable, "RecNo", "StockCode", null, null);
        }

        /// <summary>Identifiers under a composite (Par and Top keys).</summary>
        private MultipleRecorder get_ProductIdentifier_Entry(int codeList, string srcTable, int parseqno, int topseqno, int? blockIndex)
        {
            MultipleRecorder mr = get_ProductIdentifier_Entry(codeList, srcTable);
            List<ColumnHeader> keys = SeqKeys(parseqno, topseqno, 0, blockIndex);
            mr.BlockIndex = blockIndex;
            mr.HiddenHeaders = keys.ToArray();
            mr.DataSource = LoadLines(srcTable, keys);
            return mr;
        }

        /// <summary>Dates with their role (from the code list) and date format (list 55).</summary>
        private MultipleRecorder get_ContentDate_Entry(int codeList, string srcTable, int parseqno, int topseqno, int mostseqno, int? blockIndex)
        {
            ColumnHeader[] columns = {
                CodeColumn("Date Role", codeList, "DateRole"),
                CodeColumn("Date Format", 55, "DateFormat"),
                TextColumn("Date", "Date", 35)
            };
            columns[0].Compulsory = true;
            columns[2].Compulsory = true;
            return EntryGrid(columns, srcTable, "RecNo", "StockCode", SeqKeys(parseqno, topseqno, mostseqno, blockIndex), blockIndex);
        }

        /// <summary>The territory of a price (countries and regions included or excluded), in the price table's "_Territories" table.</summary>
        private MultipleRecorder get_Territory_Entry(string srcTable, int parseqno, int topseqno, int mostseqno, int? blockIndex)
        {
            ColumnHeader[] columns = {
                TextColumn("Countries Included", "CountriesIncluded", 600),
                TextColumn("Regions Included", "RegionsIncluded", 600),
                TextColumn("Countries Excluded", "CountriesExcluded", 600),
                TextColumn("Regions Excluded", "RegionsExcluded", 600)
            };
            return EntryGrid(columns, srcTable + "_Territories", "RecNo", "StockCode", SeqKeys(parseqno, topseqno, mostseqno, blockIndex), blockIndex);
        }

        /// <summary>Links to image, audio or video files: type (list 38), format (39), link type (40) and link.</summary>
        private MultipleRecorder get_MediaFileComposite_Entry_Level3(string srcTable, int parseqno, int topseqno, int? blockIndex)
        {
            ColumnHeader[] columns = {
                CodeColumn("Media File Type", 38, "TypeCode"),
                CodeColumn("Media File Format", 39, "FormatCode"),
                CodeColumn("Link Type", 40, "LinkTypeCode"),
                TextColumn("Link", "Link", 300)
            };
            columns[0].Compulsory = true;
            columns[3].Compulsory = true;
            return EntryGrid(columns, srcTable, "RecNo", "StockCode", SeqKeys(parseqno, topseqno, 0, blockIndex), blockIndex);
        }

        /// <summary>Supporting resources: content type (list 158), audience (154), mode (159) and link.</summary>
        private MultipleRecorder get_SupportingResource_Entry(string srcTable, int parseqno, int? blockIndex)
        {
            ColumnHeader[] columns = {
                CodeColumn("Resource Content Type", 158, "ContentType"),
                CodeColumn("Content Audience", 154, "Audience"),
                CodeColumn("Resource Mode", 159, "Mode"),
                TextColumn("Resource Link", "Link", 300)
            };
            columns[0].Compulsory = true;
            columns[3].Compulsory = true;
            return EntryGrid(columns, srcTable, "RecNo", "StockCode", SeqKeys(parseqno, null, 0, blockIndex), blockIndex);
        }

        /// <summary>
        /// Opens the supply detail composite picked in P26_GetLineEditor's list; the supply detail
        /// row's S/No is the parent key. The new supplier, stock, price and reissue composites use
        /// the PR24 grids; the others come with the ONIX 3.0 supply detail screens.
        /// </summary>
        private void P26Composite_GetLineEditor(object sender, LineExpand_Event e)
        {
            MultipleRecorder parent = (MultipleRecorder)sender;
            int parSeqNo = Convert.ToInt32(parent.ParentKey);
            int? blockIndex = parent.BlockIndex;
            switch (Convert.ToInt32(e.RowKey))
            {
                case 4:
                    e.Editor = get_NewSupplier_Entry(parSeqNo, blockIndex);
                    break;
                case 5:
                    e.Editor = get_StockQuantity_Entry(parSeqNo, blockIndex);
                    break;
                case 6:
                    e.Editor = get_Price_Entry("ONIX_PR24_Price", parSeqNo, 0, blockIndex);
                    break;
                case 7:
                    e.Editor = get_ReIssue_Entry(parSeqNo, blockIndex);
                    break;
                default:
                    throw new NotImplementedException("ONIX 3.0 supply detail: " + ((MultipleRecorder)sender).getRowValue(e.RowIndex, 0));
            }
        }

        #endregion

        #region Product record sections

        /// <summary>A section of the ONIX product record whose editor comes with the ONIX module's screens.</summary>
        private static MultipleRecorder Section(string name)
        {
            throw new NotImplementedException("ONIX product record, section " + name);
        }

        internal MultipleRecorder get_PR1_Stock_Entry() { return Section("Record Reference"); }
        internal MultipleRecorder get_PR2_Entry() { return Section("Product Numbers"); }
        internal MultipleRecorder get_PR3_Entry() { return Section("Product Form"); }
        internal MultipleRecorder get_PR4_Entry() { return Section("e-publication Detail"); }
        internal MultipleRecorder get_PR5_Entry() { return Section("Series"); }
        internal MultipleRecorder get_PR6_Entry() { return Section("Set"); }
        internal MultipleRecorder get_PR7_Entry() { return Section("Title"); }
        internal MultipleRecorder get_PR8_Entry() { return Section("Authorship"); }
        internal MultipleRecorder get_PR9_Entry() { return Section("Conference"); }
        internal MultipleRecorder get_PR10_Entry() { return Section("Edition"); }
        internal MultipleRecorder get_PR11_Entry() { return Section("Language"); }
        internal MultipleRecorder get_PR12_Entry() { return Section("Extents & Other Contents"); }
        internal MultipleRecorder get_PR13_Entry() { return Section("Subject"); }
        internal MultipleRecorder get_PR14_Entry() { return Section("Audience"); }
        internal MultipleRecorder get_PR15_Entry() { return Section("Descriptions & Other Text"); }
        internal MultipleRecorder get_PR16_Entry() { return Section("Links to image/audio/video"); }
        internal MultipleRecorder get_PR17_Entry() { return Section("Prizes"); }
        internal MultipleRecorder get_PR18_Entry() { return Section("Content Items"); }
        internal MultipleRecorder get_PR19_Entry() { return Section("Publisher"); }
        internal MultipleRecorder get_PR20_Entry() { return Section("Publishing Status, dates & copyright"); }
        internal MultipleRecorder get_PR21_Entry() { return Section("Territorial Rights"); }
        internal MultipleRecorder get_PR22_Entry() { return Section("Dimensions"); }
        internal MultipleRecorder get_PR23_Entry() { return Section("Related Products"); }
        internal MultipleRecorder get_PR24_Entry() { return Section("Supplier, Availability & Prices"); }
        internal MultipleRecorder get_PR25_Entry() { return Section("Market Representation"); }
        internal MultipleRecorder get_PR26_Entry() { return Section("Sales Promotion Information"); }
        internal MultipleRecorder get_PR26_Entry(int blockIndex) { return Section("Market Publishing Detail, block " + blockIndex); }
        internal MultipleRecorder get_P4_Entry() { return Section("Product Parts"); }
        internal MultipleRecorder get_P5_Entry() { return Section("Collection"); }
        internal MultipleRecorder get_SubjectCompositeList() { return Section("Subject"); }
        internal MultipleRecorder get_P15_Entry() { return Section("Cited Content"); }
        internal MultipleRecorder get_P16_Entry() { return Section("Links to supporting resources"); }
        internal MultipleRecorder get_RelatedWork_Entry(string srcTable, int parseqno) { return Section("Related Works"); }
        internal MultipleRecorder get_RelatedProductComposite_Entry() { return Section("Related Products"); }
        internal MultipleRecorder get_P24_Entry(int blockIndex) { return Section("Market Composite, block " + blockIndex); }

        /// <summary>The header section of an ONIX file (sender and addressee).</summary>
        public void SetupHeaderSection(Control parentCTRL)
        {
            throw new NotImplementedException("ONIX header section");
        }

        /// <summary>The series section of an ONIX file.</summary>
        public void SetupSeriesSection(Control parentCTRL)
        {
            throw new NotImplementedException("ONIX series section");
        }

        /// <summary>
        /// The identifier layout for the recipient's (addressee's) identifiers, typed from list 44
        /// (name code types); the caller sets the table and loads the rows, saved under AccountCode.
        /// </summary>
        public MultipleRecorder getAddresseeIdentifier()
        {
            MultipleRecorder mr = get_ProductIdentifier_Entry(44, null);
            mr.SecondaryKey = "AccountCode";
            return mr;
        }

        #endregion
    }
}
