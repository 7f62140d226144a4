using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The book review: journal reviewer accounts (Dealers.IsJnRvwPerson, the copies each gets in Revw_Qty) and the review
    /// copies sent to them (Review_Head: a document a reviewer and title, with its quantity, date, location, campaign,
    /// whether the review came back, comments and the letter sent with it). The company's reviews account (Other
    /// Preferences, OtherPrefers.Revw_Acct) must be an account.
    /// </summary>
    public class Reviews
    {
        public Reviews()
        {
        }

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        /// <summary>Progress of a build (Label is its session).</summary>
        public static event EventHandler<ProgressEvent> ReleaseInProgress;

        /// <summary>Something the user should know about the build (its Text).</summary>
        public event EventHandler<Tupple> ReleaseAlert;

        public event EventHandler ReleaseEnd;

        public event EventHandler ReleaseStart;

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public StockLedger STOCK { get; } = new StockLedger();

        /// <summary>The company's reviews account (Other Preferences).</summary>
        public string SalesAccount
        {
            get { return Convert.ToString(SharedRoutines.OtherSetting("Revw_Acct")) ?? ""; }
        }

        public bool AccountExists(string moderator)
        {
            return SharedRoutines.MainRows("SELECT 1 FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, moderator ?? "").Rows.Count > 0;
        }

        /// <summary>
        /// The reviewers (journal reviewer accounts meeting the account criteria and, when given, with interests meeting the
        /// interest criteria): copies, code, company, e-mail, town and country.
        /// </summary>
        public object getReviewers(object accountCriteria, object interestCriteria)
        {
            string accounts = Convert.ToString(accountCriteria) ?? "", interests = Convert.ToString(interestCriteria) ?? "";
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT IFNULL([Revw_Qty], 0) AS [Copies], [Code], [Company], [Email], [Town], [Country] FROM [Dealers] " +
                "WHERE [CompanyRecNo] = @p0 AND [IsJnRvwPerson] <> 0" + (accounts.Trim() == "" ? "" : " AND (" + accounts + ")") +
                (interests.Trim() == "" ? "" : " AND [Code] IN (SELECT [Account] FROM [Dealer_Interests] WHERE [CompanyRecNo] = @p0 AND (" + interests + "))") + " ORDER BY [Code]", Company));
            return ds;
        }

        /// <summary>Keeps how many copies the reviewer gets.</summary>
        public bool UpdateReviewQuantity(string accountCode, object copies)
        {
            return SharedRoutines.MainExecute("UPDATE [Dealers] SET [Revw_Qty] = @p2 WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, accountCode ?? "", SharedRoutines.ToInteger(copies)) > 0;
        }

        /// <summary>
        /// The review documents within the filter (SQL on Review_Head): document, received, comments, letter, reviewer,
        /// company, title code and title, copies, date, location and campaign.
        /// </summary>
        public DataSet getHistoryDataSet(string filter)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT r.[RecNo] AS [DocNo], r.[Recvd] <> 0 AS [Received], IFNULL(r.[Comments], '') AS [Comments], r.[ResponseFile], r.[JournCode] AS [Reviewer], " +
                "IFNULL(d.[Company], '') AS [Company], r.[StockCode], IFNULL(s.[BKTitle], '') AS [Title], r.[Qty], r.[Revw_Date] AS [DocDate], r.[Location], r.[CampaignCode] FROM [Review_Head] r " +
                "LEFT JOIN [Dealers] d ON d.[CompanyRecNo] = r.[CompanyRecNo] AND d.[Code] = r.[JournCode] " +
                "LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = r.[CompanyRecNo] AND s.[Code] = r.[StockCode] " +
                "WHERE r.[CompanyRecNo] = @p0" + (string.IsNullOrWhiteSpace(filter) ? "" : " AND (" + filter + ")") + " ORDER BY r.[RecNo] DESC", Company));
            return ds;
        }

        /// <summary>Writes a field (Recvd, Comments...) of the review documents.</summary>
        public bool UpdateReviewHistory(string @value, object txtComment, object fieldType, object selectedDocumentNos)
        {
            if (!DATABASE.FieldExists("Review_Head", @value)) return false;
            foreach (string doc in (selectedDocumentNos as IEnumerable<string>) ?? new string[0])
            {
                SharedRoutines.MainExecute(string.Format("UPDATE [Review_Head] SET [{0}] = @p2 WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", @value), Company, SharedRoutines.ToInteger(doc),
                    (FieldType)Convert.ToInt32(fieldType) == FieldType.Boolean ? (object)SharedRoutines.ToBoolean(txtComment) : Convert.ToString(txtComment));
            }
            return true;
        }

        public bool DeleteReviewHistory(string[] docs)
        {
            foreach (string doc in docs ?? new string[0])
            {
                SharedRoutines.MainExecute("DELETE FROM [Review_Head] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", Company, SharedRoutines.ToInteger(doc));
            }
            return true;
        }

        /// <summary>
        /// Builds the review documents of a run: one a reviewer with copies to get and a title meeting the stock criteria
        /// (leaving out those the reviewer already had, when asked), with the letter merged for the reviewer from the merge
        /// file when asked; the reviewers are marked as mailed for the campaign.
        /// </summary>
        public void BuildDocuments(object v)
        {
            ReviewsParameter p = (ReviewsParameter)v;
            ReleaseStart?.Invoke(this, EventArgs.Empty);
            try
            {
                DataTable reviewers = ((DataSet)getReviewers(p.AccountCriteria, p.InterestCriteria)).Tables[0];
                DataTable titles = SharedRoutines.MainRows("SELECT [Code], [BKTitle] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND (" + p.StockCriteria + ") ORDER BY [Code]", Company);
                var reviewing = reviewers.Rows.Cast<DataRow>().Where(r => SharedRoutines.ToInteger(r["Copies"]) > 0).ToList();
                if (reviewing.Count == 0 || titles.Rows.Count == 0)
                {
                    ReleaseAlert?.Invoke(this, new Tupple("", reviewing.Count == 0 ? "No reviewer with copies to get meets the criteria." : "No title meets the stock criteria."));
                    return;
                }
                int done = 0;
                foreach (DataRow reviewer in reviewing)
                {
                    string code = Convert.ToString(reviewer["Code"]);
                    string letter = p.DoMailMerge && File.Exists(p.MergeFile) ? MergeLetter(p, reviewer, titles) : "";
                    foreach (DataRow title in titles.Rows)
                    {
                        if (p.IgnorePreMailed && SharedRoutines.MainRows("SELECT 1 FROM [Review_Head] WHERE [CompanyRecNo] = @p0 AND [JournCode] = @p1 AND [StockCode] = @p2",
                            Company, code, title["Code"]).Rows.Count > 0) continue;
                        SharedRoutines.MainExecute("INSERT INTO [Review_Head] ([CompanyRecNo], [JournCode], [StockCode], [Qty], [Revw_Date], [Location], [CampaignCode], [Recvd], [Comments], " +
                            "[ResponseFile], [SessionID]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 0, '', @p7, @p8)", Company, code, title["Code"], SharedRoutines.ToInteger(reviewer["Copies"]),
                            p.DocumentDate > SharedRoutines.ZeroDate ? p.DocumentDate : DateTime.Today, p.StockLocation, p.CampaignCode, letter, p.SessionID);
                    }
                    if (p.CampaignCode != "" && SharedRoutines.MainRows("SELECT 1 FROM [Marketing] WHERE [CompanyRecNo] = @p0 AND [Account] = @p1 AND [Campaign] = @p2", Company, code, p.CampaignCode).Rows.Count == 0)
                        SharedRoutines.MainExecute("INSERT INTO [Marketing] ([CompanyRecNo], [Account], [Campaign]) VALUES (@p0, @p1, @p2)", Company, code, p.CampaignCode);
                    ReleaseInProgress?.Invoke(this, new ProgressEvent(++done, reviewing.Count, p.SessionID));
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                ReleaseAlert?.Invoke(this, new Tupple("", ex.Message));
            }
            finally
            {
                ReleaseEnd?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The reviewer's letter merged from the merge file (its fields the reviewer's account and the titles), written beside the other merged letters.</summary>
        private static string MergeLetter(ReviewsParameter p, DataRow reviewer, DataTable titles)
        {
            DataTable account = SharedRoutines.MainRows("SELECT * FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, reviewer["Code"]);
            var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (account.Rows.Count > 0)
                foreach (DataColumn c in account.Columns) fields[c.ColumnName] = Convert.ToString(account.Rows[0][c]);
            fields["Titles"] = string.Join(Environment.NewLine, titles.Rows.Cast<DataRow>().Select(t => t["Code"] + " " + t["BKTitle"]));
            fields["Copies"] = Convert.ToString(reviewer["Copies"]);
            string file = Path.Combine(SharedRoutines.MailMergePath, string.Format("Review_{0}_{1}{2}", reviewer["Code"], p.SessionID.Substring(0, 8), Path.GetExtension(p.MergeFile)));
            File.WriteAllText(file, MailMerge.MergeText(File.ReadAllText(p.MergeFile), fields));
            return file;
        }
    }
}
