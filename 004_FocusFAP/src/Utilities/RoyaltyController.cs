using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The RoyaltyController routines the screens call.</summary>
    public class RoyaltyController
    {
        public RoyaltyController()
        {
        }

        public object ComputeRoyaltyAsync(object salesCriteria, object stockCriteria, object groupMode, object groupText, object updatePurchaseLedger, object overrideDueDate, object dueDate, object suppressValues, object suppressionBase)
        {
            throw new NotImplementedException("Royalty");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool DeleteRoyaltyBatch(object selectedBatchNo)
        {
            throw new NotImplementedException("Royalty");
        }

        public object IsRoyaltyBatchPosted(object selectedBatchNo)
        {
            throw new NotImplementedException("Royalty");
        }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler ReleaseStart;
        public DataSet getRoyaltyBatchNos()
        {
            throw new NotImplementedException("Royalty");
        }

        public void getRoyaltyLinkIDs(object selectedBatchNo, object @value)
        {
            throw new NotImplementedException("Royalty");
        }

        public DataSet getRoyaltyPaidAccounts(object @value, object selectedBatchNo)
        {
            throw new NotImplementedException("Royalty");
        }

        public object getStockTitle(object _code)
        {
            throw new NotImplementedException("Royalty");
        }
    }
}
