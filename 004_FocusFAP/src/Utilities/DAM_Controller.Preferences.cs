namespace Utilities
{
    /// <summary>The digital asset preferences: the FTP site assets are sent to (the company's DAM_Prefers row), the keywords and ratings assets are given.</summary>
    public partial class DAM_Controller
    {
        private static string DamSetting(string field)
        {
            object v = SharedRoutines.MainValue("SELECT [" + field + "] FROM [DAM_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", Database.DatabaseHandlers.CompanyCode);
            return v == null || v == System.DBNull.Value ? "" : v.ToString();
        }

        public string FTP_Address { get { return DamSetting("FTP_URL"); } }

        public string FTP_Folder { get { return DamSetting("FTP_Folder"); } }

        public string FTP_Password { get { return DamSetting("FTP_Pwd"); } }

        public string FTP_User { get { return DamSetting("FTP_User"); } }

        private static System.Data.DataSet Items(string table)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Item_Name] FROM [" + table + "] WHERE [CompanyRecNo] = @p0 ORDER BY [Item_Name]", Database.DatabaseHandlers.CompanyCode));
            return ds;
        }

        /// <summary>The company's asset keywords (DAM_Keywords).</summary>
        public System.Data.DataSet getKeywords()
        {
            return Items("DAM_Keywords");
        }

        /// <summary>The company's asset ratings (DAM_Ratings).</summary>
        public System.Data.DataSet getRatings()
        {
            return Items("DAM_Ratings");
        }
    }
}
