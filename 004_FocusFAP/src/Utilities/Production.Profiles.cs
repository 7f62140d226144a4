using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// Production profiles (Prod_Profile, keyed by Profile_ID within the company): a project's costed plans, one of them
    /// its active profile. Each holds the production dates, the specification, the area budgets of its product forms
    /// (Prod_Profile_Forms, defaults in Prod_Areas), the estimated costs (Prod_Costs) and the orders raised for it.
    /// </summary>
    public partial class Production
    {
        #region Profiles

        /// <summary>Adds a blank profile to the project; returns its Profile_ID (0 when it could not be added).</summary>
        public long CreateNewProfile(object stockCode)
        {
            if (Text(stockCode).Trim() == "") { return 0; }
            long id = SharedRoutines.ToLong(Value("SELECT IFNULL(MAX([Profile_ID]), 0) + 1 FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0", Company));
            Execute("INSERT INTO [Prod_Profile] ([CompanyRecNo], [StockCode], [Profile_ID], [IsActive], [InputDate]) VALUES (@p0, @p1, @p2, 0, NOW())",
                Company, Text(stockCode), id);
            return id;
        }

        /// <summary>Copies the profile with its area budgets and costs to a new, inactive profile of the project; returns the new Profile_ID (0 when none).</summary>
        public long DuplicateProfile(object stockCode, object selectedProfileID)
        {
            int from = SharedRoutines.ToInteger(selectedProfileID);
            DataTable source = Rows("SELECT * FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1", Company, from);
            if (source.Rows.Count == 0) { return 0; }
            long id = CreateNewProfile(stockCode);
            if (id == 0) { return 0; }
            string[] columns = source.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(c => !new[] { "CompanyRecNo", "StockCode", "Profile_ID", "IsActive", "InputDate", "OrderRef" }.Contains(c, StringComparer.OrdinalIgnoreCase)).ToArray();
            string set = string.Join(", ", columns.Select(c => string.Format("t.[{0}] = s.[{0}]", c)));
            Execute("UPDATE [Prod_Profile] t JOIN [Prod_Profile] s ON s.[CompanyRecNo] = t.[CompanyRecNo] AND s.[Profile_ID] = @p1 SET " + set +
                " WHERE t.[CompanyRecNo] = @p0 AND t.[Profile_ID] = @p2", Company, from, id);
            Execute("INSERT INTO [Prod_Profile_Forms] ([CompanyRecNo], [ParentStock], [StockCode], [Profile_ID], [Geo_Area], [Revw_Qty], [Sales_Qty], [Discount]) " +
                "SELECT [CompanyRecNo], [ParentStock], [StockCode], @p2, [Geo_Area], [Revw_Qty], [Sales_Qty], [Discount] FROM [Prod_Profile_Forms] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1",
                Company, from, id);
            Execute("INSERT INTO [Prod_Costs] ([CompanyRecNo], [Category], [ProdForm_Code], [Profile_ID], [CostCode], [CostAmt]) " +
                "SELECT [CompanyRecNo], [Category], [ProdForm_Code], @p2, [CostCode], [CostAmt] FROM [Prod_Costs] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1",
                Company, from, id);
            return id;
        }

        /// <summary>Deletes a profile that is not the active one, with its area budgets and costs.</summary>
        public bool DeleteProfile(object stockCode, object selectedProfileID)
        {
            int id = SharedRoutines.ToInteger(selectedProfileID);
            if (IsActiveProfile(id))
            {
                ErrorLogger.Prompt("Sorry, the active profile can not be deleted.");
                return false;
            }
            DatabaseHandlers db = new DatabaseHandlers();
            return db.ExecuteTransaction(new[] { "Prod_Profile_Forms", "Prod_Costs", "Prod_Profile" }.Select(t =>
            {
                QueryHandler q = new QueryHandler(t, FocusFAPInterfaces.QueryType.Delete);
                q.AddWhereClause(FocusFAPInterfaces.Relation.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equal, Company, FocusFAPInterfaces.FieldType.Int);
                q.AddWhereClause(FocusFAPInterfaces.Relation.AND, "Profile_ID", FocusFAPInterfaces.Condition.Equal, id, FocusFAPInterfaces.FieldType.Int);
                if (t == "Prod_Profile") { q.AddWhereClause(FocusFAPInterfaces.Relation.AND, "StockCode", FocusFAPInterfaces.Condition.Equal, Text(stockCode), FocusFAPInterfaces.FieldType.Text); }
                return q;
            }).ToList());
        }

        /// <summary>Makes the profile the project's only active one.</summary>
        public bool SetAsActiveProfile(object stockCode, object selectedProfileID)
        {
            int id = SharedRoutines.ToInteger(selectedProfileID);
            if (Rows("SELECT 1 FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 AND [Profile_ID] = @p2", Company, Text(stockCode), id).Rows.Count == 0)
            {
                return false;
            }
            Execute("UPDATE [Prod_Profile] SET [IsActive] = ([Profile_ID] = @p2) WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1", Company, Text(stockCode), id);
            return true;
        }

        public bool IsActiveProfile(object lastProfileID)
        {
            return SharedRoutines.ToBoolean(Value("SELECT [IsActive] FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1",
                Company, SharedRoutines.ToInteger(lastProfileID)));
        }

        /// <summary>The project's active profile (0 when it has none).</summary>
        public int getActiveProfileID(string stock_code)
        {
            return SharedRoutines.ToInteger(Value("SELECT [Profile_ID] FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 AND [IsActive] <> 0 " +
                "ORDER BY [Profile_ID] LIMIT 1", Company, stock_code ?? ""));
        }

        /// <summary>The project's profiles, oldest first: Profile_ID, IsActive, InputDate.</summary>
        public DataSet getProductionProfiles(string stock_code)
        {
            return AsDataSet(Rows("SELECT [Profile_ID], IFNULL([IsActive], 0) AS [IsActive], IFNULL([InputDate], NOW()) AS [InputDate] FROM [Prod_Profile] " +
                "WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 ORDER BY [Profile_ID]", Company, stock_code ?? ""));
        }

        public string getProfileNotes(object stockCode, object selectedProfileID)
        {
            return Text(Value("SELECT [NotePad] FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1", Company, SharedRoutines.ToInteger(selectedProfileID)));
        }

        /// <summary>The profile's row (null when there is none).</summary>
        public DataRow getProfileRecord(long profileID)
        {
            DataTable t = Rows("SELECT * FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1", Company, profileID);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>The project's active profile as a one-row DataSet (no rows when it has none).</summary>
        public DataSet getProfileRecord(string stkCode)
        {
            return AsDataSet(Rows("SELECT * FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 AND [IsActive] <> 0 LIMIT 1", Company, stkCode ?? ""));
        }

        public string getProfileVendor(object profileID)
        {
            return Text(Value("SELECT [Vendor] FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1", Company, SharedRoutines.ToInteger(profileID)));
        }

        public bool UpdateProfileVendor(double profileID, string vendorAc)
        {
            return UpdateProfile((int)profileID, "Vendor", vendorAc ?? "");
        }

        /// <summary>Records the order (print instruction) last raised for the profile; 0 clears it.</summary>
        public bool UpdateProfileOrderRef(object selectedProfileID, object @value)
        {
            return UpdateProfile(SharedRoutines.ToInteger(selectedProfileID), "OrderRef", SharedRoutines.ToInteger(@value));
        }

        public bool UpdateProfileHandOverDate(object profileId, object handOverDate)
        {
            return UpdateProfile(SharedRoutines.ToInteger(profileId), "HandOverDate", DateOrNull(handOverDate));
        }

        public bool UpdateProfileRevisedMSDate(object profileId, object msRevisedDate)
        {
            return UpdateProfile(SharedRoutines.ToInteger(profileId), "RevdSubmDate", DateOrNull(msRevisedDate));
        }

        public bool UpdateProfileTargetDate(object profileId, object publicationTargetDate)
        {
            return UpdateProfile(SharedRoutines.ToInteger(profileId), "TargtDate", DateOrNull(publicationTargetDate));
        }

        /// <summary>Sets one field of the profile; false when there is no such profile.</summary>
        private static bool UpdateProfile(int profileId, string field, object value)
        {
            if (Rows("SELECT 1 FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1", Company, profileId).Rows.Count == 0) { return false; }
            Execute("UPDATE [Prod_Profile] SET [" + field + "] = @p0 WHERE [CompanyRecNo] = @p1 AND [Profile_ID] = @p2", value, Company, profileId);
            return true;
        }

        /// <summary>
        /// The date the project's schedules aim at: the profile's target publication date, else the project's publication
        /// date, else none (a hundred years on, which the screens show as "NO DATE").
        /// </summary>
        public DateTime GetProfileTargetDate(string projectCode, object profileId, string formStockCode)
        {
            DateTime target = SharedRoutines.ToDateTime(Value("SELECT [TargtDate] FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1",
                Company, SharedRoutines.ToInteger(profileId)));
            if (target <= SharedRoutines.ZeroDate) { target = getProjectPubDate(projectCode); }
            return target <= SharedRoutines.ZeroDate ? DateTime.Today.AddYears(100) : target;
        }

        /// <summary>The profile's extent: its text pages (ActualPages).</summary>
        public object getProfilePages_Actual(string stock_code, double profileID)
        {
            return SharedRoutines.ToInteger(Value("SELECT [ActualPages] FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1", Company, (int)profileID));
        }

        /// <summary>Sets the product form's cover type (product form kind).</summary>
        public bool UpdateCoverType(string form_code, object columnValue)
        {
            return Execute("UPDATE [Stock_Rec] SET [CoverType] = @p0 WHERE [CompanyRecNo] = @p1 AND [Code] = @p2",
                SharedRoutines.ToInteger(columnValue), Company, form_code ?? "") > 0;
        }

        #endregion

        #region Area budgets (Prod_Profile_Forms; defaults by product form kind in Prod_Areas, whose getters are in Production.Preferences)

        public bool HasProfileAreaBudgets(object stockCode, double lastProfileID)
        {
            return Rows("SELECT 1 FROM [Prod_Profile_Forms] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1 LIMIT 1", Company, (int)lastProfileID).Rows.Count > 0;
        }

        /// <summary>Replaces the profile's area budgets of the product form by the defaults of its product form kind (then the general ones).</summary>
        public bool SaveAreaDefaults(object stockCode, string dr, object lastProfileID)
        {
            int profile = SharedRoutines.ToInteger(lastProfileID);
            if (profile <= 0) { return true; }
            // The budgets of the form's kind (formID, the kind's number as text), else the parent form's (formID '').
            int kind = SharedRoutines.ToInteger(Value("SELECT [CoverType] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, dr ?? ""));
            string formID = kind == 0 ? "" : kind.ToString(CultureInfo.InvariantCulture);
            if (Rows("SELECT 1 FROM [Prod_Areas] WHERE [CompanyRecNo] = @p0 AND [formID] = @p1 LIMIT 1", Company, formID).Rows.Count == 0) { formID = ""; }
            Execute("DELETE FROM [Prod_Profile_Forms] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1 AND [StockCode] = @p2", Company, profile, dr ?? "");
            Execute("INSERT INTO [Prod_Profile_Forms] ([CompanyRecNo], [ParentStock], [StockCode], [Profile_ID], [Geo_Area], [Revw_Qty], [Sales_Qty], [Discount]) " +
                "SELECT @p0, @p1, @p2, @p3, [Geo_Area], [Revw_Qty], [Sales_Qty], [Discount] FROM [Prod_Areas] WHERE [CompanyRecNo] = @p0 AND IFNULL([formID], '') = @p4",
                Company, Text(stockCode), dr ?? "", profile, formID);
            return true;
        }

        /// <summary>The profile's area budgets of the product form; with no profile, the default areas' columns (an empty list).</summary>
        public object getAreaBudgetsProfile(string stock_code, string formCode, object profileID)
        {
            return AsDataSet(Rows("SELECT [Geo_Area], [Revw_Qty], [Sales_Qty], [Discount] FROM [Prod_Profile_Forms] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1 " +
                "AND [StockCode] = @p2 ORDER BY [Geo_Area]", Company, SharedRoutines.ToInteger(profileID), formCode ?? ""));
        }

        /// <summary>Sets one budget figure (Revw_Qty, Sales_Qty or Discount) of an area of the profile's product form.</summary>
        public bool UpdateProfileBudgets(object fieldName, object columnValue, string areaCode, object stock_code, string formCode, object profileID)
        {
            string field = new[] { "Revw_Qty", "Sales_Qty", "Discount" }.FirstOrDefault(f => string.Equals(f, Text(fieldName), StringComparison.OrdinalIgnoreCase));
            if (field == null) { return false; }
            object[] key = { Company, SharedRoutines.ToInteger(profileID), formCode ?? "", areaCode ?? "" };
            if (Rows("SELECT 1 FROM [Prod_Profile_Forms] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1 AND [StockCode] = @p2 AND [Geo_Area] = @p3", key).Rows.Count == 0)
            {
                Execute("INSERT INTO [Prod_Profile_Forms] ([CompanyRecNo], [Profile_ID], [StockCode], [Geo_Area], [ParentStock]) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    key.Concat(new object[] { Text(stock_code) }).ToArray());
            }
            Execute("UPDATE [Prod_Profile_Forms] SET [" + field + "] = @p4 WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1 AND [StockCode] = @p2 AND [Geo_Area] = @p3",
                key.Concat(new object[] { SharedRoutines.ToDouble(columnValue) }).ToArray());
            return true;
        }

        /// <summary>The print run of the profile: the review and sales copies budgeted for all the project's product forms.</summary>
        public long getProfilePrintRunAreas(string stock_code, double profileID)
        {
            return SharedRoutines.ToLong(Value("SELECT SUM(IFNULL([Revw_Qty], 0) + IFNULL([Sales_Qty], 0)) FROM [Prod_Profile_Forms] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1",
                Company, (int)profileID));
        }

        /// <summary>The print run of one product form in the profile (its review and sales copies).</summary>
        public long getProfileChildPrintRunAreas(string del_Product, object profileID)
        {
            return SharedRoutines.ToLong(Value("SELECT SUM(IFNULL([Revw_Qty], 0) + IFNULL([Sales_Qty], 0)) FROM [Prod_Profile_Forms] WHERE [CompanyRecNo] = @p0 " +
                "AND [Profile_ID] = @p1 AND [StockCode] = @p2", Company, SharedRoutines.ToInteger(profileID), del_Product ?? ""));
        }

        #endregion

        #region Costs (Prod_Costs; Profile_ID -1 is the cost template)

        public bool ProfileCostExists(double profileID)
        {
            return Rows("SELECT 1 FROM [Prod_Costs] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1 LIMIT 1", Company, (int)profileID).Rows.Count > 0;
        }

        /// <summary>The profile's costs of the category (the template's for -1): CostCode, CostAmt, ProdForm_Code.</summary>
        public DataSet getProfileCosts(double profID, object categoryID)
        {
            return AsDataSet(Rows("SELECT [RecNo], [CostCode], [CostAmt], [ProdForm_Code] FROM [Prod_Costs] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1 AND [Category] = @p2 ORDER BY [RecNo]",
                Company, (int)profID, SharedRoutines.ToInteger(categoryID)));
        }

        /// <summary>Deletes the cost template (before it is saved again).</summary>
        public bool DeleteCostTemplate()
        {
            Execute("DELETE FROM [Prod_Costs] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = -1", Company);
            return true;
        }

        /// <summary>The profile's production cost as last saved (Prod_Cost).</summary>
        public object getProfileProductionCost(double profileID)
        {
            return SharedRoutines.ToDouble(Value("SELECT [Prod_Cost] FROM [Prod_Profile] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1", Company, (int)profileID));
        }

        /// <summary>The total of the profile's estimated costs.</summary>
        public object getProfileTotalCost(double profileID)
        {
            return SharedRoutines.ToDouble(Value("SELECT SUM([CostAmt]) FROM [Prod_Costs] WHERE [CompanyRecNo] = @p0 AND [Profile_ID] = @p1", Company, (int)profileID));
        }

        /// <summary>The printing costs estimated in the profile for the product form (costs of printing cost codes).</summary>
        public double getTotalPrintCost(double profileID, object del_Product)
        {
            return SharedRoutines.ToDouble(Value("SELECT SUM(c.[CostAmt]) FROM [Prod_Costs] c JOIN [Job_Costs] j ON j.[CompanyRecNo] = c.[CompanyRecNo] AND j.[Code] = c.[CostCode] " +
                "WHERE c.[CompanyRecNo] = @p0 AND c.[Profile_ID] = @p1 AND c.[ProdForm_Code] = @p2 AND j.[IsPrinting] <> 0", Company, (int)profileID, Text(del_Product)));
        }

        /// <summary>
        /// The budgeted profit and loss of the profile: the sales value of its area budgets (at the forms' prices less the
        /// areas' discounts), its production costs, and the royalty, overhead, warehouse and marketing rates on sales.
        /// </summary>
        public DataSet getProductProfile(string stock_code, object selectedProfileID)
        {
            int profile = SharedRoutines.ToInteger(selectedProfileID);
            DataRow p = getProfileRecord(profile);
            double sales = SharedRoutines.ToDouble(Value("SELECT SUM(f.[Sales_Qty] * IFNULL(s.[Sell_Price0], 0) * (100 - IFNULL(f.[Discount], 0)) / 100) " +
                "FROM [Prod_Profile_Forms] f LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = f.[CompanyRecNo] AND s.[Code] = f.[StockCode] " +
                "WHERE f.[CompanyRecNo] = @p0 AND f.[Profile_ID] = @p1", Company, profile));
            double units = getProfilePrintRunAreas(stock_code, profile);
            double cost = p == null ? 0 : SharedRoutines.ToDouble(p["Prod_Cost"]);
            if (cost == 0) { cost = SharedRoutines.ToDouble(getProfileTotalCost(profile)); }
            Func<string, double> rate = f => p == null ? 0 : SharedRoutines.Round(sales * SharedRoutines.ToDouble(p[f]) / 100.0, 2);
            DataTable t = new DataTable("ProfitAndLoss");
            t.Columns.Add("Item");
            t.Columns.Add("Amount", typeof(double));
            t.Rows.Add("Print run (copies)", units);
            t.Rows.Add("Sales revenue", SharedRoutines.Round(sales, 2));
            t.Rows.Add("Production costs", SharedRoutines.Round(cost, 2));
            t.Rows.Add("Royalties", rate("Roy_Rate"));
            t.Rows.Add("Overheads", rate("OVERHD_RATE"));
            t.Rows.Add("Warehousing", rate("Ware_Rate"));
            t.Rows.Add("Marketing", rate("Mark_Rate"));
            double profit = sales - cost - rate("Roy_Rate") - rate("OVERHD_RATE") - rate("Ware_Rate") - rate("Mark_Rate");
            t.Rows.Add("Profit", SharedRoutines.Round(profit, 2));
            t.Rows.Add("Margin %", sales == 0 ? 0 : SharedRoutines.Round(profit / sales * 100.0, 2));
            return AsDataSet(t);
        }

        #endregion

        #region Orders and print instructions of a profile

        /// <summary>
        /// The purchase orders raised for the profile (Purch_Ord_Header.ProfileID): from POP, the production orders; else
        /// the print instructions. Each is its reference and a caption.
        /// </summary>
        public List<Tuple<long, string>> getProfileOrderRefs(object selectedProfileID, bool fromPOP)
        {
            return Rows("SELECT h.[Ord_Ref], h.[VendorCode], h.[InputDate], h.[Amount] FROM [Purch_Ord_Header] h WHERE h.[CompanyRecNo] = @p0 AND h.[ProfileID] = @p1 " +
                "AND IFNULL(h.[IsInstruction], 0) = @p2 ORDER BY h.[Ord_Ref]", Company, SharedRoutines.ToInteger(selectedProfileID), !fromPOP).Rows.Cast<DataRow>()
                .Select(r => Tuple.Create(SharedRoutines.ToLong(r[0]), string.Format("{0} {1} - {2} ({3:dd MMM yyyy}) {4:N2}", fromPOP ? "Order" : "Instruction",
                    r[0], r[1], SharedRoutines.ToDateTime(r[2]), SharedRoutines.ToDouble(r[3])))).ToList();
        }

        /// <summary>Deletes the customs letter lines of the order.</summary>
        public bool DeleteCustomsDoc(object tag)
        {
            Execute("DELETE FROM [Prod_Customs] WHERE [CompanyRecNo] = @p0 AND [PO_OrdRef] = @p1", Company, SharedRoutines.ToInteger(tag));
            return true;
        }

        /// <summary>The customs letter lines of an order (Prod_Customs), for the mail merge: the order's reference first, which the merger picks its lines by.</summary>
        public DataSet getCustomsDocuments(long purchOrder)
        {
            return AsDataSet(Rows("SELECT [PO_OrdRef], [RecNo], [ProfileID], [ProjectCode], [StockCode], [StockTitle], [ISBN], [Printer_Code], [Printer_Name], [DeliverTo], [NumCopies], [UnitPrice], [TotalValue], [InputDate] FROM [Prod_Customs] WHERE [CompanyRecNo] = @p0 AND [PO_OrdRef] = @p1 ORDER BY [RecNo]", Company, purchOrder));
        }

        /// <summary>Adds a customs letter line: the copies of a product form delivered to a place under the order.</summary>
        public void FillCustomsHandler(object handlers, double profileID, object projectCode, string stockCode, string deliverTo, string vendorAc, long purchOrder, double numCopies)
        {
            double price = SharedRoutines.ToDouble(Value("SELECT [Sell_Price0] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, stockCode ?? ""));
            QueryHandler q = new QueryHandler("Prod_Customs", FocusFAPInterfaces.QueryType.Insert);
            q.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Int);
            q.AddParameter("ProfileID", (int)profileID, FocusFAPInterfaces.FieldType.Int);
            q.AddParameter("ProjectCode", Text(projectCode), FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("PO_OrdRef", purchOrder, FocusFAPInterfaces.FieldType.Int);
            q.AddParameter("StockCode", stockCode ?? "", FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("StockTitle", STOCK.getStockTitle(stockCode ?? ""), FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("ISBN", STOCK.getStockISBN_Any(stockCode ?? ""), FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("Printer_Code", vendorAc ?? "", FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("Printer_Name", ACCOUNT.getDealerCompanyName(vendorAc ?? ""), FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("DeliverTo", deliverTo ?? "", FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("NumCopies", (int)numCopies, FocusFAPInterfaces.FieldType.Int);
            q.AddParameter("UnitPrice", price, FocusFAPInterfaces.FieldType.Numeric);
            q.AddParameter("TotalValue", price * numCopies, FocusFAPInterfaces.FieldType.Numeric);
            q.AddParameter("InputDate", DateTime.Now, FocusFAPInterfaces.FieldType.Date);
            ((List<QueryHandler>)handlers).Add(q);
        }

        /// <summary>The print instruction's default comments and customs template (Prod_Prefers).</summary>
        public DataSet GetPrintInstructionDefaults()
        {
            return AsDataSet(Rows("SELECT IFNULL([CustomsFile], '') AS [CustomsFile], IFNULL([Defa_Delivery_Comment], '') AS [Defa_Delivery_Comment], " +
                "IFNULL([Defa_Cover_Comment], '') AS [Defa_Cover_Comment], IFNULL([Defa_Text_Comment], '') AS [Defa_Text_Comment], " +
                "IFNULL([Defa_Margin_Instruction], '') AS [Defa_Margin_Instruction], IFNULL([Defa_Special_Instruction], '') AS [Defa_Special_Instruction] " +
                "FROM [Prod_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company));
        }

        /// <summary>Keeps the comments given (null leaves a default as it is) as the print instruction's defaults.</summary>
        public void SavePrintInstructionDefaults(object customFileName, object luCovComments, object luTextComments, object luDelComments, object luMarginInstr, object luSpecialInstr)
        {
            if (Rows("SELECT 1 FROM [Prod_Prefers] WHERE [CompanyRecNo] = @p0", Company).Rows.Count == 0)
            {
                Execute("INSERT INTO [Prod_Prefers] ([CompanyRecNo]) VALUES (@p0)", Company);
            }
            string[] fields = { "CustomsFile", "Defa_Cover_Comment", "Defa_Text_Comment", "Defa_Delivery_Comment", "Defa_Margin_Instruction", "Defa_Special_Instruction" };
            object[] values = { customFileName, luCovComments, luTextComments, luDelComments, luMarginInstr, luSpecialInstr };
            for (int i = 0; i < fields.Length; i++)
            {
                if (values[i] != null)
                {
                    Execute("UPDATE [Prod_Prefers] SET [" + fields[i] + "] = @p0 WHERE [CompanyRecNo] = @p1", Text(values[i]), Company);
                }
            }
        }

        #endregion
    }
}
