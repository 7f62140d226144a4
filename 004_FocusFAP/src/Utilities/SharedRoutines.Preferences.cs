using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using Commons;
using Database;
using Infragistics.Win.UltraWinTree;

namespace Utilities
{
    /// <summary>
    /// What the Preferences window keeps for the signed-in company, and what the other modules read of it: the company
    /// record (OpnCompany), control accounts (ControlAccts), code formats (CodeFormats), periods (Fin_Period), currencies
    /// (CurrencyNotes), the miscellaneous codes (MiscCodes by Type) with the tables some of them keep their units in, and
    /// the other preferences' lists. Every row belongs to the company DatabaseHandlers.CompanyCode.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region Company, control accounts, code formats, periods and currencies

        /// <summary>Saves the company's details (its OpnCompany row; the code given, else the signed-in company's).</summary>
        public static bool UpdateCompany(object companyCode, object txtCompany, object txtAddr1, object txtAddr2, object txtAddr3, object txtAddr4, object txtAddr5, object txtTel, object txtFax, object txtTaxReg, object txtWareID, object versionNo, object imageFileName, object txtCompRegNo, object txtCompNotes, object txtWebsite, object txtEmail, object txtContactPerson, object txtbnkAcctName, object txtbnkAcctNo, object txtbnkSortCode, object txtbnkSwiftCode, object txtbnkIBANCode, object txtBankName, object txtBankAddress, object isMTDLive)
        {
            int code = ToInteger(companyCode) > 0 ? ToInteger(companyCode) : Company;
            try
            {
                MainExecute("UPDATE [OpnCompany] SET [CompanyName] = @p0, [Address1] = @p1, [Address2] = @p2, [Address3] = @p3, [Address4] = @p4, " +
                    "[Address5] = @p5, [Telephone] = @p6, [Fax] = @p7, [TaxRegNo] = @p8, [WareHSE_ID] = @p9, [VersionNo] = @p10, [LogoFile] = @p11, " +
                    "[CompRegNo] = @p12, [CompNotes] = @p13, [Website] = @p14, [Email] = @p15, [ContactPerson] = @p16, [bnkAcctName] = @p17, " +
                    "[bnkAcctNo] = @p18, [bnkSortCode] = @p19, [bnkSwiftCode] = @p20, [bnkIBANCode] = @p21, [BankName] = @p22, [BankAddress] = @p23, " +
                    "[IsMTDLive] = @p24 WHERE [CompanyCode] = @p25",
                    Text(txtCompany), Text(txtAddr1), Text(txtAddr2), Text(txtAddr3), Text(txtAddr4), Text(txtAddr5), Text(txtTel), Text(txtFax),
                    Text(txtTaxReg), Text(txtWareID), ToDecimal(versionNo), Text(imageFileName), Text(txtCompRegNo), Text(txtCompNotes),
                    Text(txtWebsite), Text(txtEmail), Text(txtContactPerson), Text(txtbnkAcctName), Text(txtbnkAcctNo), Text(txtbnkSortCode),
                    Text(txtbnkSwiftCode), Text(txtbnkIBANCode), Text(txtBankName), Text(txtBankAddress), ToBoolean(isMTDLive), code);
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
                return false;
            }
        }

