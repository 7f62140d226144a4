using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The CRM's contacts, their companies (miscellaneous codes of type ContactCmp), phones, e-mails and addresses, the
    /// kinds of contacts and notes, and the CRM preferences (CRM_Prefers). Rows belong to the company
    /// DatabaseHandlers.CompanyCode.
    /// </summary>
    public partial class CRM_Handler
    {
        #region Data access

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        /// <summary>The rows of the SQL as a data set (values bound to @p0, @p1, ...).</summary>
        private static DataSet Rows(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows(sql, values));
            return ds;
        }

        private static string Text(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }

        /// <summary>The first column of the first row as text ("" when there is none).</summary>
        private static string TextValue(string sql, params object[] values)
        {
            return Text(SharedRoutines.MainValue(sql, values));
        }

        private static bool Any(string sql, params object[] values)
        {
            return SharedRoutines.MainRows(sql, values).Rows.Count > 0;
        }

        /// <summary>Runs the SQL; false (and the error logged) when it fails.</summary>
        private static bool Execute(string sql, params object[] values)
        {
            try
            {
                SharedRoutines.MainExecute(sql, values);
                return true;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>The ids of a list the screens pass as an array, a list or one text.</summary>
        private static string[] Ids(object ids)
        {
            if (ids == null) return new string[0];
            if (ids is string) return new[] { (string)ids };
            if (ids is System.Collections.IEnumerable) return ((System.Collections.IEnumerable)ids).Cast<object>().Select(Text).Where(s => s != "").ToArray();
            return new[] { Text(ids) };
        }

        #endregion

        #region Companies

        /// <summary>Whether the CRM company (a ContactCmp code) exists.</summary>
        public bool CompanyExists(string companyCode)
        {
            return SharedRoutines.MiscCodeExists(companyCode, MiscCodeTypes.ContactCmp);
        }

        /// <summary>Adds the CRM company (a ContactCmp code) with its name.</summary>
        public bool AddCompanyName(string companyCode, object companyName)
        {
            return SharedRoutines.InsertMiscCode(MiscCodeTypes.ContactCmp, companyCode, Text(companyName));
        }

        #endregion

        #region Contacts

        public bool ContactExists(string contactid)
        {
            return Any("SELECT 1 FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND [ContactID] = @p1", Company, contactid ?? "");
        }

        /// <summary>The contact's row (every column).</summary>
        public DataSet getContactRecord(object record_ID)
        {
            return Rows("SELECT * FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND [ContactID] = @p1", Company, Text(record_ID));
        }

        /// <summary>When the contact was last saved (ZeroDate when it never was).</summary>
        public DateTime getContactUpdateDate(string _contactID)
        {
            object d = SharedRoutines.MainValue("SELECT [UpdatedDate] FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND [ContactID] = @p1", Company, _contactID ?? "");
            return d is DateTime ? (DateTime)d : SharedRoutines.ZeroDate;
        }

        /// <summary>The contact's full name.</summary>
        public string getContactName(string parentCode)
        {
            return TextValue("SELECT [FullName] FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND [ContactID] = @p1", Company, parentCode ?? "");
        }

        /// <summary>The contact's primary e-mail address.</summary>
        public string getContactEmailAddress(object s)
        {
            return TextValue("SELECT [EmailAddress] FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND [ContactID] = @p1", Company, Text(s));
        }

        /// <summary>The account (customer code) the contact is linked to.</summary>
        public string getContactAccount(object record_ID)
        {
            return TextValue("SELECT [AccountCode] FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND [ContactID] = @p1", Company, Text(record_ID));
        }

        /// <summary>A field of a contact (prospects) or of another CRM record, "" when there is none.</summary>
        public string getObjectFieldValue(string contactID, object prospects, string @value)
        {
            string[] source = RecordSource(prospects);
            if (source == null || !DATABASE.FieldExists(source[0], @value)) return "";
            return TextValue(string.Format("SELECT [{0}] FROM [{1}] WHERE [CompanyRecNo] = @p0 AND [{2}] = @p1", @value, source[0], source[1]), Company, contactID ?? "");
        }

        /// <summary>The contacts (id, full name) of a CRM company, or of every company when none is given.</summary>
        public DataSet getContactNames(string companyCode)
        {
            return getContactNames(CRM_ContactTypes.NULL, companyCode);
        }

        /// <summary>
        /// The contacts (id, full name) of a kind and of a CRM company; any kind for NULL or Contact, any company when none
        /// is given.
        /// </summary>
        public DataSet getContactNames(CRM_ContactTypes user, string companyCode = default)
        {
            bool anyType = user == CRM_ContactTypes.NULL || user == CRM_ContactTypes.Contact;
            return Rows("SELECT [ContactID], [FullName] FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND (@p1 = '' OR [Company] = @p1) " +
                "AND (@p2 OR [ContactType] = @p3) AND NOT IFNULL([Inactive], 0) ORDER BY [FullName]", Company, companyCode ?? "", anyType, (int)user);
        }

        /// <summary>The e-mail addresses and full names of the company's active contacts that have an address, for picking recipients.</summary>
        public DataSet getContactEmails()
        {
            return Rows("SELECT [EmailAddress], [FullName] FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND IFNULL([EmailAddress], '') <> '' " +
                "AND NOT IFNULL([Inactive], 0) ORDER BY [FullName]", Company);
        }

        /// <summary>The kinds of contacts (number, name).</summary>
        public DataSet getContactTypes()
        {
            return EnumRows(typeof(CRM_ContactTypes), (int)CRM_ContactTypes.NULL);
        }

        /// <summary>The kinds of records a note is about (number, name): a note keeps the number as its ParentType.</summary>
        public DataSet getNoteTypes()
        {
            return EnumRows(typeof(CRM_Object_DropdownTypes), -1);
        }

        /// <summary>One row (number, name) a value of the enumeration, under its first name, leaving out the one given.</summary>
        private static DataSet EnumRows(Type enumeration, int skip)
        {
            DataTable t = new DataTable("Rows");
            t.Columns.Add("Code");
            t.Columns.Add("Title");
            foreach (int v in Enum.GetValues(enumeration).Cast<object>().Select(Convert.ToInt32).Distinct().OrderBy(v => v))
            {
                if (v == skip) continue;
                string name = Enum.GetNames(enumeration).First(n => Convert.ToInt32(Enum.Parse(enumeration, n)) == v);
                t.Rows.Add(v.ToString(), name.Replace("_", " "));
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        public DataSet getPhoneNumbers(string _contactID)
        {
            return ValueList("CRM_Contact_Phones", _contactID);
        }

        public DataSet getEmails(string _contactID)
        {
            return ValueList("CRM_Contact_Emails", _contactID);
        }

        public DataSet getAddresses(string _contactID)
        {
            return ValueList("CRM_Contact_Addresses", _contactID);
        }

        /// <summary>A contact's phones, e-mails or addresses: its kind (Type) and value.</summary>
        private static DataSet ValueList(string table, string contactID)
        {
            return Rows("SELECT [Type], [Value] FROM [" + table + "] WHERE [CompanyRecNo] = @p0 AND [ContactID] = @p1", Company, contactID ?? "");
        }

        /// <summary>Stores the contact's photo (a PNG of the image) in ContactPhoto.</summary>
        public void UpdateContactPhoto(string _id, object photoImage)
        {
            System.Drawing.Image image = photoImage as System.Drawing.Image;
            byte[] bytes = null;
            if (image != null)
            {
                using (var stream = new System.IO.MemoryStream())
                {
                    image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    bytes = stream.ToArray();
                }
            }
            Execute("UPDATE [CRM_Contacts] SET [ContactPhoto] = @p2 WHERE [CompanyRecNo] = @p0 AND [ContactID] = @p1", Company, _id ?? "", bytes);
        }

        #endregion

        #region Preferences

        /// <summary>A CRM preference of the company (CRM_Prefers), null when none is kept.</summary>
        private static object Preference(string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [CRM_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company);
        }

        /// <summary>Whether a contact must be linked to an account before it is saved.</summary>
        public bool EnforceAccount
        {
            get { return SharedRoutines.ToBoolean(Preference("EnforceAccount")); }
        }

        /// <summary>The report the calendar's active projects open (under the sales documents' folder).</summary>
        public string ActiveProjectsReport
        {
            get { return Text(Preference("ActiveProjectsReport")); }
        }

        /// <summary>How many minutes apart the CRM synchronises its contacts with Outlook.</summary>
        public int Sync_Interval
        {
            get { return SharedRoutines.ToInteger(Preference("Sync_Interval")); }
        }

        public string Sync_Classifications
        {
            get { return Text(Preference("Sync_Classifications")); }
        }

        public string Sync_EmailMap
        {
            get { return Text(Preference("Sync_EmailMap")); }
        }

        public string Sync_MailMap
        {
            get { return Text(Preference("Sync_MailMap")); }
        }

        public string Sync_PhoneMap
        {
            get { return Text(Preference("Sync_PhoneMap")); }
        }

        /// <summary>What new support cases' references start with (CRM_Prefers.CaseRefPrefix).</summary>
        public string CaseReferencePrefix
        {
            get { return Text(Preference("CaseRefPrefix")); }
            set
            {
                if (!Any("SELECT 1 FROM [CRM_Prefers] WHERE [CompanyRecNo] = @p0", Company))
                {
                    Execute("INSERT INTO [CRM_Prefers] ([CompanyRecNo], [CaseRefPrefix]) VALUES (@p0, @p1)", Company, value ?? "");
                }
                else
                {
                    Execute("UPDATE [CRM_Prefers] SET [CaseRefPrefix] = @p1 WHERE [CompanyRecNo] = @p0", Company, value ?? "");
                }
            }
        }

        #endregion

        #region Other modules

        /// <summary>The sales ledger the CRM reads accounts from.</summary>
        public Ledger ACCOUNT
        {
            get { return _account ?? (_account = new Ledger(true)); }
        }

        private Ledger _account;

        /// <summary>The program's stored settings (the B2B code the account finder is limited to).</summary>
        public AppSettings AppSettings
        {
            get { return _appSettings ?? (_appSettings = new AppSettings()); }
        }

        private AppSettings _appSettings;

        /// <summary>The titles (code, title) of a product line (Stock_Rec.CRM_Product), or every title when none is given.</summary>
        public DataTable GetStockCodes(object cboPriority)
        {
            return SharedRoutines.MainRows("SELECT [Code], [BKTitle] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND (@p1 = '' OR [CRM_Product] = @p1) ORDER BY [Code]",
                Company, Text(cboPriority));
        }

        #endregion
    }
}
