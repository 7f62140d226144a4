/*
 * Edits digital-asset preferences: FTP login settings on one wizard tab and keyword and rating
 * lists on the other. On Load, LoadRecord clears both list editors and copies FTP values from the
 * shared controller into the login control. FillUpdateHandler does not run anything; it appends
 * queries to the caller's list, the preferences query first and then each list editor's insert
 * handlers.
 */
using System.Collections.Generic;

using Database;
using Utilities;

using FocusFAPInterfaces;
using Infragistics.Win.Misc;
using Library;
namespace NortaLor
{
    public partial class Prefer_Others_DAM : System.Windows.Forms.UserControl
    {
        public Prefer_Others_DAM()
        {
            InitializeComponent();
           
        }
        #region Member Variables
        /// <summary>
        /// Shared by LoadRecord, which reads FTP values from it, and FillDAM_Preferences, which
        /// checks for an existing row through its DATABASE.
        /// </summary>
        DAM_Controller dam = new DAM_Controller();
       
        #endregion
       
        #region Methods
        internal void FillUpdateHandler(List<QueryHandler> qhs)
        {
            FillDAM_Preferences(qhs);
            digitalAssetSingles1.FillInsertHandlers(qhs);       // Keywords
            digitalAssetSingles2.FillInsertHandlers(qhs);       // Ratings
        }

        void FillDAM_Preferences(List<QueryHandler> qhs)
        {
            QueryHandler qh;
            // Updates the current company's row if one exists, otherwise inserts one carrying the
            // company code, so repeated saves update that row.
            if (dam.DATABASE.Exists("DAM_Prefers", "CompanyRecNo", DatabaseHandlers.CompanyCode, ""))
            {
                qh = new QueryHandler("DAM_Prefers", QueryType.Update);
                qh.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Numeric);
            }
            else
            {
                qh = new QueryHandler("DAM_Prefers", QueryType.Insert);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Numeric);
            }
            // Both branches then write the same four FTP columns from the login control.
            qh.AddParameter("FTP_URL", this.ftpLogin1.ftpAddress, FieldType.Character);
            qh.AddParameter("FTP_Folder", this.ftpLogin1.ftpFolder, FieldType.Character);
            qh.AddParameter("FTP_User", this.ftpLogin1.ftpUserName, FieldType.Character);
            qh.AddParameter("FTP_Pwd", this.ftpLogin1.ftpPassword, FieldType.Character);

            qhs.Add(qh);
        }
      
        internal void LoadRecord()
        {
            digitalAssetSingles1.Reset();
            digitalAssetSingles2.Reset();

            this.ftpLogin1.ftpAddress = dam.FTP_Address; 
            this.ftpLogin1.ftpFolder = dam.FTP_Folder; 
            this.ftpLogin1.ftpPassword = dam.FTP_Password; 
            this.ftpLogin1.ftpUserName = dam.FTP_User; 
        }

       
        private void Prefer_Others_DAM_Load(object sender, System.EventArgs e)
        {
            LoadRecord();
        }

        #endregion
    }
}
