/*
 * Builds the entry grids (MultipleRecorder) of the ONIX screens, one table per grid, with rows
 * keyed by StockCode and RecNo. Nested composites tie rows to their parents through hidden integer
 * key columns built by SeqKeys or Section: Par_Seq_No, optionally Top_Seq_No and Most_Seq_No, and
 * BlockIndex for repeated blocks. EntryGrid applies the shared settings, loads rows through
 * LoadLines when keys are given, and attaches the line validation, removal and new-line handlers.
 * P26Composite_GetLineEditor picks the composite grid for a supply detail row. The product record
 * sections all go through Section, which reads its columns as caption, field and code-list
 * triples.
 */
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
            // Par_Seq_No is always present. The other keys are added only when given, so a grid
            // two levels deep carries no Most_Seq_No column. For example, SeqKeys(7, 3, 0, null)
            // yields Par_Seq_No = 7 and Top_Seq_No = 3 only.
            List<ColumnHeader> keys = new List<ColumnHeader> { new ColumnHeader("Par_Seq_No", FieldType.Integer, parseqno) };
            if (topseqno != null) keys.Add(new ColumnHeader("Top_Seq_No", FieldType.Integer, topseqno.Value));
            // A mostseqno of zero or less means "no third level"; the Level2 and Level3 helpers
            // pass 0 to drop this key.
            if (mostseqno > 0) keys.Add(new ColumnHeader("Most_Seq_No", FieldType.Integer, mostseqno));
            if (blockIndex != null) keys.Add(new ColumnHeader("BlockIndex", FieldType.Integer, blockIndex.Value));
            return keys;
        }

        /// <summary>An editable entry grid on the table, saved line by line; its rows are loaded when keys are given.</summary>
        private MultipleRecorder EntryGrid(ColumnHeader[] columns, string srcTable, string pkey, string skey, List<ColumnHeader> keys, int? blockIndex)
        {
            // The table, primary key and secondary key go on the grid itself; the grid's save
            // logic is not part of this method.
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
            // With null keys, the grid gets no hidden key columns and no rows, and the caller must
            // set HiddenHeaders and DataSource itself, as the Par/Top identifier overload does.
            if (keys != null)
            {
                // The same key list both hides the parent keys from the user and selects the rows,
                // so the loaded rows and the rows saved later share the same parent values.
                mr.HiddenHeaders = keys.ToArray();
                mr.DataSource = LoadLines(srcTable, keys);
            }
            mr.Height = 145;
            mr.BorderStyle = BorderStyle.FixedSingle;
            mr.LineValidating += eventHandlers.Entry_LineValidating;
            mr.LineRemoving += eventHandlers.Entry_LineRemoving;
            // Every grid gets the same validation, removal and new-line handlers, so a new grid
            // type needs no wiring of its own.
            mr.AfterNewLineAdded += Stock_AfterNewLineAdded;
            return mr;
        }

        /// <summary>A drop-down column of an ONIX code list.</summary>
        private ColumnHeader CodeColumn(string text, int codeList, string field)
        {
            // The column is a drop-down list, so the user can only pick a value from the ONIX code
            // list given by number. The column is 200 wide.
            return new ColumnHeader(text, EditControl.Combobox, 200, field, FieldType.Text, "", DropDownStyle.DropDownList, DataController.getONIXCodeList(codeList));
        }

        private static ColumnHeader TextColumn(string text, string field, int maximumLength)
        {
            // The last argument caps the text length. Section passes the negated third item of
            // each triple here.
            return new ColumnHeader(text, EditControl.TextBox, 200, field, FieldType.Text, "", maximumLength);
        }

        /// <summary>A list of codes from one code list, three levels deep (Par, Top and Most keys).</summary>
        private MultipleRecorder get_CodeList_Entry(string title, int codeList, string srcTable, string field, string pkey, string skey, int parseqno, int topseqno, int mostseqno, int? blockIndex)
        {
            ColumnHeader code = CodeColumn(title, codeList, field);
            // The single code column is compulsory, so a line cannot be left without a code.
            code.Compulsory = true;
            return EntryGrid(new[] { code }, srcTable, pkey, skey, SeqKeys(parseqno, topseqno, mostseqno, blockIndex), blockIndex);
        }

        /// <summary>A list of codes from one code list, two levels deep (Par and Top keys).</summary>
        private MultipleRecorder get_CodeList_Entry_Level2(string title, int codeList, string srcTable, string field, string pkey, string skey, int parseqno, int topseqno, int? blockIndex)
        {
            // Passing 0 for mostseqno makes SeqKeys leave out Most_Seq_No, giving rows keyed by
            // Par and Top only.
            return get_CodeList_Entry(title, codeList, srcTable, field, pkey, skey, parseqno, topseqno, 0, blockIndex);
        }

        /// <summary>A list of free-text values (phone numbers, email addresses) under a composite (Par and Top keys).</summary>
        private MultipleRecorder get_TextList_Entry_Level3(string title, int maximumLength, string srcTable, string field, string pkey, string skey, int parseqno, int topseqno, int? blockIndex)
        {
            ColumnHeader text = TextColumn(title, field, maximumLength);
            // The text column is widened from the default 200 to 300.
            text.Width = 300;
            text.Compulsory = true;
            // Most_Seq_No is omitted (0), so the values sit under the Par and Top keys only.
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
            // Type and value are compulsory; the type name may stay empty.
            columns[0].Compulsory = true;
            columns[2].Compulsory = true;
            // Keys are null here, so this layout has no hidden keys and no rows until a caller
            // supplies them.
            return EntryGrid(columns, srcTable, "RecNo", "StockCode", null, null);
        }

        /// <summary>Identifiers under a composite (Par and Top keys).</summary>
        private MultipleRecorder get_ProductIdentifier_Entry(int codeList, string srcTable, int parseqno, int topseqno, int? blockIndex)
        {
            MultipleRecorder mr = get_ProductIdentifier_Entry(codeList, srcTable);
            List<ColumnHeader> keys = SeqKeys(parseqno, topseqno, 0, blockIndex);
            // BlockIndex is set again because the base layout was built with a null block.
            mr.BlockIndex = blockIndex;
            mr.HiddenHeaders = keys.ToArray();
            // Rows are loaded only after the keys are known, with the same key list the grid
            // hides.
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
            // The table name is derived from the price table. For example, "ONIX_PR24_Price"
            // becomes "ONIX_PR24_Price_Territories". No column is marked compulsory, so any of the
            // four may be left empty.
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
            // Top_Seq_No is passed as null and Most as 0, so these rows are keyed by Par_Seq_No
            // (and BlockIndex) only.
            return EntryGrid(columns, srcTable, "RecNo", "StockCode", SeqKeys(parseqno, null, 0, blockIndex), blockIndex);
        }

        /// <summary>
        /// Opens the supply detail composite picked in P26_GetLineEditor's list; the supply detail
        /// row's S/No is the parent key. The new supplier, stock, price and reissue composites use
        /// the PR24 grids; the supplier, own coding, returns and date composites their own.
        /// </summary>
        private void P26Composite_GetLineEditor(object sender, LineExpand_Event e)
        {
            MultipleRecorder parent = (MultipleRecorder)sender;
            // The parent grid's ParentKey must convert to an integer. It becomes the Par_Seq_No of
            // every composite opened here.
            int parSeqNo = Convert.ToInt32(parent.ParentKey);
            // The composite inherits the parent's block, so rows entered here stay in the same
            // repeated block.
            int? blockIndex = parent.BlockIndex;
            // RowKey must be an integer. A key outside 0 to 7 matches no case and leaves e.Editor
            // unset.
            switch (Convert.ToInt32(e.RowKey))
            {
                case 4:
                    e.Editor = get_NewSupplier_Entry(parSeqNo, blockIndex);
                    break;
                case 5:
                    e.Editor = get_StockQuantity_Entry(parSeqNo, blockIndex);
                    break;
                case 6:
                    // Top_Seq_No is 0 here, which SeqKeys still adds as a key because it is not
                    // null.
                    e.Editor = get_Price_Entry("ONIX_PR24_Price", parSeqNo, 0, blockIndex);
                    break;
                case 7:
                    e.Editor = get_ReIssue_Entry(parSeqNo, blockIndex);
                    break;
                case 0:
                    // Each Section triple reads caption, field, then number. So Supplier Role is
                    // picked from list 93, Supplier Name is text of at most 200 characters, and
                    // Telephone and Email allow 20 and 100.
                    e.Editor = Section("ONIX_P26_Supplier", parSeqNo, blockIndex, "Supplier Role", "SupplierRole", 93, "Supplier Name", "SupplierName", -200,
                        "Telephone Number", "Telephone", -20, "Email Address", "Email", -100);
                    break;
                case 1:
                    e.Editor = Section("ONIX_P26_OwnCoding", parSeqNo, blockIndex, "Coding Type", "CodeType", 165, "Coding Value", "CodeValue", -200);
                    break;
                case 2:
                    e.Editor = Section("ONIX_P26_Returns", parSeqNo, blockIndex, "Returns Code Type", "CodeType", 53, "Returns Code", "ReturnsCode", -20);
                    break;
                case 3:
                    // Both Top and Most are 0: Top_Seq_No = 0 is still stored, while Most_Seq_No
                    // is left out.
                    e.Editor = get_ContentDate_Entry(166, "ONIX_P26_Date", parSeqNo, 0, 0, blockIndex);
                    break;
            }
        }

        #endregion

        #region Product record sections

        /// <summary>
        /// A section of the ONIX product record: an entry grid on the section's table holding the stock record's rows
        /// (under the parent row and in the block, when given). The columns come in threes: caption, field, and a code
        /// list number (above zero: picked from that ONIX code list) or minus the text's greatest length. The first
        /// column must have a value.
        /// </summary>
        private MultipleRecorder Section(string srcTable, int? parseqno, int? blockIndex, params object[] columns)
        {
            // Only Par_Seq_No and BlockIndex can key a section; it never adds Top or Most keys. An
            // empty list still goes to EntryGrid, so rows are loaded with no parent keys.
            List<ColumnHeader> keys = new List<ColumnHeader>();
            if (parseqno != null) keys.Add(new ColumnHeader("Par_Seq_No", FieldType.Integer, parseqno.Value));
            if (blockIndex != null) keys.Add(new ColumnHeader("BlockIndex", FieldType.Integer, blockIndex.Value));
            List<ColumnHeader> headers = new List<ColumnHeader>();
            // The loop stops before an incomplete triple, so one or two trailing items are
            // ignored.
            for (int i = 0; i + 2 < columns.Length; i += 3)
            {
                // For example, ("Coding Type", "CodeType", 165) gives a drop-down from list 165,
                // and ("Coding Value", "CodeValue", -200) gives a text column of at most 200
                // characters. A zero number would give a text column with a length of 0.
                int list = Convert.ToInt32(columns[i + 2]);
                headers.Add(list > 0 ? CodeColumn((string)columns[i], list, (string)columns[i + 1]) : TextColumn((string)columns[i], (string)columns[i + 1], -list));
            }
            // At least one full triple is required; with none, headers is empty and indexing it
            // throws.
            headers[0].Compulsory = true;
            return EntryGrid(headers.ToArray(), srcTable, "RecNo", "StockCode", keys, blockIndex);
        }

        internal MultipleRecorder get_PR1_Stock_Entry() { return Section("ONIX_PR1", null, null, "Notification Type", "Notification", 1); }

        internal MultipleRecorder get_PR2_Entry()
        {
            return Section("ONIX_PR2", null, null, "Identifier Type", "TypeCode", 5, "Identifier Type Name", "TypeName", -100,
                "Identifier Value", "IDValue", -300);
        }

        internal MultipleRecorder get_PR3_Entry()
        {
            // The R21 screen type draws Product Form and its detail from lists 7 and 78; every
            // other type uses 150 and 175.
            return Section("ONIX_PR3", null, null, "Product Form", "ProductForm", OnixType == OnixScreenType.R21 ? 7 : 150,
                "Product Form Detail", "FormDetail", OnixType == OnixScreenType.R21 ? 78 : 175);
        }

        internal MultipleRecorder get_PR4_Entry()
        {
            return Section("ONIX_PR4", null, null, "e-publication Type", "EpubType", 10, "e-publication Format", "EpubFormat", 11,
                "Type Description", "EpubTypeDescr", -200);
        }

        internal MultipleRecorder get_PR5_Entry()
        {
            return Section("ONIX_PR5", null, null, "Title of Series", "SeriesTitle", -300, "ISSN", "ISSN", -20,
                "Number within Series", "SeriesNumber", -20);
        }

        internal MultipleRecorder get_PR6_Entry()
        {
            return Section("ONIX_PR6", null, null, "Title of Set", "SetTitle", -300, "ISBN of Set", "SetISBN", -20,
                "Item Number within Set", "SetItemNumber", -20);
        }

        internal MultipleRecorder get_PR7_Entry()
        {
            return Section("ONIX_PR7", null, null, "Title Type", "TitleType", 15, "Title Text", "TitleText", -300,
                "Subtitle", "Subtitle", -300);
        }

        internal MultipleRecorder get_PR8_Entry()
        {
            return Section("ONIX_PR8", null, null, "Contributor Role", "ContributorRole", 17, "Person Name", "PersonName", -200,
                "Sequence Number", "SequenceNumber", -5, "Biographical Note", "BiographicalNote", -2000);
        }

        internal MultipleRecorder get_PR9_Entry()
        {
            return Section("ONIX_PR9", null, null, "Conference Name", "ConferenceName", -300, "Number", "ConferenceNumber", -20,
                "Date", "ConferenceDate", -20, "Place", "ConferencePlace", -100);
        }

        internal MultipleRecorder get_PR10_Entry()
        {
            return Section("ONIX_PR10", null, null, "Edition Type", "EditionType", 21, "Edition Number", "EditionNumber", -10,
                "Edition Statement", "EditionStatement", -300);
        }

        internal MultipleRecorder get_PR11_Entry()
        {
            return Section("ONIX_PR11", null, null, "Language Role", "LanguageRole", 22, "Language", "LanguageCode", 74);
        }

        internal MultipleRecorder get_PR12_Entry()
        {
            return Section("ONIX_PR12", null, null, "Extent Type", "ExtentType", 23, "Extent Value", "ExtentValue", -20,
                "Extent Unit", "ExtentUnit", 24);
        }

        internal MultipleRecorder get_PR13_Entry() { return get_SubjectCompositeList(); }
        internal MultipleRecorder get_PR14_Entry() { return Section("ONIX_PR14", null, null, "Audience", "AudienceCode", 28); }

        internal MultipleRecorder get_PR15_Entry()
        {
            // The text type list depends on the screen type: 33 for R21, 153 otherwise.
            return Section("ONIX_PR15", null, null, "Text Type", "TextType", OnixType == OnixScreenType.R21 ? 33 : 153,
                "Text", "Text", -4000);
        }

        internal MultipleRecorder get_PR16_Entry()
        {
            return Section("ONIX_PR16", null, null, "Media File Type", "TypeCode", 38, "Media File Format", "FormatCode", 39,
                "Link Type", "LinkTypeCode", 40, "Link", "Link", -300);
        }

        internal MultipleRecorder get_PR17_Entry()
        {
            return Section("ONIX_PR17", null, null, "Prize Name", "PrizeName", -200, "Year", "PrizeYear", -4,
                "Country", "PrizeCountry", 91, "Achievement", "PrizeCode", 41);
        }

        internal MultipleRecorder get_PR18_Entry()
        {
            return Section("ONIX_PR18", null, null, "Item Type", "ItemType", 42, "Level Sequence Number", "LevelSequence", -20,
                "Title Text", "TitleText", -300);
        }

        internal MultipleRecorder get_PR19_Entry()
        {
            return Section("ONIX_PR19", null, null, "Publishing Role", "PublishingRole", 45, "Publisher Name", "PublisherName", -200,
                "Imprint Name", "ImprintName", -200);
        }

        internal MultipleRecorder get_PR20_Entry()
        {
            return Section("ONIX_PR20", null, null, "Publishing Status", "PublishingStatus", 64, "Date Role", "DateRole", 163,
                "Date", "Date", -20, "Copyright Year", "CopyrightYear", -4);
        }

        internal MultipleRecorder get_PR21_Entry()
        {
            return Section("ONIX_PR21", null, null, "Sales Rights Type", "RightsType", 46, "Countries Included", "CountriesIncluded", -600,
                "Regions Included", "RegionsIncluded", -600, "Countries Excluded", "CountriesExcluded", -600);
        }

        internal MultipleRecorder get_PR22_Entry()
        {
            return Section("ONIX_PR22", null, null, "Measure Type", "MeasureType", 48, "Measurement", "Measurement", -20,
                "Unit", "MeasureUnit", 50);
        }

        internal MultipleRecorder get_PR23_Entry() { return get_RelatedProductComposite_Entry(); }

        /// <summary>The ONIX 2.1 supply detail: the rows and composites of the ONIX 3.0 supply detail, in its first block.</summary>
        internal MultipleRecorder get_PR24_Entry() { return get_P26_Entry(0); }

        internal MultipleRecorder get_PR25_Entry()
        {
            return Section("ONIX_PR25", null, null, "Agent Role", "AgentRole", 69, "Agent Name", "AgentName", -200,
                "Countries", "MarketCountries", -600);
        }

        internal MultipleRecorder get_PR26_Entry()
        {
            return Section("ONIX_PR26", null, null, "Promotion Campaign", "PromotionCampaign", -1000,
                "Promotion Contact", "PromotionContact", -300, "Initial Print Run", "InitialPrintRun", -200);
        }

        internal MultipleRecorder get_PR26_Entry(int blockIndex)
        {
            // Despite the PR26 name, this overload uses table ONIX_P25 and keys its rows by the
            // given block.
            return Section("ONIX_P25", null, blockIndex, "Market Publishing Status", "PublishingStatus", 68, "Date Role", "DateRole", 163,
                "Date", "Date", -20);
        }

        internal MultipleRecorder get_P4_Entry()
        {
            return Section("ONIX_P4", null, null, "Product Form", "ProductForm", 150, "Number of Items", "ItemCount", -10,
                "Identifier Type", "TypeCode", 5, "Identifier Value", "IDValue", -300);
        }

        internal MultipleRecorder get_P5_Entry()
        {
            return Section("ONIX_P5", null, null, "Collection Type", "CollectionType", 148, "Title Text", "TitleText", -300,
                "Part Number", "PartNumber", -20);
        }

        internal MultipleRecorder get_SubjectCompositeList()
        {
            return Section("ONIX_PR13", null, null, "Subject Scheme", "SchemeCode", 27, "Subject Code", "SubjectCode", -100,
                "Subject Heading", "HeadingText", -300);
        }

        internal MultipleRecorder get_P15_Entry()
        {
            return Section("ONIX_P15", null, null, "Cited Content Type", "CitedType", 156, "Source Title", "SourceTitle", -300,
                "Citation Note", "CitationNote", -1000);
        }

        internal MultipleRecorder get_P16_Entry()
        {
            return Section("ONIX_P16", null, null, "Resource Content Type", "ContentType", 158, "Content Audience", "Audience", 154,
                "Resource Mode", "Mode", 159, "Resource Link", "Link", -300);
        }

        internal MultipleRecorder get_RelatedWork_Entry(string srcTable, int parseqno)
        {
            // The caller's table and parent sequence number key these rows, so one layout serves
            // several parents.
            return Section(srcTable, parseqno, null, "Work Relation", "RelationCode", 164, "Work Identifier Type", "TypeCode", 16,
                "Identifier Value", "IDValue", -300);
        }

        internal MultipleRecorder get_RelatedProductComposite_Entry()
        {
            return Section("ONIX_PR23", null, null, "Product Relation", "RelationCode", 51, "Identifier Type", "TypeCode", 5,
                "Identifier Value", "IDValue", -300);
        }

        internal MultipleRecorder get_P24_Entry(int blockIndex)
        {
            // Rows are keyed by BlockIndex only, with no parent sequence number.
            return Section("ONIX_P24", null, blockIndex, "Sales Restriction Type", "RestrictionType", 71,
                "Countries Included", "CountriesIncluded", -600, "Regions Included", "RegionsIncluded", -600,
                "Countries Excluded", "CountriesExcluded", -600);
        }

        /// <summary>
        /// The header section of the company's ONIX files, one row a company (no stock record): the sender's name, the
        /// default language of text (list 74) and the default currency (list 96) that the feed's header writes.
        /// </summary>
        public void SetupHeaderSection(Control parentCTRL)
        {
            // The parent is cleared and the section marker set before the grid is added, so the
            // parent holds only this header grid.
            ClearAll(parentCTRL);
            ONIXSection = ONIX_Sections.HEADER;
            MultipleRecorder mr = Section("ONIX_Header", null, null, "Sender Name", "SenderName", -200, "Default Language of Text", "DefaultLanguage", 74,
                "Default Currency", "DefaultCurrency", 96);
            // A new company gets one empty row, so the single header row always exists to be
            // filled in.
            if (mr.RowCount == 0) mr.AddRow(new string[0], null);
            // Insert and delete are turned off, so the grid keeps exactly that one row.
            mr.EnableRowInsert = false;
            mr.EnableRowDelete = false;
            mr.TitleBarVisible = true;
            mr.Title = "ONIX Message Header <b>[Auto-Save Only]</b>";
            mr.Dock = DockStyle.Top;
            parentCTRL.Controls.Add(mr);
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
            // A null table is passed, so the grid has no table or rows until the caller sets them.
            MultipleRecorder mr = get_ProductIdentifier_Entry(44, null);
            // The secondary key is switched from StockCode to AccountCode, so rows are tied to an
            // account rather than a stock record.
            mr.SecondaryKey = "AccountCode";
            return mr;
        }

        #endregion
    }
}
