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
        public void FillJobTransInsertHandler(object queries, object dIRECT, object transactionDate, object transactionReference, string i, object i2, object i3, string i4, string @value, string i5, object period, object year, string @value2)
        {
            QueryHandler qh = new QueryHandler("Job_Trans", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
            qh.AddParameter("Type", SharedRoutines.ToInteger(dIRECT), FieldType.Integer);
            qh.AddParameter("Date", SharedRoutines.ToDateTime(transactionDate).Date, FieldType.Date);
            qh.AddParameter("Reference", System.Convert.ToString(transactionReference) ?? "", FieldType.Text);
            qh.AddParameter("Stock_Code", i ?? "", FieldType.Text);
            qh.AddParameter("Qty", SharedRoutines.ToInteger(i2), FieldType.Integer);
            qh.AddParameter("Amount", SharedRoutines.ToDecimal(i3), FieldType.Numeric);
            qh.AddParameter("CostCode", i4 ?? "", FieldType.Text);
            qh.AddParameter("Account", @value ?? "", FieldType.Text);
            qh.AddParameter("Details", i5 ?? "", FieldType.Text);
            qh.AddParameter("Period", SharedRoutines.ToInteger(period), FieldType.Integer);
            qh.AddParameter("Year", SharedRoutines.ToInteger(year), FieldType.Integer);
            qh.AddParameter("Source", @value2 ?? "", FieldType.Text);
            ((List<QueryHandler>)queries).Add(qh);
        }
    }
}
