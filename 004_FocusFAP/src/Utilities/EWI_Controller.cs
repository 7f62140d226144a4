using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using Commons;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The electronic web interface (EWI): the company's web shop exchanges XML files with it through an FTP site, as the
    /// EWI options (OtherPrefers E_...) set. Customers and orders come in (E_Imp_Cust_, E_Imp_Ord_ files in E_Folder);
    /// customers, stock (in the stock format's tags), order tracking and the permitted feeds (stock availability,
    /// contributors, associated titles, authors) go out (files made in E_Exp_Folder).
    /// </summary>
    public class EWI_Controller : Utilities.eCommerceController, Utilities.IeController
    {
        #region Fields

        private const string Customers = "Web Customers", Orders = "Web Orders", Stock = "Stock", Tracking = "Order Tracking";

        /// <summary>The feeds in the order of the options' list (E_Permitted_Feeds bit 0, 1, 2, 3), their option prefix and root tag.</summary>
        private static readonly string[][] Feeds =
        {
            new[] { "Stock Availability", "AV", "AVAILABILITY" },
            new[] { "Contributors", "CN", "CONTRIBUTORS" },
            new[] { "Associated Titles", "AT", "ASSOCIATIONS" },
            new[] { "Authors", "AU", "AUTHORS" }
        };

        private Uri _lastSite;

        #endregion

        public EWI_Controller() : base("EWI")
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        #region Options

        /// <summary>Whether the company has its Other Preferences row (where the EWI options are kept).</summary>
        public bool OptionsExist
        {
            get { return SharedRoutines.MainValue("SELECT 1 FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company) != null; }
        }

        /// <summary>The company's EWI options (its Other Preferences row).</summary>
        public DataSet getOptions()
        {
            return SharedRoutines.CompanyRows("SELECT * FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1");
        }

        /// <summary>The options' row (an empty one when none is kept).</summary>
        private DataRow Options()
        {
            DataTable t = getOptions().Tables[0];
            return t.Rows.Count > 0 ? t.Rows[0] : t.NewRow();
        }

        private static string Text(DataRow options, string field)
        {
            return options.Table.Columns.Contains(field) ? Convert.ToString(options[field]).Trim() : "";
        }

        /// <summary>Closes the connection to the FTP site the last test or transfer used; whether one was open.</summary>
        public object CloseConnection()
        {
            if (_lastSite == null) { return false; }
            bool closed = ServicePointManager.FindServicePoint(_lastSite).CloseConnectionGroup("");
            _lastSite = null;
            return closed;
        }

        /// <summary>The stock feed's format: the tag ("&lt;TAG&gt;"), the stock field and the closing tag, in their order.</summary>
        public object getStockXMLRecords()
        {
            return SharedRoutines.CompanyRows("SELECT CONCAT('<', [DataField], '>') AS [Tag], [XmlTag] AS [Field], CONCAT('</', [DataField], '>') AS [EndTag] FROM [EWI_StockFormat] " +
                "WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo]");
        }

        /// <summary>The fields a stock feed can hold: the stock record's and the blurbs'.</summary>
        public DataSet getStockXMLFields()
        {
            DataSet ds = DATABASE.getFieldNamesOnly("Stock_Rec");
            DataTable t = ds.Tables[0];
            foreach (string blurb in Blurbs.Keys) { t.Rows.Add(blurb, blurb); }
            return ds;
        }

        public bool DeleteStockFormats()
        {
            SharedRoutines.MainExecute("DELETE FROM [EWI_StockFormat] WHERE [CompanyRecNo] = @p0", Company);
            return true;
        }

        /// <summary>Adds a field of the stock feed (the field, and the tag it is written under).</summary>
        public bool InsertStockFormat(string xmlTag, string dataField)
        {
            return SharedRoutines.MainExecute("INSERT INTO [EWI_StockFormat] ([CompanyRecNo], [XmlTag], [DataField]) VALUES (@p0, @p1, @p2)", Company, xmlTag ?? "", dataField ?? "") > 0;
        }

        /// <summary>The blurbs a stock feed can hold and their blurb types (Stock_Biblio).</summary>
        private static readonly Dictionary<string, int> Blurbs = new Dictionary<string, int> { { "CONTENTS_BLURB", 2 }, { "AUTHOR_BLURB", 4 }, { "BOOK_BLURB", 1 }, { "REVIEW_BLURB", 3 } };

        /// <summary>
        /// Checks the retailer (BAR) sign-in against the retail data web service (here its stand-in, stubs/RetailData):
        /// whether the e-mail address and password sign in.
        /// </summary>
        public System.Threading.Tasks.Task<bool> VerifyBARConnection(string email, string password)
        {
            return System.Threading.Tasks.Task.Run(() => RetailData.RetailService.SignIn(email, password));
        }

        #endregion

        #region Sections

        /// <summary>Customers and orders in; customers, stock, tracking and each permitted feed out.</summary>
        public List<e_Section> Sections
        {
            get
            {
                List<e_Section> sections = new List<e_Section> { new e_Section(Customers, true, true), new e_Section(Orders, true, false),
                    new e_Section(Stock, false, true), new e_Section(Tracking, false, true) };
                int permitted = SharedRoutines.ToInteger(Text(Options(), "E_Permitted_Feeds"));
                for (int i = 0; i < Feeds.Length; i++)
                {
                    if ((permitted & (1 << i)) != 0) { sections.Add(new e_Section(Feeds[i][0], false, true)); }
                }
                return sections;
            }
        }

        internal override IEnumerable<e_Section> SectionList
        {
            get { return Sections; }
        }

        public object ControllerID
        {
            get { return "EWI"; }
        }

        public object ControllerTitle
        {
            get { return "Electronic Web Interface (EWI)"; }
        }

        #endregion

        #region Automatic runs

        public bool AutoSendReceive
        {
            get { return SharedRoutines.ToBoolean(Text(Options(), "E_AutoSendReceive")); }
        }

        public int AutoInterval
        {
            get { return SharedRoutines.ToInteger(Text(Options(), "E_AutoInterval")); }
        }

        /// <summary>With automatic runs on, every job runs each time: consume, send and receive, process and create.</summary>
        public bool AutoConsumeEnabled
        {
            get { return AutoSendReceive; }
        }

        public bool AutoCreationEnabled
        {
            get { return AutoSendReceive; }
        }

        public bool AutoProcessingEnabled
        {
            get { return AutoSendReceive; }
        }

        public bool AutoSendReceiveEnabled
        {
            get { return AutoSendReceive; }
        }

        #endregion

        #region Folders and messages

        /// <summary>Files left in the outbox folder by a run that stopped before it kept them are kept as outbox messages.</summary>
        public void ClearOfflineFiles()
        {
            string folder = OutboxFolder(Options());
            foreach (string file in Directory.GetFiles(folder).Where(f => !Mailbox.Holds(f)))
            {
                Mailbox.Add(SectionOfFile(Path.GetFileName(file), false), e_Folders.Outbox, file, "", Path.GetFileName(file), 0);
            }
        }

        private static string InboxFolder(DataRow options)
        {
            return Folder(Text(options, "E_Folder"), "EWI Inbox");
        }

        private static string OutboxFolder(DataRow options)
        {
            return Folder(Text(options, "E_Exp_Folder"), "EWI Outbox");
        }

        private static string Folder(string setting, string standard)
        {
            string folder = setting.Length > 0 ? setting : CommonRoutines.getDirectory(standard, true);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>The section of a file by its name: an import's prefix and extension for a file coming in, else the section made it.</summary>
        private string SectionOfFile(string name, bool incoming)
        {
            DataRow o = Options();
            if (incoming)
            {
                if (Matches(name, Text(o, "E_Imp_Ord_Prefix"), Text(o, "E_Imp_Ord_Ext"))) { return Orders; }
                if (Matches(name, Text(o, "E_Imp_Cust_Prefix"), Text(o, "E_Imp_Cust_Ext"))) { return Customers; }
                return "";
            }
            if (Matches(name, Text(o, "E_Exp_Stk_Prefix"), Text(o, "E_Exp_Stk_Ext"))) { return Stock; }
            if (Matches(name, Text(o, "E_Exp_Trk_Prefix"), Text(o, "E_Exp_Trk_Ext"))) { return Tracking; }
            foreach (string[] feed in Feeds)
            {
                if (Matches(name, Text(o, "E_Exp_" + feed[1] + "_Prefix"), "xml")) { return feed[0]; }
            }
            return Customers;
        }

        private static bool Matches(string name, string prefix, string extension)
        {
            string ext = extension.TrimStart('*', '.');
            return prefix.Length > 0 && name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) && (ext.Length == 0 || name.EndsWith("." + ext, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        #region Send and receive

        /// <summary>The web shop's FTP site: address, folder, user, password.</summary>
        private string[] Site()
        {
            DataRow o = Options();
            if (Text(o, "E_ftp_URL").Length == 0) { throw new InvalidOperationException("No FTP address is set in the EWI options."); }
            _lastSite = FtpLibrary.Location(Text(o, "E_ftp_URL"), Text(o, "E_ftp_Folder"), "");
            return new[] { Text(o, "E_ftp_URL"), Text(o, "E_ftp_Folder"), Text(o, "E_ftp_USER"), Text(o, "E_ftp_PWD") };
        }

        /// <summary>Sends the outbox messages of the section (null: every section) to the web shop's FTP site; each one sent goes to the sent items.</summary>
        public bool Send(string sectionName)
        {
            bool ok = true;
            RunProcess(e_ActionTypes.Sending, "Sending...", false, () =>
            {
                DataTable waiting = Mailbox.Waiting(sectionName, e_Folders.Outbox);
                if (waiting.Rows.Count == 0) { return; }
                string[] site = Site();
                for (int i = 0; i < waiting.Rows.Count; i++)
                {
                    RaiseProgress(e_ActionTypes.Sending.ToString(), waiting.Rows.Count, i);
                    DataRow message = waiting.Rows[i];
                    try
                    {
                        string sentTo = FtpLibrary.Upload(site[0], site[1], site[2], site[3], Convert.ToString(message["FileName"]));
                        Mailbox.Move(message["RecNo"], e_Folders.SentItems);
                        SharedRoutines.MainExecute("UPDATE [eCommerce_Messages] SET [Result] = @p0 WHERE [RecNo] = @p1", "Sent to " + sentTo, message["RecNo"]);
                    }
                    catch (Exception ex)
                    {
                        ok = false;
                        ErrorLogger.LogError(string.Format("{0} was not sent: {1}", Path.GetFileName(Convert.ToString(message["FileName"])), ex.Message));
                    }
                }
            });
            return ok;
        }

        /// <summary>
        /// Fetches the customer and order files (by their import names) of the section (null: both) from the web shop's FTP
        /// site into the inbox folder, as inbox messages, and deletes them from the site.
        /// </summary>
        public bool Receive(string sectionName)
        {
            bool ok = true;
            RunProcess(e_ActionTypes.Receiving, "Receiving...", false, () =>
            {
                string[] site;
                try { site = Site(); }
                catch (Exception ex) { ok = false; ErrorLogger.LogError(ex.Message); return; }
                string folder = InboxFolder(Options());
                foreach (string name in FtpLibrary.List(site[0], site[1], site[2], site[3]))
                {
                    string section = SectionOfFile(name, true);
                    if (section.Length == 0 || (!string.IsNullOrEmpty(sectionName) && section != sectionName)) { continue; }
                    string local = Path.Combine(folder, name);
                    FtpLibrary.Download(site[0], site[1], site[2], site[3], name, local);
                    FtpLibrary.Delete(site[0], site[1], site[2], site[3], name);
                    Mailbox.Add(section, e_Folders.Inbox, local, "", name, 0);
                }
            });
            return ok;
        }

        #endregion

        #region Inbox

        /// <summary>Consumes the files of the inbox folder and the messages received.</summary>
        public override bool Consume()
        {
            return ProcessInbox(null);
        }

        /// <summary>Processes the section's waiting inbox messages (null: every section's).</summary>
        public override void ProcessInboxFiles(string bItem)
        {
            ProcessInbox(bItem);
        }

        /// <summary>
        /// The import files lying in the inbox folder are kept as inbox messages first; then each waiting message of the
        /// section is read: customers update or add accounts, orders become sales orders. A file that fails goes to the
        /// junk with the reason. Whether all went well.
        /// </summary>
        private bool ProcessInbox(string sectionName)
        {
            bool ok = true;
            string folder = InboxFolder(Options());
            foreach (string file in Directory.GetFiles(folder).OrderBy(f => f).Where(f => !Mailbox.Holds(f)))
            {
                string section = SectionOfFile(Path.GetFileName(file), true);
                if (section.Length > 0) { Mailbox.Add(section, e_Folders.Inbox, file, "", Path.GetFileName(file), 0); }
            }
            DataTable waiting = Mailbox.Waiting(sectionName, e_Folders.Inbox);
            for (int i = 0; i < waiting.Rows.Count; i++)
            {
                RaiseProgress(e_ActionTypes.Consuming.ToString(), waiting.Rows.Count, i);
                DataRow message = waiting.Rows[i];
                long recNo = Convert.ToInt64(message["RecNo"]);
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(Convert.ToString(message["FileName"]));
                    string result = Convert.ToString(message["SectionName"]) == Orders ? ImportOrders(doc) : ImportCustomers(doc);
                    Mailbox.Processed(recNo, true, result);
                }
                catch (Exception ex)
                {
                    ok = false;
                    Mailbox.Processed(recNo, false, ex.Message);
                    ErrorLogger.LogError(string.Format("{0}: {1}", Path.GetFileName(Convert.ToString(message["FileName"])), ex.Message));
                }
            }
            return ok;
        }

        /// <summary>
        /// Each CUSTOMER element's children are fields of its account (named as the Dealers fields); an account is found by
        /// its CODE, and one with no code gets the next web account number (E_Web_Acct_Prefix and E_Web_Acct_LastNo).
        /// </summary>
        private string ImportCustomers(XmlDocument doc)
        {
            HashSet<string> fields = new HashSet<string>(SharedRoutines.MainRows("SELECT * FROM [Dealers] WHERE 1 = 0").Columns.Cast<DataColumn>().Select(c => c.ColumnName),
                StringComparer.OrdinalIgnoreCase);
            List<string> codes = new List<string>();
            foreach (XmlElement customer in doc.DocumentElement.SelectNodes("CUSTOMER"))
            {
                string code = customer.SelectSingleNode("CODE") == null ? "" : customer.SelectSingleNode("CODE").InnerText.Trim();
                bool exists = code.Length > 0 && SharedRoutines.MainValue("SELECT 1 FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, code) != null;
                if (!exists)
                {
                    if (code.Length == 0)
                    {
                        DataRow o = Options();
                        int next = SharedRoutines.ToInteger(Text(o, "E_Web_Acct_LastNo")) + 1;
                        code = Text(o, "E_Web_Acct_Prefix") + next.ToString(CultureInfo.InvariantCulture);
                        SharedRoutines.MainExecute("UPDATE [OtherPrefers] SET [E_Web_Acct_LastNo] = @p1 WHERE [CompanyRecNo] = @p0", Company, next);
                    }
                    SharedRoutines.MainExecute("INSERT INTO [Dealers] ([CompanyRecNo], [Code], [AcctType], [DateCreated], [CreatedBy]) VALUES (@p0, @p1, 'CT', NOW(), @p2)",
                        Company, code, DatabaseHandlers.USERID ?? "");
                }
                QueryHandler qh = new QueryHandler("Dealers", QueryType.Update);
                foreach (XmlElement field in customer.ChildNodes.OfType<XmlElement>().Where(f => fields.Contains(f.Name) && !f.Name.Equals("CODE", StringComparison.OrdinalIgnoreCase)
                    && !f.Name.Equals("CompanyRecNo", StringComparison.OrdinalIgnoreCase)))
                {
                    qh.AddParameter(fields.First(n => n.Equals(field.Name, StringComparison.OrdinalIgnoreCase)), field.InnerText.Trim(), FieldType.Text);
                }
                qh.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.Equals, Company, Brackets.None, FieldType.Integer);
                qh.AddWhereClause(Relation.And, Brackets.None, "Code", Condition.Equals, code, Brackets.None, FieldType.Text);
                if (qh.ParameterCount > 0 && !DATABASE.ExecuteQuery(qh)) { throw new InvalidOperationException("Account " + code + " could not be saved: " + DATABASE.StatusMessage); }
                codes.Add(code);
            }
            return string.Format("{0} account(s): {1}", codes.Count, string.Join(", ", codes));
        }

        /// <summary>Each ORDER (ACCOUNT, REFERENCE, LINEs of STOCK and QTY) becomes a sales order of the account.</summary>
        private string ImportOrders(XmlDocument doc)
        {
            List<string> saved = new List<string>();
            foreach (XmlElement order in doc.DocumentElement.SelectNodes("ORDER"))
            {
                string account = Child(order, "ACCOUNT");
                if (SharedRoutines.MainValue("SELECT 1 FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, account) == null)
                {
                    throw new InvalidDataException(string.Format("There is no account {0} for order {1}.", account, Child(order, "REFERENCE")));
                }
                List<string> codes = new List<string>();
                List<int> quantities = new List<int>();
                List<string> refs = new List<string>();
                foreach (XmlElement line in order.SelectNodes("LINE"))
                {
                    codes.Add(Child(line, "STOCK"));
                    quantities.Add(SharedRoutines.ToInteger(Child(line, "QTY")));
                    refs.Add(Child(order, "REFERENCE"));
                }
                object orderNo = new SalesOrderProcess(true).AutoSaveOrder(account, codes, quantities, refs, "", DateTime.Today, "Web", 1, DateTime.Today);
                if (SharedRoutines.ToInteger(orderNo) == 0) { throw new InvalidOperationException(string.Format("Order {0} of {1} could not be saved.", Child(order, "REFERENCE"), account)); }
                saved.Add(string.Format("order {0} ({1}) for {2}", orderNo, Child(order, "REFERENCE"), account));
            }
            return string.Join("; ", saved);
        }

        private static string Child(XmlElement parent, string name)
        {
            XmlNode node = parent.SelectSingleNode(name);
            return node == null ? "" : node.InnerText.Trim();
        }

        #endregion

        #region Outbox

        /// <summary>Writes the outbox files of the section (null: every section sent), each kept as an outbox message.</summary>
        public override void CreateOutboxFiles(string bItem)
        {
            List<e_Section> sections = Sections.Where(s => s.OutBoxEnabled && (string.IsNullOrEmpty(bItem) || s.SectionName == bItem)).ToList();
            for (int i = 0; i < sections.Count; i++)
            {
                RaiseProgress(e_ActionTypes.Creating.ToString(), sections.Count, i);
                try
                {
                    CreateFile(sections[i].SectionName);
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogError(string.Format("The {0} file was not made: {1}", sections[i].SectionName, ex.Message));
                }
            }
        }

        /// <summary>Makes the section's file of the records chosen by its options (nothing when none is chosen).</summary>
        private void CreateFile(string section)
        {
            DataRow o = Options();
            string root, item, prefix, extension, criteria = "";
            bool sequence = true, ordinal = false, today = false;
            string key;
            switch (section)
            {
                case Customers: key = "E_Exp_Cust_"; root = "CUSTOMERS"; item = "CUSTOMER"; break;
                case Stock: key = "E_Exp_Stk_"; root = "STOCK"; item = "TITLE"; sequence = SharedRoutines.ToBoolean(Text(o, key + "Numbering")); break;
                case Tracking: key = "E_Exp_Trk_"; root = "ORDERS"; item = "ORDER"; break;
                default:
                    string[] feed = Feeds.First(f => f[0] == section);
                    key = "E_Exp_" + feed[1] + "_";
                    root = feed[2];
                    item = "TITLE";
                    ordinal = SharedRoutines.ToBoolean(Text(o, key + "Ordinal"));
                    today = SharedRoutines.ToBoolean(Text(o, key + "Today"));
                    criteria = Text(o, key + "Criteria");
                    sequence = false;
                    break;
            }
            prefix = Text(o, key + "Prefix");
            extension = o.Table.Columns.Contains(key + "Ext") ? Text(o, key + "Ext") : "xml";
            if (o.Table.Columns.Contains(key + "UseCriteria") && SharedRoutines.ToBoolean(Text(o, key + "UseCriteria"))) { criteria = Text(o, key + "Criteria"); }
            DataTable rows = Records(section, criteria, today);
            if (rows.Rows.Count == 0) { return; }
            long fileNo = SharedRoutines.ToInteger(Text(o, key + "FileNo")) + 1;
            string file = Path.Combine(OutboxFolder(o), FileNaming.Name(prefix.Length > 0 ? prefix : section.Replace(" ", "_") + "_", extension, false, false, ordinal, sequence, fileNo, true, DateTime.Now));
            Encoding encoding = Encoding.UTF8;
            try { if (Text(o, "E_EncodingStyle").Length > 0) { encoding = Encoding.GetEncoding(Text(o, "E_EncodingStyle")); } } catch (ArgumentException) { }
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = encoding };
            using (XmlWriter w = XmlWriter.Create(file, settings))
            {
                w.WriteStartElement(root);
                foreach (DataRow row in rows.Rows)
                {
                    w.WriteStartElement(item);
                    foreach (DataColumn c in rows.Columns)
                    {
                        w.WriteElementString(XmlConvert.EncodeLocalName(c.ColumnName.ToUpperInvariant()), Value(row[c]));
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            if (o.Table.Columns.Contains(key + "FileNo"))
            {
                SharedRoutines.MainExecute("UPDATE [OtherPrefers] SET [" + key + "FileNo] = @p1, [" + key + "Date] = @p2 WHERE [CompanyRecNo] = @p0", Company, fileNo,
                    DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
            Mailbox.Add(section, e_Folders.Outbox, file, "", string.Format("{0} ({1} records)", Path.GetFileName(file), rows.Rows.Count), (int)fileNo);
        }

        private static string Value(object value)
        {
            if (value is DateTime) { return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
            if (value is decimal) { return ((decimal)value).ToString("0.00##", CultureInfo.InvariantCulture); }
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        /// <summary>
        /// The records of a section: customers (sales accounts), stock (in the stock format's fields and tags), orders with
        /// their tracking messages (the options' order, invoice or despatch note, by how far the order has gone), or a
        /// feed's titles; chosen by the options' criteria, and for a feed of today's changes only by the day's.
        /// </summary>
        private DataTable Records(string section, string criteria, bool todayOnly)
        {
            string where = (criteria.Length > 0 ? " AND (" + criteria + ")" : "") + (todayOnly ? " AND [DateUpdated] >= CURDATE()" : "");
            switch (section)
            {
                case Customers:
                    DataTable customers = SharedRoutines.MainRows("SELECT * FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND IFNULL([AcctType], '') IN ('', 'CT', 'SL')" + where + " ORDER BY [Code]", Company);
                    customers.Columns.Remove("CompanyRecNo");
                    return customers;
                case Stock:
                    return StockRecords(where);
                case Tracking:
                    return TrackingRecords(where);
                default:
                    string[] feed = Feeds.First(f => f[0] == section);
                    string fields = feed[1] == "AV" ? "[Code], [ISBN], [BKTitle] AS [Title], [ActualStock] AS [Stock], [Status], [AvailDate], [Sell_Price0] AS [Price]"
                        : feed[1] == "AT" ? "[Code], [ISBN], [BKTitle] AS [Title], [SupercededBy], [Alternative]"
                        : feed[1] == "CN" ? "[Code], [ISBN], [BKTitle] AS [Title], [Author], [Editor], [ForewordBy]"
                        : "[Code], [ISBN], [BKTitle] AS [Title], [Author]";
                    return SharedRoutines.MainRows("SELECT " + fields + " FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0" + where + " ORDER BY [Code]", Company);
            }
        }

        private static DataTable StockRecords(string where)
        {
            DataTable format = SharedRoutines.MainRows("SELECT [XmlTag], [DataField] FROM [EWI_StockFormat] WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo]", Company);
            DataTable stock = SharedRoutines.MainRows("SELECT * FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0" + where + " ORDER BY [Code]", Company);
            DataTable t = new DataTable("Stock");
            List<string[]> columns = format.Rows.Count > 0
                ? format.Rows.Cast<DataRow>().Select(r => new[] { Convert.ToString(r["XmlTag"]), Convert.ToString(r["DataField"]) }).ToList()
                : new[] { "Code", "BKTitle", "ISBN", "Sell_Price0" }.Select(f => new[] { f, f.ToUpperInvariant() }).ToList();
            foreach (string[] c in columns.Where(c => c[1].Length > 0 && !t.Columns.Contains(c[1]))) { t.Columns.Add(c[1]); }
            foreach (DataRow s in stock.Rows)
            {
                DataRow r = t.NewRow();
                foreach (string[] c in columns.Where(c => t.Columns.Contains(c[1])))
                {
                    int blurb;
                    if (Blurbs.TryGetValue(c[0].ToUpperInvariant(), out blurb))
                    {
                        r[c[1]] = Convert.ToString(SharedRoutines.MainValue("SELECT [Blurb_FULL] FROM [Stock_Biblio] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 AND [BlurbType] = @p2 LIMIT 1",
                            Company, s["Code"], blurb)) ?? "";
                    }
                    else if (stock.Columns.Contains(c[0]))
                    {
                        r[c[1]] = Value(s[c[0]]);
                    }
                }
                t.Rows.Add(r);
            }
            return t;
        }

        /// <summary>The orders and the tracking message of each: the despatch note once despatched, the invoice note once invoiced, else the order note.</summary>
        private DataTable TrackingRecords(string where)
        {
            DataRow o = Options();
            DataTable orders = SharedRoutines.MainRows("SELECT h.[Ord_Ref], h.[Cust_Code] AS [Account], IFNULL(d.[Company], '') AS [Name], h.[Recvd_Date], h.[Status], h.[TrackNo], " +
                "IFNULL((SELECT MAX(x.[Doc_No]) FROM [Sales_Ord_Detail] x WHERE x.[CompanyRecNo] = h.[CompanyRecNo] AND x.[Ord_Ref] = h.[Ord_Ref]), '') AS [Doc_No], " +
                "IFNULL((SELECT MAX(x.[Cust_Ref]) FROM [Sales_Ord_Detail] x WHERE x.[CompanyRecNo] = h.[CompanyRecNo] AND x.[Ord_Ref] = h.[Ord_Ref]), '') AS [Cust_Ref] " +
                "FROM [Sales_Ord_Head] h LEFT JOIN [Dealers] d ON d.[Code] = h.[Cust_Code] AND d.[CompanyRecNo] = h.[CompanyRecNo] WHERE h.[CompanyRecNo] = @p0" +
                where.Replace("[DateUpdated]", "h.[Recvd_Date]") + " ORDER BY h.[Ord_Ref]", Company);
            orders.Columns.Add("Message");
            SalesOrderProcess sop = new SalesOrderProcess(true);
            foreach (DataRow r in orders.Rows)
            {
                bool invoiced = Convert.ToString(r["Doc_No"]).Trim().Length > 0 && Convert.ToString(r["Doc_No"]).Trim() != "0";
                bool despatched = Convert.ToString(r["TrackNo"]).Trim().Length > 0;
                string note = Text(o, despatched ? "E_Track_DES_Note" : invoiced ? "E_Track_INV_Note" : "E_Track_ORD_Note");
                DateTime received = r["Recvd_Date"] is DateTime ? (DateTime)r["Recvd_Date"] : DateTime.Today;
                r["Message"] = note.Length == 0 ? "" : sop.ResolveTrackStatus(note, SharedRoutines.ToDouble(r["Ord_Ref"]), received, SharedRoutines.ToDouble(r["Doc_No"]), DateTime.Today,
                    Convert.ToString(r["TrackNo"]), despatched ? (object)DateTime.Today : "", Convert.ToString(r["Name"]), Convert.ToString(r["Cust_Ref"]), Convert.ToString(r["TrackNo"]));
            }
            return orders;
        }

        #endregion
    }
}
