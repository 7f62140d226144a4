namespace Utilities
{
    /// <summary>The digital asset preferences: the FTP site assets are sent to (the company's DAM_Prefers row).</summary>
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
    }
}