        /// <summary>The company's control accounts (its ControlAccts row: DebtorsCtrl, CreditorCtrl, DefaBank, SalesVatCtrl ...).</summary>
        public static DataSet getControlsRecord()
        {
            return AsDataSet(MainRows("SELECT * FROM [ControlAccts] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company));
        }

        /// <summary>The company's code formats (its CodeFormats row: style, prefix, last number, length and suffix of each ledger's codes).</summary>
        public static DataSet getCodeFormats()
        {
            return AsDataSet(MainRows("SELECT * FROM [CodeFormats] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company));
        }

        /// <summary>The company's financial year (its Fin_Period row: start year and month, each ledger's current year and period).</summary>
        public static DataSet getFinancialYear()
        {
            return AsDataSet(MainRows("SELECT * FROM [Fin_Period] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company));
        }

        /// <summary>The company's currencies in the columns of the Currencies page: country, code, symbol, native, rate, bank, BIC code.</summary>
        public static DataSet getCurrencyRecords()
        {
            return AsDataSet(MainRows("SELECT [Country], [ccode], [Symbol], [native], [rates], [BankNC], [BIC_Code] FROM [CurrencyNotes] " +
                "WHERE [CompanyRecNo] = @p0 ORDER BY [ccode]", Company));
        }

        #endregion

        #region Miscellaneous codes

        /// <summary>The company's miscellaneous codes of a type (MiscCodes.Type): code (Description) and title (Description2).</summary>
        public static DataSet getMiscCodeList(object codeType)
        {
            return AsDataSet(MainRows("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = @p1 ORDER BY [Description]",
                Company, ToInteger(codeType)));
        }

        /// <summary>
        /// Fills the tree from a code structure (an XML document whose elements are groups of ITEM name/key elements): under
        /// the root node of the given text, one node a group (underscores read as spaces, no key) holding one node an item,
        /// keyed by the item's key. Gives the root node.
        /// </summary>
        public static object PopulateTreeXML(object codeStructure, object tvCodes, string @value)
        {
            UltraTree tree = (UltraTree)tvCodes;
            XmlDocument structure = new XmlDocument { XmlResolver = null };
            structure.LoadXml(Text(codeStructure));
            UltraTreeNode root = tree.Nodes.FirstOrDefault(n => n.Text == @value);
            if (root == null) { root = tree.Nodes.Add("", @value); }
            root.Nodes.Clear();
            foreach (XmlElement group in structure.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                UltraTreeNode groupNode = root.Nodes.Add("", group.Name.Replace("_", " "));
                foreach (XmlElement item in group.ChildNodes.OfType<XmlElement>())
                {
                    groupNode.Nodes.Add(item.GetAttribute("key"), item.GetAttribute("name"));
                }
            }
            root.Expand();
            return root;
        }

        /// <summary>The rows of the SQL for the signed-in company: @p0 is the company, the values follow as @p1, @p2 ...</summary>
        internal static DataSet CompanyRows(string sql, params object[] values)
        {
            return AsDataSet(MainRows(sql, new object[] { Company }.Concat(values).ToArray()));
        }

        /// <summary>A field of the company's row of the table whose key field holds the key (null when there is none).</summary>
        internal static object CompanyField(string table, string keyField, object key, string field)
        {
            object v = MainValue(string.Format("SELECT [{0}] FROM [{1}] WHERE [CompanyRecNo] = @p0 AND [{2}] = @p1 LIMIT 1", field, table, keyField), Company, key ?? "");
            return v == DBNull.Value ? null : v;
        }

        /// <summary>The company's rows of a table in the given columns, ordered by the first.</summary>
        private static DataSet CodeTable(string table, params string[] columns)
        {
            return AsDataSet(MainRows(string.Format("SELECT {0} FROM [{1}] WHERE [CompanyRecNo] = @p0 ORDER BY [{2}]",
                string.Join(", ", columns.Select(c => "[" + c + "]")), table, columns[0]), Company));
        }

        /// <summary>Postage by weight: the couriers (Courier_Codes).</summary>
        public static DataSet getCourierData()
        {
            return CodeTable("Courier_Codes", "Code", "Name", "Min_Weight_Cutoff", "Alt_Carrier_Below_Min_Wgt", "Max_Weight_Cutoff", "Alt_Carrier_Above_Max_Wgt",
                "ExtraCharge_Per_Kilo", "CountryBrkDn", "Cost", "Charge", "LabelPrintStyle", "LabelFolder");
        }

        /// <summary>Postage by area: the area couriers (Courier_CodesByArea).</summary>
        public static DataSet getCourierByAreaData()
        {
            return CodeTable("Courier_CodesByArea", "Code", "Name", "Area", "InitialCharge", "AdditionalCharge");
        }

        /// <summary>Stock subjects with their BIC, BISAC and THEMA codes (Subjects).</summary>
        public static DataSet getSubjects()
        {
            return CodeTable("Subjects", "Code", "Description", "BIC_Code", "BIC_Version", "BISAC_Code", "BISAC_Version", "THEMA_Code", "THEMA_Version");
        }

        /// <summary>Locations and consignees with their addresses (Locn_Addr).</summary>
        public static DataSet getLocationAddr_Rec()
        {
            return CodeTable("Locn_Addr", "Code", "Name", "Address1", "Address2", "Address3", "Address4", "Address5", "Phone", "Fax", "ShipperCode", "forPODonly");
        }

        /// <summary>Stock series (SeriesBudgets).</summary>
        public static DataSet getSeriesBudget_Rec()
        {
            return CodeTable("SeriesBudgets", "Code", "Description", "ISSN");
        }

        /// <summary>Sales reps and their agencies (REP_COMMISSION).</summary>
        public static DataSet getSalesReps_Rec()
        {
            return CodeTable("REP_COMMISSION", "Rep_Code", "Rep_Name", "Agency", "Fee", "AgencyAddress");
        }

        /// <summary>Countries with their zone, region and area (Zones).</summary>
        public static DataSet getCountry_Rec()
        {
            return CodeTable("Zones", "Code", "Country", "Zone", "Region", "Area");
        }

        /// <summary>Journals and their issues (JournIssues).</summary>
        public static DataSet getJournalIssue()
        {
            return CodeTable("JournIssues", "JCode", "JDescr", "Tot_Issues", "Cur_Issue", "Cur_IssuePt", "Cur_IssueLive", "ISSN", "Editor");
        }

        /// <summary>Production tasks and their job cost codes (TaskCostCodes).</summary>
        public static DataSet getTaskCostCode()
        {
            return CodeTable("TaskCostCodes", "TaskCode", "TaskTitle", "CostCode");
        }

        /// <summary>Installment methods and their rates (InstallmentRates).</summary>
        public static DataSet GetInstallmentRates()
        {
            return CodeTable("InstallmentRates", "Code", "Title", "PercentRate");
        }

        /// <summary>The shippers (code, name).</summary>
        public static object getShipperRecord()
        {
            return CodeTable("Shippers", "code", "Name");
        }

        /// <summary>The regions a country can belong to: the rights territories (miscellaneous code 51).</summary>
        public static object getRegions()
        {
            return getMiscCodeList(51);
        }

        /// <summary>The areas a courier by area can serve: the geographical areas countries are put in (miscellaneous code 2).</summary>
        public static object getCountry_Areas()
        {
            return getMiscCodeList(2);
        }

        /// <summary>How a courier's costs are set (Courier_Codes.CountryBrkDn): one single cost, or costs by country.</summary>
        public static object getCourierCostTypes()
        {
            DataTable t = new DataTable("Rows");
            t.Columns.Add("Code");
            t.Columns.Add("Title");
            t.Rows.Add("0", "Single");
            t.Rows.Add("1", "Multiple Costs");
            return AsDataSet(t);
        }

        /// <summary>The courier label styles (Courier_Codes.LabelPrintStyle, one a ShippingLabelStyles value).</summary>
        public static object getCourierLabelStyles()
        {
            DataTable t = new DataTable("Rows");
            t.Columns.Add("Code");
            t.Columns.Add("Title");
            foreach (ShippingLabelStyles style in Enum.GetValues(typeof(ShippingLabelStyles)))
            {
                t.Rows.Add(((int)style).ToString(), style.ToString().Replace("_", " "));
            }
            return AsDataSet(t);
        }

        #endregion

        #region Courier sub-entries and lists kept as rows

        /// <summary>The courier's weight bands and charges (Courier_Bands: RecNo, WT_Band, Charge).</summary>
        public static object getCourierBands(string selCode)
        {
            return AsDataSet(MainRows("SELECT [RecNo], [WT_Band], [Charge] FROM [Courier_Bands] WHERE [Courier_Code] = @p0 ORDER BY [WT_Band]", selCode ?? ""));
        }

        /// <summary>The courier's costs and charges by country (Courier_Cntry: RecNo, Country, Cost, Charge).</summary>
        public static object getCourierMultipleAmounts(string carrierCode)
        {
            return AsDataSet(MainRows("SELECT [RecNo], [Country], [Cost], [Charge] FROM [Courier_Cntry] WHERE [Serv_Code] = @p0 ORDER BY [Country]", carrierCode ?? ""));
        }

        /// <summary>The courier's single cost and charge (its Courier_Codes row).</summary>
        public static object getCourierSingleAmounts(string carrierCode)
        {
            return AsDataSet(MainRows("SELECT [RecNo], [Cost], [Charge] FROM [Courier_Codes] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1", carrierCode ?? "", Company));
        }

        /// <summary>Sets whether the courier's costs are by country (true) or single (false), or its single cost (a number).</summary>
        public static bool UpdateCourierRecord(string carrierCode, object columnText)
        {
            string field = columnText is bool ? "CountryBrkDn" : "Cost";
            try
            {
                MainExecute("UPDATE [Courier_Codes] SET [" + field + "] = @p0 WHERE [Code] = @p1 AND [CompanyRecNo] = @p2",
                    columnText is bool ? (object)(bool)columnText : ToDecimal(columnText), carrierCode ?? "", Company);
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
                return false;
            }
        }

        public static bool DeleteCourierBand(object rowKey)
        {
            return new DatabaseHandlers().Delete_DBRecord("Courier_Bands", "RecNo", rowKey, FocusFAPInterfaces.FieldType.Integer);
        }

        public static bool DeleteCourierCostBrkDown(object rowKey)
        {
            if (rowKey == null || Text(rowKey) == "") { return true; }
            return new DatabaseHandlers().Delete_DBRecord("Courier_Cntry", "RecNo", rowKey, FocusFAPInterfaces.FieldType.Integer);
        }

        /// <summary>The postal areas the courier serves, as a ';' list (Courier_Areas rows).</summary>
        public static string getCourierAreas(string tag)
        {
            return ConcatenateValues("Courier_Areas", "Courier_Code", tag, "PostalArea");
        }

        /// <summary>Keeps the ';' list of postal areas as the courier's Courier_Areas rows.</summary>
        public static void UpdateCourierAreas(string tag, object ep)
        {
            ExplodeValues("Courier_Areas", "Courier_Code", tag, "PostalArea", Text(ep));
        }

        /// <summary>The valueField of the table's rows (current company) whose keyField is keyValue, as one ';' list (ExplodeValues' reverse).</summary>
        public static string ConcatenateValues(string table, string keyField, string keyValue, string valueField)
        {
            DataTable t = MainRows(string.Format("SELECT [{0}] FROM [{1}] WHERE [{2}] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [{0}]", valueField, table, keyField),
                keyValue ?? "", Company);
            return string.Join(";", t.Rows.Cast<DataRow>().Select(r => Text(r[0])).Where(v => v != ""));
        }

        /// <summary>Keeps a ';' list as the table's rows (current company) whose keyField is keyValue: one row a value, in valueField.</summary>
        public static bool ExplodeValues(string table, string keyField, string keyValue, string valueField, string values)
        {
            List<QueryHandler> queries = new List<QueryHandler>();
            QueryHandler delete = new QueryHandler(table, FocusFAPInterfaces.QueryType.Delete);
            delete.AddWhereClause(FocusFAPInterfaces.Relation.None, keyField, FocusFAPInterfaces.Condition.Equals, keyValue ?? "");
            delete.AddWhereClause(FocusFAPInterfaces.Relation.And, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, Company, FocusFAPInterfaces.FieldType.Integer);
            queries.Add(delete);
            foreach (string v in (values ?? "").Split(';').Select(x => x.Trim()).Where(x => x != "").Distinct())
            {
                QueryHandler insert = new QueryHandler(table, FocusFAPInterfaces.QueryType.Insert);
                insert.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Integer);
                insert.AddParameter(keyField, keyValue ?? "");
                insert.AddParameter(valueField, v);
                queries.Add(insert);
            }
            return new DatabaseHandlers().ExecuteTransaction(queries);
        }

        #endregion

        #region Other preferences

        /// <summary>The report files (*.rpt) under the sales documents folder: full name and title.</summary>
        public static DataSet getCrystalReports()
        {
            DataTable t = new DataTable("Rows");
            t.Columns.Add("FileName");
            t.Columns.Add("Title");
            foreach (string file in Directory.GetFiles(SalesDocumentRoot, "*.rpt", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                t.Rows.Add(file, Path.GetFileNameWithoutExtension(file));
            }
            return AsDataSet(t);
        }

        /// <summary>The bank charge rate of each payment method (Pmt_Bank_Charges).</summary>
        public static object getPaymentCharges()
        {
            return AsDataSet(MainRows("SELECT [PayMethod], [Rate] FROM [Pmt_Bank_Charges] WHERE [CompanyRecNo] = @p0 ORDER BY [PayMethod]", Company));
        }

        /// <summary>A field of the company's other preferences (its OtherPrefers row), null when unset.</summary>
        internal static object OtherSetting(string field)
        {
            return MainValue("SELECT [" + field + "] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company);
        }

        /// <summary>Whether the company publishes nothing of its own (Other Preferences, OtherPrefers.IsNonPublishing).</summary>
        public static bool IsNonPublishingCompany
        {
            get { return ToBoolean(OtherSetting("IsNonPublishing")); }
        }

        /// <summary>Whether the EU GDPR rules apply to the company's accounts (Other Preferences, OtherPrefers.ApplyGDPR).</summary>
        public static bool ApplyGDPRCompliance
        {
            get { return ToBoolean(OtherSetting("ApplyGDPR")); }
        }

        public static bool CanAddMiscCodes { get { return LevelRight("CanAddMiscCodes"); } }

        /// <summary>The title (Description2) of a miscellaneous code of the type, "" when there is none.</summary>
        public static string getMiscCodeTitle(string companyValue, object contactCmp)
        {
            return Text(MainValue("SELECT [Description2] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = @p1 AND [Description] = @p2 LIMIT 1",
                Company, ToInteger(contactCmp), companyValue ?? ""));
        }

        /// <summary>The values of an enumeration as rows of number and name (underscores read as spaces).</summary>
        private static DataSet EnumRows(Type enumeration)
        {
            DataTable t = new DataTable("Rows");
            t.Columns.Add("Code");
            t.Columns.Add("Title");
            foreach (object v in Enum.GetValues(enumeration))
            {
                t.Rows.Add(Convert.ToInt32(v).ToString(), v.ToString().Replace("_", " "));
            }
            return AsDataSet(t);
        }

        /// <summary>The values of a separated list as rows of one column, Value.</summary>
        public static DataSet ExplodeValues(string values, string separator)
        {
            DataTable t = new DataTable("Rows");
            t.Columns.Add("Value");
            foreach (string v in (values ?? "").Split(new[] { separator ?? "," }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (v.Trim() != "") { t.Rows.Add(v.Trim()); }
            }
            return AsDataSet(t);
        }

        /// <summary>The company's tax codes (code, title).</summary>
        public static DataSet getTaxRecords()
        {
            return CodeTable("Taxes", "Code", "Title");
        }

        /// <summary>The company's sale types (description as code and title).</summary>
        public static DataSet getSaleTypeNames()
        {
            return AsDataSet(MainRows("SELECT [Description], [Description] AS [Title] FROM [SaleTypes] WHERE [CompanyRecNo] = @p0 ORDER BY [Description]", Company));
        }

        /// <summary>Where released documents go (SPOOLTypes); with <paramref name="value"/> every one, else the printer only.</summary>
        public static DataSet getSpoolTypes(bool @value)
        {
            DataSet ds = EnumRows(typeof(SPOOLTypes));
            if (!@value)
            {
                foreach (DataRow r in ds.Tables[0].Select("Code <> '" + (int)SPOOLTypes.Spool1 + "'")) { r.Delete(); }
                ds.AcceptChanges();
            }
            return ds;
        }

        /// <summary>The kinds of disk files orders are exported to (CSVExportTypes).</summary>
        public static DataSet getDiskFileTypes()
        {
            return EnumRows(typeof(CSVExportTypes));
        }

        /// <summary>The kinds of documents sent by e-mail (DocumentTypes).</summary>
        public static object getDocumentTypes()
        {
            return EnumRows(typeof(DocumentTypes));
        }

        /// <summary>The company's e-mail text for a kind of document (DocumentEmails), "" when none is kept.</summary>
        public static string getDocumentEmailBody(object docType)
        {
            return Text(MainValue("SELECT [EmailBody] FROM [DocumentEmails] WHERE [CompanyRecNo] = @p0 AND [DocType] = @p1", Company, ToInteger(docType)));
        }

        /// <summary>Keeps the company's e-mail text for a kind of document.</summary>
        public static object setDocumentEmailBody(DocumentTypes dataValue, string txtBody)
        {
            QueryHandler delete = new QueryHandler("DocumentEmails", FocusFAPInterfaces.QueryType.Delete);
            delete.AddWhereClause(FocusFAPInterfaces.Relation.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, Company, FocusFAPInterfaces.FieldType.Integer);
            delete.AddWhereClause(FocusFAPInterfaces.Relation.And, "DocType", FocusFAPInterfaces.Condition.Equals, (int)dataValue, FocusFAPInterfaces.FieldType.Integer);
            QueryHandler insert = new QueryHandler("DocumentEmails", FocusFAPInterfaces.QueryType.Insert);
            insert.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Integer);
            insert.AddParameter("DocType", (int)dataValue, FocusFAPInterfaces.FieldType.Integer);
            insert.AddParameter("EmailBody", txtBody ?? "");
            return new DatabaseHandlers().ExecuteTransaction(new[] { delete, insert });
        }

        #endregion
    }
}
