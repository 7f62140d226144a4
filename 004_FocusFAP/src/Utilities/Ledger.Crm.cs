using System;
using System.Data;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the CRM, marketing and questionnaire screens read of the ledger's accounts: names, the titles an account bought,
    /// the ledger's current year, the default address fields, questionnaires and the institutions' addresses.
    /// </summary>
    public partial class Ledger
    {
        public string getDealerFirstName(object acctCode)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [OtherNames] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1",
                DatabaseHandlers.CompanyCode, Convert.ToString(acctCode))) ?? "";
        }

        public string getDealerSurName(object acctCode)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [SurName] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1",
                DatabaseHandlers.CompanyCode, Convert.ToString(acctCode))) ?? "";
        }

        /// <summary>The questionnaire of the reference (every column).</summary>
        public DataSet getQuestionnaire(double refNo)
        {
            return SharedRoutines.CompanyRows("SELECT * FROM [Questionnaire] WHERE [CompanyRecNo] = @p0 AND [Quest_Ref] = @p1", refNo);
        }

        /// <summary>The address of the institution (its University record).</summary>
        public string getUniversityAddress(object txtInstitution)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [Address] FROM [University] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1",
                DatabaseHandlers.CompanyCode, SharedRoutines.ToInteger(txtInstitution))) ?? "";
        }
    }
}
