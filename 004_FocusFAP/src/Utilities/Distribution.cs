using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Distribution routines the screens call.</summary>
    public class Distribution
    {
        public Distribution()
        {
        }

        public bool AllStagesActioned(object ss, object _stage, object to)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public void ApplyStageRules(object recnos)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public object CancelDocuments(object reprintIssue, object ordRecNos)
        {
            throw new NotImplementedException("DIST_OrdersConsole");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public object DisableStage(object @value, ORDER_STAGES packing)
        {
            throw new NotImplementedException("DIST_OrdersConsole");
        }

        public object DoCityLinkFile(string labelFolder, object dr)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public bool IgnorePacking { get { throw new NotImplementedException("DIST_OrdersConsole"); } }

        public InvoicingPosition InvoicingPosition { get { throw new NotImplementedException("DIST_OrdersConsole"); } }

        public bool MarkAsActioned(string[] ss, object sa)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public bool MoveToNextStage(string[] ss, object _stage, object to)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public void PerformRules(string filter)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public object PerformRules_Async()
        {
            throw new NotImplementedException("DIST_OrdersConsole");
        }

        public event EventHandler<ProgressEvent> ProgressChanged;
        public bool RemoveStageTrail(string[] orderRecNos, bool @value)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public SalesOrderProcess SOP { get { throw new NotImplementedException("DISTR_Staged_Orders"); } }

        /// <summary>The items as text (StagePrintActions give their names); empty for null.</summary>
        public List<string> ToStringList(object to)
        {
            List<string> list = new List<string>();
            System.Collections.IEnumerable items = to as System.Collections.IEnumerable;
            if (items == null) { return list; }
            foreach (object item in items) { list.Add(Convert.ToString(item)); }
            return list;
        }

        public void UpdateOrderCourier(string invRefs, object despatchCarrier)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public List<StagePrintActions> getActionsToBeDone(object ss, object _stage, object to)
        {
            throw new NotImplementedException("DIST_OrdersConsole");
        }

        public string getDefaultLabelFile(STAGE_LABELS small)
        {
            throw new NotImplementedException("DIST_OrdersConsole");
        }

        /// <summary>The company's rules moving staged orders on by how far they are fulfilled and how long they have waited.</summary>
        public object getFulfillmentRules()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [From_Fulfill], [To_Fulfill], [From_Days], [To_Days], [MoveToStage] FROM [D_FulfillmentRules] " +
                "WHERE [CompanyRecNo] = @p0 ORDER BY [From_Fulfill], [From_Days]", Database.DatabaseHandlers.CompanyCode));
            return ds;
        }

        public void getIssuedDateRange(double count, ref DateTime dtStart, ref DateTime dtFinish)
        {
            throw new NotImplementedException("DIST_OrdersConsole");
        }

        public string getLabelFolder(object despatchCarrier)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public object getLabelStyle(object despatchCarrier)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public ORDER_STAGES getNextStage(object _stage)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public DataSet getOrderDocuments(string[] orderRecNos, bool @value = default)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public List<string> getOrderRecNosWithSameDocNos(object reprintIssue, object ordRecNos)
        {
            throw new NotImplementedException("DIST_OrdersConsole");
        }

        public DataSet getSelectedDealerRecords(object selectedAccounts)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }

        public int getStageCount(object toStage)
        {
            throw new NotImplementedException("DIST_OrdersConsole");
        }

        public DataSet getStageRecords(object _stage, object _amt, object _qty, object _lines, object _fulfill, object _filter)
        {
            throw new NotImplementedException("DISTR_Staged_Orders");
        }
    }
}
