using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using Database;
using FocusFAPInterfaces;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Utilities
{
    /// <summary>
    /// The CRM contacts' sync with Outlook's contacts (OutlookInterop). An Outlook contact is linked to the CRM contact whose
    /// id its CustomerID holds; the newer copy (Outlook's LastModificationTime, the contact's UpdatedDate) is copied onto the
    /// other, and both then keep the same time. Phones, e-mails and postal addresses go through the maps of the CRM
    /// preferences (Sync_PhoneMap, Sync_EmailMap, Sync_MailMap: an Outlook field to a CRM type); the contacts that sync are
    /// those of the classification kept there (Sync_Classifications: the kind of contact and the classification values,
    /// blank ones matching any).
    /// </summary>
    public partial class CRM_Handler
    {
        #region Outlook contacts

        /// <summary>The classification columns of a contact that Sync_Classifications names.</summary>
        private static readonly string[] ClassificationColumns = { "AccountExecutive", "ContactSubType", "Status", "Rating", "Source", "Industry",
            "NumOfEmployees", "RevenueEstimate", "ReferredBy", "LegalStatus", "Position", "Location", "Department", "Supervisor", "ContactOwner",
            "WaveActivity", "DecisionTimeframe", "WorkflowStage", "Groups" };

        /// <summary>A contact's phones, e-mails or addresses: their table, the preference mapping them, the primary's code and value columns.</summary>
        private static readonly string[][] SyncedLists =
        {
            new[] { "CRM_Contact_Phones", "Sync_PhoneMap", "PryPhoneCode", "PhoneNumber" },
            new[] { "CRM_Contact_Emails", "Sync_EmailMap", "PryEmailCode", "EmailAddress" },
            new[] { "CRM_Contact_Addresses", "Sync_MailMap", "PryAddressCode", "MailingAddress" }
        };

        /// <summary>The Outlook contact's entry id.</summary>
        public static string getOutlookContactID(object contactItem)
        {
            Outlook.ContactItem item = contactItem as Outlook.ContactItem;
            return item == null ? "" : item.EntryID;
        }

        /// <summary>
        /// Copies the Outlook contact into the CRM: a new contact (of the sync classification) when it is linked to none, else
        /// the linked contact when Outlook's copy is the newer. Gives the CRM contact's id; null when the CRM's copy is as new
        /// (it is exported instead).
        /// </summary>
        public Guid? ImportOutlookContact(object contactItem, object photoFileName)
        {
            Outlook.ContactItem item = contactItem as Outlook.ContactItem;
            if (item == null) return null;
            string id = item.CustomerID;
            bool linked = id != "" && ContactExists(id);
            DateTime changed = item.LastModificationTime;
            if (linked && changed <= getContactUpdateDate(id)) return null;
            if (!linked) id = Guid.NewGuid().ToString();

            var queries = new List<QueryHandler>();
            QueryHandler q;
            if (linked)
            {
                q = SharedRoutines.CompanyRows(new QueryHandler("CRM_Contacts", QueryType.Update), "ContactID", id);
            }
            else
            {
                q = new QueryHandler("CRM_Contacts", QueryType.Insert);
                q.AddParameter("CompanyRecNo", Company, FieldType.Integer);
                q.AddParameter("ContactID", id, FieldType.Text);
                q.AddParameter("CreatedBy", DatabaseHandlers.USERID, FieldType.Text);
                q.AddParameter("CreatedDate", changed, FieldType.Date);
                XmlElement classification = SyncClassification();
                q.AddParameter("ContactType", classification == null ? (int)CRM_ContactTypes.Contact : SharedRoutines.ToInteger(classification.GetAttribute("contacttype")), FieldType.Integer);
                foreach (string column in ClassificationColumns)
                    q.AddParameter(column, classification == null ? "" : classification.GetAttribute(column), FieldType.Text);
            }
            q.AddParameter("UpdatedBy", DatabaseHandlers.USERID, FieldType.Text);
            q.AddParameter("UpdatedDate", changed, FieldType.Date);
            q.AddParameter("Title", item.Title, FieldType.Text);
            q.AddParameter("FirstName", item.FirstName, FieldType.Text);
            q.AddParameter("MiddleName", item.MiddleName, FieldType.Text);
            q.AddParameter("LastName", item.LastName, FieldType.Text);
            q.AddParameter("Suffix", item.Suffix, FieldType.Text);
            q.AddParameter("FullName", item.FullName, FieldType.Text);
            q.AddParameter("FileAs", item.FileAs != "" ? item.FileAs : item.FullName, FieldType.Text);
            q.AddParameter("CompanyName", item.CompanyName, FieldType.Text);
            q.AddParameter("JobTitle", item.JobTitle, FieldType.Text);
            q.AddParameter("Website", item.WebPage, FieldType.Text);
            q.AddParameter("Birthday", OutlookDate(item.Birthday), FieldType.Date);
            q.AddParameter("Anniversary", OutlookDate(item.Anniversary), FieldType.Date);
            queries.Add(q);

            // Each mapped CRM type takes the Outlook field's value (none when it is empty); the primary of each kind stays,
            // unless it has no value any more, when the first mapped type with a value becomes it.
            DataRow contact = linked ? getContactRecord(id).Tables[0].Rows[0] : null;
            foreach (string[] list in SyncedLists)
            {
                Dictionary<string, string> values = linked ? ValueList(list[0], id).Tables[0].Rows.Cast<DataRow>().GroupBy(r => Text(r["Type"]))
                    .ToDictionary(g => g.Key, g => Text(g.First()["Value"])) : new Dictionary<string, string>();
                string primary = contact == null ? "" : Text(contact[list[2]]);
                foreach (KeyValuePair<string, string> map in SyncMap(list[1]))
                {
                    string value = Text(item.ItemProperties[OutlookField(list[0], map.Key)].Value).Trim();
                    queries.Add(SharedRoutines.CompanyRows(new QueryHandler(list[0], QueryType.Delete), "ContactID", id, "Type", map.Value));
                    values.Remove(map.Value);
                    if (value == "") continue;
                    q = new QueryHandler(list[0], QueryType.Insert);
                    q.AddParameter("CompanyRecNo", Company, FieldType.Integer);
                    q.AddParameter("ContactID", id, FieldType.Text);
                    q.AddParameter("Type", map.Value, FieldType.Text);
                    q.AddParameter("Value", value, FieldType.Text);
                    queries.Add(q);
                    values[map.Value] = value;
                    if (!values.ContainsKey(primary)) primary = map.Value;
                }
                if (!values.ContainsKey(primary)) primary = "";
                q = SharedRoutines.CompanyRows(new QueryHandler("CRM_Contacts", QueryType.Update), "ContactID", id);
                q.AddParameter(list[2], primary, FieldType.Text);
                q.AddParameter(list[3], primary == "" ? "" : values[primary], FieldType.Text);
                queries.Add(q);
            }
            if (!DATABASE.ExecuteTransaction(queries)) return null;

            string photo = Text(photoFileName);
            if (photo != "" && System.IO.File.Exists(photo))
            {
                using (System.Drawing.Image image = System.Drawing.Image.FromFile(photo))
                {
                    UpdateContactPhoto(id, image);
                }
            }
            if (!linked)
            {
                // The Outlook contact keeps the link; saving it changes its time, which the CRM contact then takes.
                item.CustomerID = id;
                item.Save();
                StampContact(id, item.LastModificationTime);
            }
            return new Guid(id);
        }

        /// <summary>Copies the CRM contact the Outlook contact is linked to onto it, when the CRM's copy is the newer.</summary>
        public void ExportToOutlookContact(object contactItem)
        {
            Outlook.ContactItem item = contactItem as Outlook.ContactItem;
            if (item == null || item.CustomerID == "") return;
            DataTable contact = getContactRecord(item.CustomerID).Tables[0];
            if (contact.Rows.Count == 0 || getContactUpdateDate(item.CustomerID) <= item.LastModificationTime) return;
            SaveOutlookContact(item, contact.Rows[0]);
        }

        /// <summary>
        /// Adds to Outlook (through the OutlookInterop given) the CRM contacts of the sync classification that none of the
        /// Outlook contacts seen (their entry ids) is linked to.
        /// </summary>
        public void AddToOutlookContacts(object mso, List<string> _syncContactIDs)
        {
            OutlookInterop outlook = mso as OutlookInterop;
            if (outlook == null) return;
            HashSet<string> linked = new HashSet<string>((_syncContactIDs ?? new List<string>()).Distinct().Select(outlook.GetContact)
                .OfType<Outlook.ContactItem>().Select(c => c.CustomerID));
            foreach (DataRow contact in SyncedContacts().Rows)
            {
                if (linked.Contains(Text(contact["ContactID"]))) continue;
                SaveOutlookContact((Outlook.ContactItem)outlook.NewContact(), contact);
            }
        }

        /// <summary>Writes the CRM contact's row (with its mapped phones, e-mails, addresses and photo) to the Outlook contact and saves it.</summary>
        private void SaveOutlookContact(Outlook.ContactItem item, DataRow contact)
        {
            string id = Text(contact["ContactID"]);
            item.CustomerID = id;
            item.Title = Text(contact["Title"]);
            item.FirstName = Text(contact["FirstName"]);
            item.MiddleName = Text(contact["MiddleName"]);
            item.LastName = Text(contact["LastName"]);
            item.Suffix = Text(contact["Suffix"]);
            item.FullName = Text(contact["FullName"]);
            item.FileAs = Text(contact["FileAs"]);
            item.CompanyName = Text(contact["CompanyName"]);
            item.JobTitle = Text(contact["JobTitle"]);
            item.WebPage = Text(contact["Website"]);
            if (contact["Birthday"] is DateTime) item.Birthday = (DateTime)contact["Birthday"];
            if (contact["Anniversary"] is DateTime) item.Anniversary = (DateTime)contact["Anniversary"];
            foreach (string[] list in SyncedLists)
            {
                DataTable values = ValueList(list[0], id).Tables[0];
                foreach (KeyValuePair<string, string> map in SyncMap(list[1]))
                {
                    DataRow value = values.Rows.Cast<DataRow>().FirstOrDefault(r => Text(r["Type"]) == map.Value);
                    item.ItemProperties[OutlookField(list[0], map.Key)].Value = value == null ? "" : Text(value["Value"]);
                }
            }
            string photo = null;
            if (contact.Table.Columns.Contains("ContactPhoto") && contact["ContactPhoto"] is byte[])
            {
                photo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "CRM contact " + id + ".jpg");
                using (var stream = new System.IO.MemoryStream((byte[])contact["ContactPhoto"]))
                using (System.Drawing.Image image = System.Drawing.Image.FromStream(stream))
                {
                    image.Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                item.AddPicture(photo);
            }
            item.Save();
            if (photo != null) System.IO.File.Delete(photo);
            StampContact(id, item.LastModificationTime);
        }

        /// <summary>Gives the contact the time its Outlook copy was saved, so neither is newer until one changes.</summary>
        private static void StampContact(string id, DateTime time)
        {
            Execute("UPDATE [CRM_Contacts] SET [UpdatedDate] = @p2 WHERE [CompanyRecNo] = @p0 AND [ContactID] = @p1", Company, id, time);
        }

        /// <summary>The active CRM contacts of the sync classification.</summary>
        private DataTable SyncedContacts()
        {
            XmlElement classification = SyncClassification();
            var values = new List<object> { Company };
            string sql = "SELECT * FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 AND NOT IFNULL([Inactive], 0)";
            if (classification != null)
            {
                int type = SharedRoutines.ToInteger(classification.GetAttribute("contacttype"));
                if (type != (int)CRM_ContactTypes.NULL)
                {
                    values.Add(type);
                    sql += " AND [ContactType] = @p" + (values.Count - 1);
                }
                foreach (string column in ClassificationColumns.Where(c => classification.GetAttribute(c) != ""))
                {
                    values.Add(classification.GetAttribute(column));
                    sql += string.Format(" AND [{0}] = @p{1}", column, values.Count - 1);
                }
            }
            return SharedRoutines.MainRows(sql + " ORDER BY [FullName]", values.ToArray());
        }

        /// <summary>The sync classification (Sync_Classifications), null when none is kept.</summary>
        private XmlElement SyncClassification()
        {
            string xml = Sync_Classifications;
            if (xml == "") return null;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        /// <summary>The map a preference keeps: each Outlook field (from) and the CRM type (to) it goes to.</summary>
        private List<KeyValuePair<string, string>> SyncMap(string preference)
        {
            string xml = Text(Preference(preference));
            var map = new List<KeyValuePair<string, string>>();
            if (xml == "") return map;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("ITEM"))
            {
                if (e.GetAttribute("from") != "" && e.GetAttribute("to") != "") map.Add(new KeyValuePair<string, string>(e.GetAttribute("from"), e.GetAttribute("to")));
            }
            return map;
        }

        /// <summary>The Outlook property a map's field name stands for (Business: BusinessTelephoneNumber, Email1: Email1Address...).</summary>
        private static string OutlookField(string table, string field)
        {
            if (table != "CRM_Contact_Phones") return field + "Address";
            switch (field)
            {
                case "BusinessFax":
                case "HomeFax":
                case "OtherFax":
                case "Pager":
                case "ISDN":
                case "Telex":
                    return field + "Number";
                default:
                    return field + "TelephoneNumber";
            }
        }

        /// <summary>An Outlook date; null for the one Outlook shows as none (4501-01-01).</summary>
        private static object OutlookDate(DateTime date)
        {
            return date.Year >= 4501 ? (object)null : date;
        }

        #endregion
    }
}
