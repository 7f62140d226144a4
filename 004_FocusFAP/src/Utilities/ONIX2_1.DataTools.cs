using System;
using System.Data;
using System.Linq;
using Commons;
using Database;

namespace Utilities
{
    /// <summary>What the data utilities ask of the ONIX tables.</summary>
    public partial class ONIX2_1
    {
        /// <summary>The ONIX notification types (code list 1 of the company's ONIX codes): Code, Title.</summary>
        public DataSet getNotificationTypes()
        {
            return SharedRoutines.MainSet("SELECT [Code], [Title] FROM [ONIX_CODES] WHERE [CompanyRecNo] = @p0 AND TRIM(LEADING '0' FROM [ListNo]) = '1' " +
                "ORDER BY [SeqNo], [Code]", DatabaseHandlers.CompanyCode);
        }
    
        /// <summary>Imports the ONIX code lists of a file (as downloaded from the code lists' publisher) into the company's ONIX codes.</summary>
        public void ImportOnixCodes(object txtCodes)
        {
            int codes = ImportCodeLists(Convert.ToString(txtCodes) ?? "");
            ReleaseInProgress?.Invoke(this, new EventClasses.ProgressEvent(codes, codes));
        }

        /// <summary>
        /// Imports the ONIX code lists of a file (list number, code, description a line, a heading line skipped) into the
        /// company's ONIX codes, replacing the lists the file holds; the number of codes imported.
        /// </summary>
        internal static int ImportCodeLists(string file)
        {
            var codes = SharedRoutines.FileLines(file).Select(SharedRoutines.CsvFields).Where(f => f.Length >= 3 && f[0].Length > 0 && f[0].All(char.IsDigit) && f[1].Length > 0).ToList();
            if (codes.Count == 0)
            {
                throw new InvalidOperationException(string.Format("The file '{0}' holds no ONIX codes (list number, code, description).", file));
            }
            foreach (string list in codes.Select(f => f[0]).Distinct())
            {
                SharedRoutines.MainExecute("DELETE FROM [ONIX_CODES] WHERE [CompanyRecNo] = @p0 AND TRIM(LEADING '0' FROM [ListNo]) = TRIM(LEADING '0' FROM @p1)", DatabaseHandlers.CompanyCode, list);
            }
            int seq = 0;
            foreach (string[] f in codes)
            {
                seq++;
                SharedRoutines.MainExecute("INSERT INTO [ONIX_CODES] ([CompanyRecNo], [ListNo], [Code], [Title], [SeqNo]) VALUES (@p0, @p1, @p2, @p3, @p4)", DatabaseHandlers.CompanyCode, f[0], f[1], f[2], seq);
            }
            return codes.Count;
        }

        /// <summary>Sets the ONIX notification type of the products (their ONIX_PR1 records) that meet the stock filter; true when done.</summary>
        public bool SetNotificationType(object cboReset, object txtReset)
        {
            try
            {
                ResetNotifications(Convert.ToString(cboReset), Convert.ToString(txtReset));
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
                return false;
            }
        }

        /// <summary>
        /// The scheduled update of the ONIX tables: the titles new to ONIX get their ONIX records; unless only those, the records
        /// of the titles the criteria choose (SQL on Stock_Rec and ONIX_PR1, all when none) take again the notification type their
        /// publication date tells. The number of records added or changed.
        /// </summary>
        public int UpdateOnixTables(bool newToOnixOnly, string criteria)
        {
            int added = EnsureRecordReferences();
            if (newToOnixOnly) { return added; }
            return added + SharedRoutines.MainExecute("UPDATE [ONIX_PR1] JOIN [Stock_Rec] ON Stock_Rec.[Code] = ONIX_PR1.[StockCode] AND Stock_Rec.[CompanyRecNo] = ONIX_PR1.[CompanyRecNo] " +
                "SET ONIX_PR1.[Notification] = CASE WHEN Stock_Rec.[Pub_Date] > NOW() THEN '02' ELSE '03' END WHERE ONIX_PR1.[CompanyRecNo] = @p0" +
                (string.IsNullOrWhiteSpace(criteria) ? "" : " AND (" + criteria + ")"), DatabaseHandlers.CompanyCode);
        }

        /// <summary>
        /// Sets the notification type (a code of ONIX code list 1) of the ONIX records (ONIX_PR1) of the company's products
        /// that meet the filter (on Stock_Rec, all when empty); the number changed.
        /// </summary>
        internal static int ResetNotifications(string notification, string stockFilter)
        {
            if (string.IsNullOrWhiteSpace(notification))
            {
                throw new InvalidOperationException("Please choose the notification type to set.");
            }
            return SharedRoutines.MainExecute("UPDATE [ONIX_PR1] SET [Notification] = @p1 WHERE [StockCode] IN (SELECT [Code] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0" +
                (string.IsNullOrWhiteSpace(stockFilter) ? "" : " AND (" + stockFilter + ")") + ")", DatabaseHandlers.CompanyCode, notification.Trim());
        }
    }
}
