using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Reviews routines the screens call.</summary>
    public class Reviews
    {
        public Reviews()
        {
        }

        public static event EventHandler<ProgressEvent> ReleaseInProgress;
        public bool AccountExists(string moderator)
        {
            throw new NotImplementedException("JournalReview");
        }

        public void BuildDocuments(object v)
        {
            throw new NotImplementedException("JournalReview");
        }

        public event EventHandler<Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler ReleaseStart;
        public string SalesAccount { get { throw new NotImplementedException("JournalReview"); } }

        public bool UpdateReviewHistory(string @value, object txtComment, object cHAR_TYPE, object selectedDocumentNos)
        {
            throw new NotImplementedException("JournalReview");
        }

        public bool UpdateReviewQuantity(string row, object row2)
        {
            throw new NotImplementedException("JournalReview");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool DeleteReviewHistory(string[] docs)
        {
            throw new NotImplementedException("JournalReview");
        }

        public StockLedger STOCK { get; } = new StockLedger();

        public DataSet getHistoryDataSet(string filter)
        {
            throw new NotImplementedException("JournalReview");
        }

        public object getReviewers(object accountCriteria, object interestCriteria)
        {
            throw new NotImplementedException("JournalReview");
        }
    }
}
