/*
 * Builds ONIX product feeds from the stock records. BuildOnixFiles first makes sure every title
 * has an ONIX_PR1 row. Then, for each recipient, BuildFor selects titles, turns each into a
 * Product element, runs the recipient's rules over it, and keeps the survivors in one message. The
 * message is built with reference tag names, converted to short tags when asked, cleaned, saved,
 * logged with its titles, and handed to Transmit when the recipient is live. Both releases share
 * one path, branching on whether the release is 2.1, and the validity report reuses the product
 * and rule steps without writing files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using Commons;
using Database;
using EventClasses;

namespace Utilities
{
    /// <summary>
    /// The ONIX feeds: for each recipient a file of the titles chosen (ONIX 2.1 or 3.0, from the stock records and their
    /// ONIX record references, ONIX_PR1), with the recipient's rules applied to each product (report, replace, leave
    /// out), written in its tag style, encoding and characters, logged (ONIX_FileLog) and, when the recipient is live,
    /// sent to its FTP site (ONIX_FTPLog) or e-mailed zipped. The validity report checks the titles' records.
    /// </summary>
    public partial class ONIX2_1
    {
        #region Templates

        /// <summary>The elements of a release's file (the product first, then the header), each with its short tag.</summary>
        private static string Template(OnixScreenType release)
        {
            // Two fixed element trees, one per release, with each element's short tag in its short
            // attribute; they feed both the config file and ShortTags, so an element Product
            // writes needs an entry here before Shorten can rename it.
            if (Release(release) == OnixScreenType.R21)
            {
                return "<ONIXMessage short=\"ONIXmessage\"><Product short=\"product\"><RecordReference short=\"a001\"/><NotificationType short=\"a002\"/>" +
                    "<ProductIdentifier short=\"productidentifier\"><ProductIDType short=\"b221\"/><IDValue short=\"b244\"/></ProductIdentifier><ProductForm short=\"b012\"/>" +
                    "<Title short=\"title\"><TitleType short=\"b202\"/><TitleText short=\"b203\"/><Subtitle short=\"b029\"/></Title>" +
                    "<Contributor short=\"contributor\"><SequenceNumber short=\"b034\"/><ContributorRole short=\"b035\"/><PersonName short=\"b036\"/></Contributor>" +
                    "<Language short=\"language\"><LanguageRole short=\"b253\"/><LanguageCode short=\"b252\"/></Language><NumberOfPages short=\"b061\"/>" +
                    "<Subject short=\"subject\"><SubjectSchemeIdentifier short=\"b067\"/><SubjectCode short=\"b069\"/><SubjectHeadingText short=\"b070\"/></Subject>" +
                    "<Imprint short=\"imprint\"><ImprintName short=\"b079\"/></Imprint><Publisher short=\"publisher\"><PublishingRole short=\"b291\"/><PublisherName short=\"b081\"/></Publisher>" +
                    "<PublicationDate short=\"b003\"/><SupplyDetail short=\"supplydetail\"><SupplierName short=\"j137\"/><ProductAvailability short=\"j396\"/>" +
                    "<Price short=\"price\"><PriceTypeCode short=\"j148\"/><PriceAmount short=\"j151\"/><CurrencyCode short=\"j152\"/></Price></SupplyDetail></Product>" +
                    "<Header short=\"header\"><FromCompany short=\"m174\"/><ToCompany short=\"m178\"/><SentDate short=\"m182\"/><DefaultLanguageOfText short=\"m184\"/>" +
                    "<DefaultCurrencyCode short=\"m186\"/></Header></ONIXMessage>";
            }
            return "<ONIXMessage short=\"ONIXmessage\"><Product short=\"product\"><RecordReference short=\"a001\"/><NotificationType short=\"a002\"/>" +
                "<ProductIdentifier short=\"productidentifier\"><ProductIDType short=\"b221\"/><IDValue short=\"b244\"/></ProductIdentifier>" +
                "<DescriptiveDetail short=\"descriptivedetail\"><ProductComposition short=\"x314\"/><ProductForm short=\"b012\"/>" +
                "<TitleDetail short=\"titledetail\"><TitleType short=\"b202\"/><TitleElement short=\"titleelement\"><TitleElementLevel short=\"x409\"/><TitleText short=\"b203\"/>" +
                "<Subtitle short=\"b029\"/></TitleElement></TitleDetail><Contributor short=\"contributor\"><SequenceNumber short=\"b034\"/><ContributorRole short=\"b035\"/>" +
                "<PersonName short=\"b036\"/></Contributor><Language short=\"language\"><LanguageRole short=\"b253\"/><LanguageCode short=\"b252\"/></Language>" +
                "<Extent short=\"extent\"><ExtentType short=\"b218\"/><ExtentValue short=\"b219\"/><ExtentUnit short=\"b220\"/></Extent>" +
                "<Subject short=\"subject\"><SubjectSchemeIdentifier short=\"b067\"/><SubjectCode short=\"b069\"/><SubjectHeadingText short=\"b070\"/></Subject></DescriptiveDetail>" +
                "<PublishingDetail short=\"publishingdetail\"><Imprint short=\"imprint\"><ImprintName short=\"b079\"/></Imprint><Publisher short=\"publisher\">" +
                "<PublishingRole short=\"b291\"/><PublisherName short=\"b081\"/></Publisher><PublishingDate short=\"publishingdate\"><PublishingDateRole short=\"x448\"/>" +
                "<Date short=\"b306\"/></PublishingDate></PublishingDetail><ProductSupply short=\"productsupply\"><SupplyDetail short=\"supplydetail\"><Supplier short=\"supplier\">" +
                "<SupplierRole short=\"j292\"/><SupplierName short=\"j137\"/></Supplier><ProductAvailability short=\"j396\"/><Price short=\"price\"><PriceType short=\"x462\"/>" +
                "<PriceAmount short=\"j151\"/><CurrencyCode short=\"j152\"/></Price></SupplyDetail></ProductSupply></Product><Header short=\"header\"><Sender short=\"sender\">" +
                "<SenderName short=\"x298\"/></Sender><Addressee short=\"addressee\"><AddresseeName short=\"x300\"/></Addressee><SentDateTime short=\"x307\"/>" +
                "<DefaultLanguageOfText short=\"m184\"/><DefaultCurrencyCode short=\"m186\"/></Header></ONIXMessage>";
        }

        /// <summary>The file of a release's elements (the rules' tag menus read it), written in the program's ONIX folder when missing.</summary>
        public static string getOnixConfigFile(ONIX_Sections product, OnixScreenType release)
        {
            // Once the file exists it is never rewritten, so a change to a template reaches an
            // existing file only after that file is deleted.
            string file = Path.Combine(CommonRoutines.getDirectory("ONIX Config", true), Release(release) == OnixScreenType.R21 ? "Onix21_Product.xml" : "Onix30_Product.xml");
            if (!File.Exists(file)) { File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Template(release)); }
            return file;
        }

        /// <summary>Each element's short tag in the release.</summary>
        private static Dictionary<string, string> ShortTags(OnixScreenType release)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Template(release));
            Dictionary<string, string> tags = new Dictionary<string, string>();
            // Maps every element name in the template, root included, to its short attribute; a
            // name met twice keeps the last value.
            foreach (XmlElement e in doc.SelectNodes("//*").OfType<XmlElement>()) { tags[e.Name] = e.GetAttribute("short"); }
            return tags;
        }

        #endregion

        #region Building

        /// <summary>
        /// Builds a file for each recipient (codes separated by ";") of the titles the filter chooses (the build screen's
        /// SQL on ONIX_PR1 and Stock_Rec; none: all), only those changed since the recipient's last build when asked, in the
        /// release given. Problems and the rules' reports are alerts.
        /// </summary>
        public void BuildOnixFiles(string recipients, string stockFilter, object recentlyModifiedOnly, object onixType)
        {
            OnixScreenType release = Release(onixType);
            // Both ';' and ',' split the list and blanks are dropped, so "AB1; ,CD2" gives AB1 and
            // CD2; a null or empty list gives no codes, and the run then only adds references and
            // reports progress.
            string[] codes = (recipients ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).Where(c => c.Length > 0).ToArray();
            if (ReleaseStart != null) { ReleaseStart(this, new Tupple("BUILD", string.Format("Building ONIX {0} files...", release == OnixScreenType.R21 ? "2.1" : "3.0"))); }
            try
            {
                // Runs once before any recipient, so every title has its ONIX_PR1 row, and thus a
                // stored notification, when Titles joins it.
                EnsureRecordReferences();
                for (int i = 0; i < codes.Length; i++)
                {
                    if (ReleaseInProgress != null) { ReleaseInProgress(this, new ProgressEvent(i, codes.Length)); }
                    // Each recipient is built in its own try, so one failure becomes an alert and
                    // the next recipient is still built.
                    try
                    {
                        BuildFor(codes[i], release, stockFilter ?? "", SharedRoutines.ToBoolean(recentlyModifiedOnly));
                    }
                    catch (Exception ex)
                    {
                        Alert(string.Format("The ONIX file of {0} was not built: {1}", codes[i], ex.Message));
                    }
                }
                // Math.Max keeps the total at least 1, so an empty list reports 0 of 1 rather than
                // 0 of 0.
                if (ReleaseInProgress != null) { ReleaseInProgress(this, new ProgressEvent(codes.Length, Math.Max(codes.Length, 1))); }
            }
            finally
            {
                // Raised in finally so the screens always get the end, even when
                // EnsureRecordReferences or a handler throws.
                if (ReleaseEnd != null) { ReleaseEnd(this, EventArgs.Empty); }
            }
        }

        private void Alert(string message)
        {
            // Every alert is logged first and then raised with the key ALERT, whether or not
            // anyone handles the event.
            ErrorLogger.LogError(message);
            if (ReleaseAlert != null) { ReleaseAlert(this, new Tupple("ALERT", message)); }
        }

        /// <summary>Every title of the company has its ONIX record reference (its notification type is told by its publication date); the number added.</summary>
        private static int EnsureRecordReferences()
        {
            // Adds rows only for the company's stock codes that have none, so a second run adds
            // nothing; a Pub_Date after now gives '02', anything else, a missing date included,
            // gives '03', and OnixValidated starts at 0.
            return SharedRoutines.MainExecute("INSERT INTO [ONIX_PR1] ([CompanyRecNo], [StockCode], [Notification], [OnixValidated]) SELECT s.[CompanyRecNo], s.[Code], " +
                "CASE WHEN s.[Pub_Date] > NOW() THEN '02' ELSE '03' END, 0 FROM [Stock_Rec] s WHERE s.[CompanyRecNo] = @p0 AND NOT EXISTS (SELECT 1 FROM [ONIX_PR1] p " +
                "WHERE p.[StockCode] = s.[Code] AND p.[CompanyRecNo] = s.[CompanyRecNo])", OnixCompany);
        }

        /// <summary>The titles of the filter (and changed since the date when given), with their record reference.</summary>
        private static DataTable Titles(string filter, DateTime? changedSince)
        {
            // The LEFT JOIN keeps titles without an ONIX_PR1 row, their OnixNotification null; the
            // screen's filter is bracketed so an OR inside it cannot widen the company condition,
            // and with no date the @p1 argument goes unused by the SQL.
            return SharedRoutines.MainRows("SELECT Stock_Rec.*, ONIX_PR1.[Notification] AS [OnixNotification] FROM [Stock_Rec] LEFT JOIN [ONIX_PR1] ON ONIX_PR1.[StockCode] = Stock_Rec.[Code] " +
                "AND ONIX_PR1.[CompanyRecNo] = Stock_Rec.[CompanyRecNo] WHERE Stock_Rec.[CompanyRecNo] = @p0" + (filter.Trim().Length > 0 ? " AND (" + filter + ")" : "") +
                (changedSince.HasValue ? " AND Stock_Rec.[DateUpdated] >= @p1" : "") + " ORDER BY Stock_Rec.[Code]", OnixCompany, changedSince ?? DateTime.MinValue);
        }

        private void BuildFor(string code, OnixScreenType release, string filter, bool modifiedOnly)
        {
            // A code missing from the recipient table throws, and BuildOnixFiles turns that into
            // an alert for the code.
            DataTable recipient = get_OnixRecipients(code).Tables[0];
            if (recipient.Rows.Count == 0) { throw new InvalidOperationException("the account is not an ONIX recipient"); }
            DataRow r = recipient.Rows[0];
            // Only changed titles are chosen when asked and LastBuild holds a date; a DBNull
            // LastBuild is not a DateTime, so a first build sends every title.
            DateTime? since = modifiedOnly && r["LastBuild"] is DateTime ? (DateTime?)r["LastBuild"] : null;
            DataTable titles = Titles(filter, since);
            List<string> reports = new List<string>();
            XmlDocument doc = Message(release, SALES.getDealerCompanyName(code));
            List<string[]> written = new List<string[]>();
            // The rules are read once per recipient, each with its optional title set, and reused
            // for every product.
            List<DataRow> rules = RuleRows(code, release);
            foreach (DataRow title in titles.Rows)
            {
                // Each product is attached before its rules run and detached when a rule leaves it
                // out; only kept products enter written, which later fills the log items.
                XmlElement product = Product(doc, release, title);
                doc.DocumentElement.AppendChild(product);
                if (ApplyRules(product, title, rules, reports))
                {
                    written.Add(new[] { Convert.ToString(title["Code"]), Convert.ToString(title["ISBN"]), TitleText(title) });
                }
                else
                {
                    doc.DocumentElement.RemoveChild(product);
                }
            }
            // Rule reports are raised even when no product is kept, each prefixed with the
            // recipient code.
            foreach (string report in reports) { Alert(string.Format("{0}: {1}", code, report)); }
            // With no title kept nothing is written, numbered or logged and LastBuild stays, so
            // the next changed-only build still looks back to the earlier date.
            if (written.Count == 0)
            {
                Alert(string.Format("There is no title to send to {0}.", code));
                return;
            }
            // A TagStyle of 0 asks for short tags; the shortened copy replaces doc, so cleaning
            // and saving act on it.
            if (SharedRoutines.ToInteger(r["TagStyle"]) == 0) { doc = Shorten(doc, release); }
            // The next number is the stored FileSeqNo plus one (41 gives 42); it is saved only by
            // the update further down, so a failure before then reuses the same number next time.
            long seq = SharedRoutines.ToInteger(r["FileSeqNo"]) + 1;
            // A blank recipient Folder falls back to the program's ONIX Files folder, and
            // CreateDirectory makes whichever folder is chosen when it is missing.
            string folder = Convert.ToString(r["Folder"]).Trim().Length > 0 ? Convert.ToString(r["Folder"]).Trim() : CommonRoutines.getDirectory("ONIX Files", true);
            Directory.CreateDirectory(folder);
            // The name comes from FileNaming.Name with the prefix (the code and an underscore when
            // FilePefix is blank), suffix, the date-style flags, the sequence number, the padding
            // flag and the current time.
            string file = Path.Combine(folder, FileNaming.Name(Convert.ToString(r["FilePefix"]).Trim().Length > 0 ? Convert.ToString(r["FilePefix"]) : code + "_", Convert.ToString(r["FileSuffix"]),
                SharedRoutines.ToBoolean(r["UseCalendar"]), SharedRoutines.ToBoolean(r["UseJulianDate"]), SharedRoutines.ToBoolean(r["UseOrdinal"]), true, seq,
                SharedRoutines.ToBoolean(r["PadSeqNo"]), DateTime.Now));
            Encoding encoding = Encoding.UTF8;
            // An unknown ISO_Set_Name makes GetEncoding throw ArgumentException, which is
            // swallowed, so the file is written in UTF-8.
            try { if (Convert.ToString(r["ISO_Set_Name"]).Trim().Length > 0) { encoding = Encoding.GetEncoding(Convert.ToString(r["ISO_Set_Name"]).Trim()); } } catch (ArgumentException) { }
            // Cleaning comes after any shortening and before saving, and covers every text node,
            // the header included.
            Clean(doc.DocumentElement, SharedRoutines.ToBoolean(r["SubstituteAccents"]), get_OnixRecipient_Chars(code).Tables[0]);
            // UTF-8 is written without a byte order mark; any other encoding is used as
            // GetEncoding returned it.
            using (XmlWriter w = XmlWriter.Create(file, new XmlWriterSettings { Indent = true, Encoding = encoding == Encoding.UTF8 ? new UTF8Encoding(false) : encoding }))
            {
                doc.Save(w);
            }
            // The log row stores the file's text read back in the same encoding, and
            // LAST_INSERT_ID gives its new RecNo, which ties each item row below to it.
            long logNo = SharedRoutines.ToLong(SharedRoutines.MainValue("INSERT INTO [ONIX_FileLog] ([CompanyRecNo], [Code], [OnixType], [FileName], [FileCreated], [Products], [FileContent]) " +
                "VALUES (@p0, @p1, @p2, @p3, NOW(), @p4, @p5); SELECT LAST_INSERT_ID();", OnixCompany, code, (int)release, file, written.Count, File.ReadAllText(file, encoding)));
            foreach (string[] t in written)
            {
                // One item row per kept title, the title text passed through Left with 500.
                SharedRoutines.MainExecute("INSERT INTO [ONIX_FileLog_Items] ([CompanyRecNo], [FileRecNo], [StockCode], [ISBN], [Title]) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    OnixCompany, logNo, t[0], t[1], SharedRoutines.Left(t[2], 500));
            }
            // Only here, with the file written and logged, are the sequence advanced and LastBuild
            // stamped, whether or not a send follows.
            SharedRoutines.MainExecute("UPDATE [ONIX_Recipients] SET [FileSeqNo] = @p2, [LastBuild] = NOW() WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1", OnixCompany, code, seq);
            // A recipient not marked live keeps the file and gets an alert; nothing is sent or
            // added to the FTP log.
            if (!SharedRoutines.ToBoolean(r["Onix_Live"]))
            {
                Alert(string.Format("{0} ({1} titles) was built for {2}, which is in test mode: it was not sent.", Path.GetFileName(file), written.Count, code));
                return;
            }
            Transmit(code, r, file);
        }

        /// <summary>Sends the file by FTP, or e-mails it zipped to the recipient's address; logged, and the file removed unless it is to be left.</summary>
        private void Transmit(string code, DataRow r, string file)
        {
            // result stays "Sent" unless a step throws, and destination holds where the file went,
            // for the log row.
            string destination, result = "Sent";
            try
            {
                // TransmissionMethod 1 e-mails the file zipped to the dealer's address; any other
                // value uploads it by FTP with the recipient's address, folder and login.
                if (SharedRoutines.ToInteger(r["TransmissionMethod"]) == 1)
                {
                    destination = SALES.getDealerEmail(code);
                    string zip = Path.ChangeExtension(file, ".zip");
                    // ZipFile.Open in Create mode fails on an existing file, so an old zip of the
                    // same name is deleted first; the archive holds only the ONIX file under its
                    // own name.
                    if (File.Exists(zip)) { File.Delete(zip); }
                    using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create)) { archive.CreateEntryFromFile(file, Path.GetFileName(file)); }
                    // A false from Send becomes an exception, so it reaches the same catch, alert
                    // and log row as a thrown error; the zip is deleted only after a successful
                    // send.
                    if (!new EmailWeb().Send(destination, "", "", "ONIX file " + Path.GetFileName(file), Convert.ToString(r["EmailBody"]), false, new[] { zip }))
                    {
                        throw new InvalidOperationException("the e-mail could not be sent (see the error log)");
                    }
                    File.Delete(zip);
                }
                else
                {
                    // For FTP, the destination logged is whatever Upload returns.
                    destination = FtpLibrary.Upload(Convert.ToString(r["ftpAddress"]), Convert.ToString(r["ftpFolder"]), Convert.ToString(r["ftpUserID"]), Convert.ToString(r["ftpPassword"]), file);
                }
            }
            catch (Exception ex)
            {
                // On failure the log row takes the FTP address as destination, the result carries
                // the error text, and an alert names the file and recipient.
                destination = Convert.ToString(r["ftpAddress"]);
                result = "Not sent: " + ex.Message;
                Alert(string.Format("{0} was not sent to {1}: {2}", Path.GetFileName(file), code, ex.Message));
            }
            SharedRoutines.MainExecute("INSERT INTO [ONIX_FTPLog] ([CompanyRecNo], [Code], [FileName], [Destination], [SentDate], [Result]) VALUES (@p0, @p1, @p2, @p3, NOW(), @p4)",
                OnixCompany, code, Path.GetFileName(file), destination, SharedRoutines.Left(result, 500));
            // The built file is removed only after a successful send and when LeaveFile is off; a
            // failed send keeps it in the folder.
            if (result == "Sent" && !SharedRoutines.ToBoolean(r["LeaveFile"])) { File.Delete(file); }
        }

        #endregion

        #region Product records

        /// <summary>An ONIX message of the release (reference names) with its header (the header page's values where set).</summary>
        private static XmlDocument Message(OnixScreenType release, string addressee)
        {
            XmlDocument doc = new XmlDocument();
            // With XmlResolver null the document resolves no external resources, such as the DTD
            // the 2.1 document type names.
            doc.XmlResolver = null;
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            bool r21 = release == OnixScreenType.R21;
            // A 2.1 file carries a DOCTYPE naming the reference DTD and no namespace; a 3.0 file
            // puts its root in the 3.0 reference namespace with a release attribute.
            if (r21) { doc.AppendChild(doc.CreateDocumentType("ONIXMessage", null, "http://www.editeur.org/onix/2.1/reference/onix-international.dtd", null)); }
            XmlElement root = doc.CreateElement("ONIXMessage", r21 ? "" : "http://ns.editeur.org/onix/3.0/reference");
            if (!r21) { root.SetAttribute("release", "3.0"); }
            doc.AppendChild(root);
            // The header is added before any product, so it comes first in the file although the
            // template lists it last.
            XmlElement header = Add(root, "Header");
            // Only the first ONIX_Header row by RecNo is used; a missing row or blank field falls
            // back to the company name, the default currency, or eng for the language.
            DataTable set = SharedRoutines.MainRows("SELECT [SenderName], [DefaultLanguage], [DefaultCurrency] FROM [ONIX_Header] WHERE [CompanyRecNo] = @p0 ORDER BY [RecNo] LIMIT 1", OnixCompany);
            string sender = HeaderValue(set, "SenderName", SharedRoutines.CompanyName);
            string currency = HeaderValue(set, "DefaultCurrency", SharedRoutines.DefaultCurrency);
            if (r21)
            {
                Add(header, "FromCompany", sender);
                Add(header, "ToCompany", addressee);
                // 2.1 dates the message by day (yyyyMMdd); 3.0 by day and time (yyyyMMdd'T'HHmm),
                // both in the invariant culture.
                Add(header, "SentDate", DateTime.Today.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
            }
            else
            {
                Add(Add(header, "Sender"), "SenderName", sender);
                Add(Add(header, "Addressee"), "AddresseeName", addressee);
                Add(header, "SentDateTime", DateTime.Now.ToString("yyyyMMdd'T'HHmm", CultureInfo.InvariantCulture));
            }
            Add(header, "DefaultLanguageOfText", HeaderValue(set, "DefaultLanguage", "eng"));
            // The currency element is left out when neither the header row nor the program default
            // gives one.
            if (!string.IsNullOrWhiteSpace(currency)) { Add(header, "DefaultCurrencyCode", currency.Trim()); }
            return doc;
        }

        /// <summary>A value of the company's ONIX header (the header page's row), or the fallback when it is not set.</summary>
        private static string HeaderValue(DataTable header, string field, string fallback)
        {
            // Convert.ToString of a DBNull gives an empty string, so a null field takes the
            // fallback just as a blank one does.
            string value = header.Rows.Count > 0 ? Convert.ToString(header.Rows[0][field]).Trim() : "";
            return value.Length > 0 ? value : fallback;
        }

        private static XmlElement Add(XmlElement parent, string name, string text = null)
        {
            // Every child takes its parent's namespace, which keeps a 3.0 message wholly in the
            // reference namespace and a 2.1 message in none.
            XmlElement e = parent.OwnerDocument.CreateElement(name, parent.NamespaceURI);
            if (text != null) { e.InnerText = text; }
            parent.AppendChild(e);
            return e;
        }

        private static string TitleText(DataRow t)
        {
            // The ONIX title is used only when UseOnixTitle is set and Onix_StockTitle is not
            // blank; otherwise BKTitle, trimmed.
            return SharedRoutines.ToBoolean(t["UseOnixTitle"]) && Convert.ToString(t["Onix_StockTitle"]).Trim().Length > 0 ? Convert.ToString(t["Onix_StockTitle"]).Trim()
                : Convert.ToString(t["BKTitle"]).Trim();
        }

        /// <summary>The ONIX product form of the title's form group.</summary>
        private string ProductForm(DataRow t, OnixScreenType release)
        {
            // The code follows the form group of the title's CoverType; e-book and digital groups
            // take a different code for each release, and any group not listed gets BA.
            switch (getFormGroup(SharedRoutines.ToInteger(t["CoverType"])))
            {
                case PRODUCT_FORM_GROUPS.EBOOK: return release == OnixScreenType.R21 ? "DG" : "ED";
                case PRODUCT_FORM_GROUPS.AUDIOBOOK_CD: return "AC";
                case PRODUCT_FORM_GROUPS.AUDIOBOOK_DOWNLOAD: return "AJ";
                case PRODUCT_FORM_GROUPS.AUDIO: return "AA";
                case PRODUCT_FORM_GROUPS.CDROM: return "DB";
                case PRODUCT_FORM_GROUPS.DVD: return "VI";
                case PRODUCT_FORM_GROUPS.DIGITAL: return release == OnixScreenType.R21 ? "DA" : "EA";
                default: return "BA";
            }
        }

        /// <summary>The product record of a title: identifier, form, title, authors, language, extent, subjects, publisher, date, supply and price.</summary>
        private XmlElement Product(XmlDocument doc, OnixScreenType release, DataRow t)
        {
            bool r21 = release == OnixScreenType.R21;
            // The product is created in the message root's namespace but not attached; the caller
            // decides whether to attach it.
            XmlElement p = doc.CreateElement("Product", doc.DocumentElement.NamespaceURI);
            // Only letters and digits of the stored ISBN are kept, so "978-0-306-40615-7" becomes
            // 9780306406157; a 10-character result is typed 02 and any other length 15.
            string isbn = new string(Convert.ToString(t["ISBN"]).Where(char.IsLetterOrDigit).ToArray());
            string notification = Convert.ToString(t["OnixNotification"]).Trim();
            DateTime? published = t["Pub_Date"] is DateTime ? (DateTime?)t["Pub_Date"] : null;
            // The record reference joins the ONIX company and the stock code with a dot.
            Add(p, "RecordReference", string.Format("{0}.{1}", OnixCompany, t["Code"]));
            // A stored ONIX_PR1 notification wins; otherwise a date after today gives 02, and any
            // other case gives 03, a missing date included, since > against a null date is false.
            Add(p, "NotificationType", notification.Length > 0 ? notification : published > DateTime.Today ? "02" : "03");
            XmlElement id = Add(p, "ProductIdentifier");
            Add(id, "ProductIDType", isbn.Length == 10 ? "02" : "15");
            Add(id, "IDValue", isbn);
            // In 2.1 the descriptive elements sit directly on Product, so detail is the product
            // itself; in 3.0 they go under DescriptiveDetail with ProductComposition 00. The order
            // of the Add calls is the order of elements in the file.
            XmlElement detail = r21 ? p : Add(p, "DescriptiveDetail");
            if (!r21) { Add(detail, "ProductComposition", "00"); }
            Add(detail, "ProductForm", ProductForm(t, release));
            // The 2.1 Title holds TitleText directly; 3.0 nests it in TitleDetail and a
            // TitleElement of level 01.
            XmlElement title = r21 ? Add(p, "Title") : Add(detail, "TitleDetail");
            Add(title, "TitleType", "01");
            XmlElement element = r21 ? title : Add(title, "TitleElement");
            if (!r21) { Add(element, "TitleElementLevel", "01"); }
            Add(element, "TitleText", TitleText(t));
            if (Convert.ToString(t["SubTitle"]).Trim().Length > 0) { Add(element, "Subtitle", Convert.ToString(t["SubTitle"]).Trim()); }
            // Adding 0 sorts SequenceNumber as a number, so 10 follows 9; the numbers written are
            // then 1, 2, 3 in that order, whatever was stored.
            DataTable contributors = SectionRows("ONIX_PR8", t, "[SequenceNumber] + 0, [RecNo]");
            if (contributors.Rows.Count > 0)
            {
                // The authorship section of the title's ONIX record, when kept, in place of the stock record's author.
                for (int i = 0; i < contributors.Rows.Count; i++)
                {
                    XmlElement c = Add(detail, "Contributor");
                    Add(c, "SequenceNumber", (i + 1).ToString(CultureInfo.InvariantCulture));
                    Add(c, "ContributorRole", Convert.ToString(contributors.Rows[i]["ContributorRole"]).Trim());
                    Add(c, "PersonName", Convert.ToString(contributors.Rows[i]["PersonName"]).Trim());
                }
            }
            else if (Convert.ToString(t["Author"]).Trim().Length > 0)
            {
                XmlElement c = Add(detail, "Contributor");
                Add(c, "SequenceNumber", "1");
                Add(c, "ContributorRole", "A01");
                Add(c, "PersonName", Convert.ToString(t["Author"]).Trim());
            }
            // A language is written only when the stored code has exactly three characters,
            // lower-cased, so ENG becomes eng.
            if (Convert.ToString(t["Language"]).Trim().Length == 3)
            {
                XmlElement l = Add(detail, "Language");
                Add(l, "LanguageRole", "01");
                Add(l, "LanguageCode", Convert.ToString(t["Language"]).Trim().ToLowerInvariant());
            }
            // Pages are written only above zero: in 2.1 as NumberOfPages on the product, in 3.0 as
            // an Extent of type 00 and unit 03.
            int pages = SharedRoutines.ToInteger(t["TotPages"]);
            if (pages > 0)
            {
                if (r21) { Add(p, "NumberOfPages", pages.ToString(CultureInfo.InvariantCulture)); }
                else
                {
                    XmlElement x = Add(detail, "Extent");
                    Add(x, "ExtentType", "00");
                    Add(x, "ExtentValue", pages.ToString(CultureInfo.InvariantCulture));
                    Add(x, "ExtentUnit", "03");
                }
            }
            // One Subject per ONIX_PR13 row in RecNo order; the scheme is always written, code and
            // heading text only when not blank.
            foreach (DataRow row in SectionRows("ONIX_PR13", t, "[RecNo]").Rows)
            {
                XmlElement subject = Add(detail, "Subject");
                Add(subject, "SubjectSchemeIdentifier", Convert.ToString(row["SchemeCode"]).Trim());
                if (Convert.ToString(row["SubjectCode"]).Trim().Length > 0) { Add(subject, "SubjectCode", Convert.ToString(row["SubjectCode"]).Trim()); }
                if (Convert.ToString(row["HeadingText"]).Trim().Length > 0) { Add(subject, "SubjectHeadingText", Convert.ToString(row["HeadingText"]).Trim()); }
            }
            XmlElement publishing = r21 ? p : Add(p, "PublishingDetail");
            // Imprint is optional, but a publisher always appears, the company name standing in
            // when the title's Publisher is blank.
            if (Convert.ToString(t["Imprint"]).Trim().Length > 0) { Add(Add(publishing, "Imprint"), "ImprintName", Convert.ToString(t["Imprint"]).Trim()); }
            XmlElement publisher = Add(publishing, "Publisher");
            Add(publisher, "PublishingRole", "01");
            Add(publisher, "PublisherName", Convert.ToString(t["Publisher"]).Trim().Length > 0 ? Convert.ToString(t["Publisher"]).Trim() : SharedRoutines.CompanyName);
            // Without a publication date no date element is written.
            if (published.HasValue)
            {
                string date = published.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                if (r21) { Add(p, "PublicationDate", date); }
                else
                {
                    XmlElement d = Add(publishing, "PublishingDate");
                    Add(d, "PublishingDateRole", "01");
                    Add(d, "Date", date);
                }
            }
            // 2.1 puts SupplyDetail directly on the product with only a supplier name; 3.0 wraps
            // it in ProductSupply and gives the supplier the role 01.
            XmlElement supply = Add(r21 ? p : Add(p, "ProductSupply"), "SupplyDetail");
            if (r21) { Add(supply, "SupplierName", SharedRoutines.CompanyName); }
            else
            {
                XmlElement s = Add(supply, "Supplier");
                Add(s, "SupplierRole", "01");
                Add(s, "SupplierName", SharedRoutines.CompanyName);
            }
            // Obsolete titles take 51 whatever their date; otherwise a date after today gives 10,
            // and a past or missing date 21.
            Add(supply, "ProductAvailability", SharedRoutines.ToBoolean(t["Obsolete"]) ? "51" : published > DateTime.Today ? "10" : "21");
            // A price is written only when Sell_Price0 is above zero and the title is not flagged
            // unpriced, with two decimals and a point in any culture (12.5 becomes 12.50); the
            // currency follows only when a default currency is set.
            decimal price = SharedRoutines.ToDecimal(t["Sell_Price0"]);
            if (price > 0 && !SharedRoutines.ToBoolean(t["UnpricedProduct"]))
            {
                XmlElement pr = Add(supply, "Price");
                Add(pr, r21 ? "PriceTypeCode" : "PriceType", "02");
                Add(pr, "PriceAmount", price.ToString("0.00", CultureInfo.InvariantCulture));
                if (!string.IsNullOrWhiteSpace(SharedRoutines.DefaultCurrency)) { Add(pr, "CurrencyCode", SharedRoutines.DefaultCurrency.Trim()); }
            }
            return p;
        }

        /// <summary>The title's rows of a section of its ONIX record (the product screens' grids), in the order given.</summary>
        private static DataTable SectionRows(string table, DataRow t, string order)
        {
            // The table name and order clause are pasted into the SQL; here they come only from
            // the fixed strings in Product.
            return SharedRoutines.MainRows("SELECT * FROM [" + table + "] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 ORDER BY " + order, OnixCompany, Convert.ToString(t["Code"]));
        }

        /// <summary>The message in short tags (the release's short-tag names and namespace or DTD).</summary>
        private static XmlDocument Shorten(XmlDocument doc, OnixScreenType release)
        {
            // The tree is copied into a new document rather than renamed in place, since an
            // XmlElement's name cannot be changed.
            Dictionary<string, string> tags = ShortTags(release);
            bool r21 = release == OnixScreenType.R21;
            XmlDocument s = new XmlDocument();
            s.XmlResolver = null;
            s.AppendChild(s.CreateXmlDeclaration("1.0", "UTF-8", null));
            // A 2.1 short file names the short DTD with the root ONIXmessage; a 3.0 short file
            // uses the short namespace.
            if (r21) { s.AppendChild(s.CreateDocumentType("ONIXmessage", null, "http://www.editeur.org/onix/2.1/short/onix-international.dtd", null)); }
            string ns = r21 ? "" : "http://ns.editeur.org/onix/3.0/short";
            Func<XmlElement, XmlElement> copy = null;
            // The recursive copy maps each local name through Tag with the short-tag map, keeps
            // every attribute but xmlns, so release="3.0" survives, and imports text and other
            // non-element nodes unchanged.
            copy = e =>
            {
                XmlElement c = s.CreateElement(Tag(e.LocalName, tags), ns);
                foreach (XmlAttribute a in e.Attributes.Cast<XmlAttribute>().Where(a => a.Name != "xmlns")) { c.SetAttribute(a.Name, a.Value); }
                foreach (XmlNode n in e.ChildNodes) { c.AppendChild(n is XmlElement ? (XmlNode)copy((XmlElement)n) : s.ImportNode(n, true)); }
                return c;
            };
            s.AppendChild(copy(doc.DocumentElement));
            return s;
        }

        /// <summary>Replaces accented letters by plain ones when asked, and drops characters outside the ranges allowed (none given: all).</summary>
        private static void Clean(XmlNode node, bool substituteAccents, DataTable ranges)
        {
            // Walks all descendants, rewriting only text nodes; elements and attributes are left
            // as they are.
            foreach (XmlNode n in node.ChildNodes)
            {
                if (n is XmlText)
                {
                    string text = n.Value;
                    if (substituteAccents)
                    {
                        // Each letter is split into base and marks (FormD), the non-spacing marks
                        // dropped and the rest recombined, so é becomes e; a letter with no
                        // decomposition, such as ø, is kept.
                        text = new string(text.Normalize(NormalizationForm.FormD).Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray())
                            .Normalize(NormalizationForm.FormC);
                    }
                    if (ranges.Rows.Count > 0)
                    {
                        // A character stays when it lies within any FromCode to ToCode row, both
                        // ends included; one row of 32 to 126 leaves only printable ASCII, and
                        // every character is tested against the rows again.
                        text = new string(text.Where(c => ranges.Rows.Cast<DataRow>().Any(r => c >= SharedRoutines.ToInteger(r["FromCode"]) && c <= SharedRoutines.ToInteger(r["ToCode"]))).ToArray());
                    }
                    n.Value = text;
                }
                else
                {
                    Clean(n, substituteAccents, ranges);
                }
            }
        }

        #endregion

        #region Rules

        /// <summary>The recipient's rules of the release that apply, with the titles each is limited to (its stock filter).</summary>
        private static List<DataRow> RuleRows(string code, OnixScreenType release)
        {
            // Takes only this recipient's rules for the release whose Apply is neither null nor
            // zero, in RuleID then RecNo order, the order ApplyRules follows.
            DataTable rules = SharedRoutines.MainRows("SELECT * FROM [Onix_Recipient_Rules] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 AND [OnixType] = @p2 AND IFNULL([Apply], 0) <> 0 " +
                "ORDER BY [RuleID], [RecNo]", OnixCompany, code, (int)release);
            // The extra Titles column holds the stock codes a rule's StockFilter selects; a rule
            // with no filter leaves it DBNull.
            rules.Columns.Add("Titles", typeof(HashSet<string>));
            foreach (DataRow rule in rules.Rows)
            {
                string filter = Convert.ToString(rule["StockFilter"]).Trim();
                if (filter.Length > 0)
                {
                    rule["Titles"] = new HashSet<string>(SharedRoutines.MainRows("SELECT [Code] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND (" + filter + ")", OnixCompany)
                        .Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])));
                }
            }
            return rules.Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// Applies the rules to a product: where the search tag's value equals (or, NotEqualTo, differs from) the search
        /// value, the subject is reported, given the replacement value, or left out. Whether the product stays.
        /// </summary>
        private static bool ApplyRules(XmlElement product, DataRow title, List<DataRow> rules, List<string> reports)
        {
            foreach (DataRow rule in rules)
            {
                // The as cast gives null for DBNull, so a rule without a filter applies to every
                // title, and one with a filter skips titles outside its set.
                HashSet<string> titles = rule["Titles"] as HashSet<string>;
                if (titles != null && !titles.Contains(Convert.ToString(title["Code"]))) { continue; }
                List<XmlElement> found = RulePath(product, Convert.ToString(rule["SearchTag"]));
                // Only the first match's text is compared, and a missing element counts as empty,
                // so a rule with an empty SearchValue fires on titles lacking the tag.
                string value = found.Count == 0 ? "" : found[0].InnerText;
                bool equal = string.Equals(value.Trim(), Convert.ToString(rule["SearchValue"]).Trim(), StringComparison.OrdinalIgnoreCase);
                // Both sides are trimmed and compared ignoring case; the rule fires on a match
                // when NotEqualTo is false and on a difference when it is true.
                if (equal == SharedRoutines.ToBoolean(rule["NotEqualTo"])) { continue; }
                List<XmlElement> subjects = RulePath(product, Convert.ToString(rule["Subject"]));
                // Rules work in order on the same product, so a later rule sees values replaced or
                // elements removed by an earlier one; an Action other than these three does
                // nothing.
                switch ((Onix_Action)SharedRoutines.ToInteger(rule["Action"]))
                {
                    case Onix_Action.ReportNode:
                        // A report reads "code title: description"; the validity report later cuts
                        // it after the first ": ".
                        reports.Add(string.Format("{0} {1}: {2}", title["Code"], TitleText(title), rule["Description"]));
                        break;
                    case Onix_Action.ReplaceNodeValue:
                        foreach (XmlElement s in subjects) { s.InnerText = Convert.ToString(rule["Replace"]); }
                        break;
                    case Onix_Action.IgnoreNode:
                        // A subject path that resolves to the product itself, empty or just
                        // Product, drops the whole product and ends its rules; otherwise each
                        // matched element is taken out of its parent.
                        if (subjects.Contains(product)) { return false; }
                        foreach (XmlElement s in subjects) { s.ParentNode.RemoveChild(s); }
                        break;
                }
            }
            return true;
        }

        /// <summary>The elements of a rule's path ("/Product/A/B", the product's own tag first or left out) under the product.</summary>
        private static List<XmlElement> RulePath(XmlElement product, string path)
        {
            // "/Product/Title/TitleText" gives the steps Title and TitleText; a leading Product or
            // product is dropped, so an empty path leaves just the product.
            List<string> steps = (path ?? "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
            if (steps.Count > 0 && (steps[0] == "Product" || steps[0] == "product")) { steps.RemoveAt(0); }
            List<XmlElement> level = new List<XmlElement> { product };
            foreach (string step in steps)
            {
                // Each step keeps the children of that local name under every element of the level
                // before, so paths match in either release's namespace; once a step finds nothing,
                // the result stays empty.
                level = level.SelectMany(e => e.ChildNodes.OfType<XmlElement>().Where(c => c.LocalName == step)).ToList();
            }
            return level;
        }

        #endregion

        #region Validity report and logs

        /// <summary>
        /// Checks the records of the titles the criteria choose (all when none) for the release: each title's problems
        /// (no ISBN or a wrong check digit, no title, price, publisher or publication date, and the recipient tester's
        /// reports); a title with none is marked validated. Code, Title, ISBN and Problems of each title not valid.
        /// </summary>
        public DataSet getOnixValidityReport(string criteria, object releaseType)
        {
            OnixScreenType release = Release(releaseType);
            DataTable report = new DataTable("Validity");
            report.Columns.Add("Code");
            report.Columns.Add("Title");
            report.Columns.Add("ISBN");
            report.Columns.Add("Problems");
            try
            {
                EnsureRecordReferences();
                string filter = (criteria ?? "").Trim();
                // Criteria beginning with < mean no filter, so every title is checked; other
                // criteria go into Titles as SQL, like the build filter.
                DataTable titles = Titles(filter.StartsWith("<") ? "" : filter, null);
                // The rules are those of the recipient getRecipientTester names, for the chosen
                // release.
                List<DataRow> rules = RuleRows(getRecipientTester(), release);
                // The message is only the owner document for the products made below; none is
                // attached to it.
                XmlDocument doc = Message(release, "");
                for (int i = 0; i < titles.Rows.Count; i++)
                {
                    if (ValidityInProgress != null) { ValidityInProgress(this, new ProgressEvent(i, titles.Rows.Count)); }
                    DataRow t = titles.Rows[i];
                    List<string> problems = new List<string>();
                    // The same letters-and-digits ISBN that Product writes is checked: empty means
                    // no ISBN, otherwise IsIsbn tests its length and check digit.
                    string isbn = new string(Convert.ToString(t["ISBN"]).Where(char.IsLetterOrDigit).ToArray());
                    if (isbn.Length == 0) { problems.Add("no ISBN"); }
                    else if (!IsIsbn(isbn)) { problems.Add("the ISBN " + isbn + " is not valid"); }
                    if (TitleText(t).Length == 0) { problems.Add("no title"); }
                    // A price counts as missing on the terms Product uses to leave it out: not
                    // above zero and not flagged unpriced.
                    if (SharedRoutines.ToDecimal(t["Sell_Price0"]) <= 0 && !SharedRoutines.ToBoolean(t["UnpricedProduct"])) { problems.Add("no price"); }
                    if (!(t["Pub_Date"] is DateTime)) { problems.Add("no publication date"); }
                    List<string> reports = new List<string>();
                    // Rules run on a fresh product only to gather their reports; the result and
                    // any changes to the product are discarded.
                    ApplyRules(Product(doc, release, t), t, rules, reports);
                    // Each report loses its code and title, up to the first ": ", and is added
                    // only when that text is not already a problem.
                    problems.AddRange(reports.Select(r => r.Substring(r.IndexOf(": ", StringComparison.Ordinal) + 2)).Where(r => !problems.Contains(r)));
                    // Every checked title has OnixValidated set, true with no problems and false
                    // otherwise, so an earlier result is overwritten.
                    SharedRoutines.MainExecute("UPDATE [ONIX_PR1] SET [OnixValidated] = @p2 WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1", OnixCompany, t["Code"], problems.Count == 0);
                    if (problems.Count > 0) { report.Rows.Add(t["Code"], TitleText(t), isbn, string.Join("; ", problems)); }
                }
            }
            finally
            {
                // ValidityEnd is raised in finally, so a step that throws still ends the run, and
                // the exception then leaves with no report.
                if (ValidityEnd != null) { ValidityEnd(this, EventArgs.Empty); }
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(report);
            return ds;
        }

        /// <summary>Whether an ISBN (10 or 13 characters) has the right check digit.</summary>
        private static bool IsIsbn(string isbn)
        {
            if (isbn.Length == 13 && isbn.All(char.IsDigit))
            {
                // ISBN-13 weights the first twelve digits 1, 3, 1, 3 and so on, and the check
                // digit is (10 − sum mod 10) mod 10: for 9780306406157 the sum is 93, so 10 − 3
                // gives 7, the last digit.
                int sum = isbn.Take(12).Select((c, i) => (c - '0') * (i % 2 == 0 ? 1 : 3)).Sum();
                return (10 - sum % 10) % 10 == isbn[12] - '0';
            }
            if (isbn.Length == 10 && isbn.Take(9).All(char.IsDigit) && (char.IsDigit(isbn[9]) || char.ToUpperInvariant(isbn[9]) == 'X'))
            {
                // ISBN-10 weights nine digits 10 down to 2 and adds the check digit, X or x
                // counting 10, and the total must divide by 11: for 0306406152 the weighted digits
                // make 130, plus 2 gives 132, which is 12 × 11.
                int sum = isbn.Take(9).Select((c, i) => (c - '0') * (10 - i)).Sum() + (char.ToUpperInvariant(isbn[9]) == 'X' ? 10 : isbn[9] - '0');
                return sum % 11 == 0;
            }
            // Any other length, or a letter anywhere but a final X of a 10-character ISBN, fails.
            return false;
        }

        /// <summary>The files sent to the recipients' FTP sites or e-mailed between the dates.</summary>
        public DataSet getFTPlog(DateTime @value, DateTime to)
        {
            // The dates fill @p1 and @p2 of the BETWEEN, both ends included; the dealer name is
            // empty when no dealer row matches, and the newest sends come first.
            return SharedRoutines.CompanyRows("SELECT l.[Code] AS [Recipient], IFNULL(d.[Company], '') AS [Name], l.[FileName] AS [File], l.[Destination], l.[SentDate] AS [Sent], l.[Result] " +
                "FROM [ONIX_FTPLog] l LEFT JOIN [Dealers] d ON d.[Code] = l.[Code] AND d.[CompanyRecNo] = l.[CompanyRecNo] WHERE l.[CompanyRecNo] = @p0 AND l.[SentDate] BETWEEN @p1 AND @p2 " +
                "ORDER BY l.[SentDate] DESC", @value, to);
        }

        /// <summary>The files built between the dates (with their content), each with the titles it holds (a child band).</summary>
        public DataSet getFileLog(DateTime @value, DateTime to)
        {
            // @p3 is the 3.0 release number, so any other OnixType shows as 2.1; RecNo is selected
            // for the relation, and Code and FileCreated repeat under the band's names.
            DataSet ds = SharedRoutines.CompanyRows("SELECT [RecNo], [Code], [FileName], [FileCreated], [FileContent], [Code] AS [Recipient], [FileCreated] AS [Created], " +
                "CASE [OnixType] WHEN @p3 THEN '3.0' ELSE '2.1' END AS [Release], [Products] AS [Titles] FROM [ONIX_FileLog] WHERE [CompanyRecNo] = @p0 AND [FileCreated] BETWEEN @p1 AND @p2 " +
                "ORDER BY [FileCreated] DESC", @value, to, (int)OnixScreenType.Release_3_0);
            DataTable files = ds.Tables[0];
            files.TableName = "Files";
            // Items are picked through their file with the same company and dates, so each item
            // row has its file in the first table.
            DataTable items = SharedRoutines.MainRows("SELECT i.[FileRecNo], i.[StockCode] AS [Code], i.[ISBN], i.[Title] FROM [ONIX_FileLog_Items] i JOIN [ONIX_FileLog] f ON f.[RecNo] = i.[FileRecNo] " +
                "WHERE f.[CompanyRecNo] = @p0 AND f.[FileCreated] BETWEEN @p1 AND @p2 ORDER BY i.[RecNo]", OnixCompany, @value, to);
            items.TableName = "Titles";
            ds.Tables.Add(items);
            // The relation is added with constraints off, so no unique or foreign key constraint
            // is created on either table.
            ds.Relations.Add("FileTitles", files.Columns["RecNo"], items.Columns["FileRecNo"], false);
            return ds;
        }

        #endregion
    }
}
