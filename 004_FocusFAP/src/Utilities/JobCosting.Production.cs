using System;
using System.Data;
using Database;

namespace Utilities
{
    /// <summary>
    /// What production reads of job costing: the cost codes (Job_Costs: category, unit rate, whether printing, shared
    /// between product forms or included in the production cost calculations) and the cost categories' descriptions
    /// (Job_Category, categories 0 to 8).
    /// </summary>
    public partial class JobCosting
    {
        private static object CostField(string code, string field)
        {
            object v = SharedRoutines.MainValue("SELECT [" + field + "] FROM [Job_Costs] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", DatabaseHandlers.CompanyCode, code ?? "");
            return v == DBNull.Value ? null : v;
        }

        /// <summary>Whether the cost code counts in the production cost calculations.</summary>
        public bool IncludeIntoCalculation(string code)
        {
            return SharedRoutines.ToBoolean(CostField(code, "Inc_Calc"));
        }

        /// <summary>Whether the category holds printing costs (a printing cost code of it).</summary>
        public bool IsPrintingCategory(double catgID)
        {
            return SharedRoutines.MainRows("SELECT 1 FROM [Job_Costs] WHERE [CompanyRecNo] = @p0 AND [Category] = @p1 AND [IsPrinting] <> 0 LIMIT 1",
                DatabaseHandlers.CompanyCode, ((int)catgID).ToString()).Rows.Count > 0;
        }

        public bool IsPrintingCode(string costCode)
        {
            return SharedRoutines.ToBoolean(CostField(costCode, "IsPrinting"));
        }

        /// <summary>Whether the cost is shared between the project's product forms (split by their print runs).</summary>
        public bool IsSharedCode(string code)
        {
            return SharedRoutines.ToBoolean(CostField(code, "IsShared"));
        }

        /// <summary>
        /// The cost codes (code and description): all of them; with true the printing ones; with a category number
        /// those of the category.
        /// </summary>
        public DataSet getCostCodes(object @value = default)
        {
            string where = "[CompanyRecNo] = @p0";
            object arg = 0;
            if (@value is bool) { where += (bool)@value ? " AND [IsPrinting] <> 0" : ""; }
            else if (@value != null) { where += " AND [Category] = @p1"; arg = SharedRoutines.ToInteger(@value).ToString(); }
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Code], [Description] FROM [Job_Costs] WHERE " + where + " ORDER BY [Code]", DatabaseHandlers.CompanyCode, arg));
            return ds;
        }

        /// <summary>The cost code's unit rate; with a number of units (pages), the cost of that many.</summary>
        public double getCodeUnitRate(string columnValue, object profileID = default)
        {
            double rate = SharedRoutines.ToDouble(CostField(columnValue, "Unit_Rate"));
            return profileID == null ? rate : SharedRoutines.Round(rate * SharedRoutines.ToDouble(profileID), 2);
        }

    }
}
