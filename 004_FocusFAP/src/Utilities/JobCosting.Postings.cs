using System.Collections.Generic;
using System.Data;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The job costs that purchase postings record (Job_Trans) and the cost codes they take (Job_Costs).</summary>
    public partial class JobCosting
    {
        /// <summary>Adds to the queries a job cost: its kind, date, reference, stock code, quantity, amount (local), cost code, account, details, period, year and source.</summary>
        public void FillJobTransInsertHandler(object queries, object transType, object transactionDate, object transactionReference, string stockCode, object qty, object amount, string costCode, string account, string details, object period, object year, string source)
        {
            QueryHandler qh = new QueryHandler("Job_Trans", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
            qh.AddParameter("Type", SharedRoutines.ToInteger(transType), FieldType.Integer);
            qh.AddParameter("Date", SharedRoutines.ToDateTime(transactionDate).Date, FieldType.Date);
            qh.AddParameter("Reference", System.Convert.ToString(transactionReference) ?? "", FieldType.Text);
            qh.AddParameter("Stock_Code", stockCode ?? "", FieldType.Text);
            qh.AddParameter("Qty", SharedRoutines.ToInteger(qty), FieldType.Integer);
            qh.AddParameter("Amount", SharedRoutines.ToDecimal(amount), FieldType.Numeric);
            qh.AddParameter("CostCode", costCode ?? "", FieldType.Text);
            qh.AddParameter("Account", account ?? "", FieldType.Text);
            qh.AddParameter("Details", details ?? "", FieldType.Text);
            qh.AddParameter("Period", SharedRoutines.ToInteger(period), FieldType.Integer);
            qh.AddParameter("Year", SharedRoutines.ToInteger(year), FieldType.Integer);
            qh.AddParameter("Source", source ?? "", FieldType.Text);
            ((List<QueryHandler>)queries).Add(qh);
        }
    }
}
