/*
 * Turns TRADACOMS order files from trading partners into sales orders, and writes acknowledgement,
 * invoice, credit note and delivery note files of the documents not yet sent. Inbox files are
 * first registered as Mailbox messages. Each waiting message is then parsed by ReadSegments, split
 * into orders by Orders, matched to a partner by FindPartner and saved through SaveOrder. On the
 * outbox side, PendingDocuments finds the documents with no 'Out' row in EDI_History, and
 * WriteFile builds their text with Transmission and Lines, raises the partner's counters and
 * records each document. EDI_History links the two sides: orders received (DocKind 2, 'In') are
 * what acknowledgements are drawn from, and each 'Out' row stops CreateOutboxFiles from picking
 * that document again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Commons;

namespace Utilities
{
    /// <summary>
    /// The EDI files: TRADACOMS transmissions (segments "TAG=field+field:component'", ? escaping). An order file (ORDHDR,
    /// with ORDERS messages: CLO customer, ORD reference, OLD lines of product code and quantity) from a partner becomes
    /// sales orders; acknowledgement, invoice, credit note and delivery note files (ACKHDR, INVFIL, CREHDR, DELHDR) are
    /// written of the documents not yet sent to each partner that takes them, numbered by the partner's file generation
    /// numbers, each document kept in EDI_History (DocKind 0 invoice, 1 acknowledgement, 2 order, 3 credit note, 4
    /// delivery note).
    /// </summary>
    public partial class EDI_Controller
    {
        #region Folders

        /// <summary>The folder orders come into (the options' data folder).</summary>
        private static string InboxFolder
        {
            // An empty or blank File_Locn falls back to the standard "EDI Inbox" directory; either
            // way Folder creates it, so the GetFiles call in ProcessInboxFiles reads an existing
            // folder.
            get { return Folder(Convert.ToString(Defaults()["File_Locn"]), "EDI Inbox"); }
        }

        /// <summary>The extension of the files received (none: every file).</summary>
        private static string InboxExtension
        {
            // A setting of "*.edi" or ".edi" becomes "edi" after trimming spaces, then leading
            // asterisks and dots; a blank setting gives "", which ProcessInboxFiles takes as no
            // filter.
            get { return Convert.ToString(Defaults()["File_Ext"]).Trim().TrimStart('*', '.'); }
        }

        /// <summary>The folder the files sent are made in (the options' batch-file folder).</summary>
        private static string OutboxFolder
        {
            // Each read fetches the options again through Defaults() and makes sure the folder
            // exists; WriteFile may add a partner's subfolder below it.
            get { return Folder(Convert.ToString(Defaults()["Batch_Folder"]), "EDI Outbox"); }
        }

        /// <summary>
        /// Uses the trimmed setting when it has text, otherwise the standard folder named by
        /// standard; Directory.CreateDirectory does nothing for a folder that already exists, so
        /// calling it on every read is harmless.
        /// </summary>
        private static string Folder(string setting, string standard)
        {
            string folder = setting.Trim().Length > 0 ? setting.Trim() : CommonRoutines.getDirectory(standard, true);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>The file extension of each kind of message sent (by EDISectionTypes).</summary>
        private static readonly string[] Extensions = { "ORD", "ACK", "INV", "CRN", "DEL" };

        /// <summary>
        /// Maps a file's extension, without its dot and upper-cased, to its position in Extensions:
        /// "acme_INV0003.inv" gives index 2, Invoice. Index 0 (ORD) and an extension not in the
        /// list (-1) both give ProductionCompany, since only positive positions are taken.
        /// </summary>
        private static EDISectionTypes KindOfFile(string file)
        {
            int i = Array.IndexOf(Extensions, Path.GetExtension(file).TrimStart('.').ToUpperInvariant());
            return i > 0 ? (EDISectionTypes)i : EDISectionTypes.ProductionCompany;
        }

        /// <summary>The partner of a file made here (its name is "partner_KIND0001.KIND").</summary>
        private static string PartnerOfFile(string file)
        {
            // Cuts at the last underscore, dropping the kind and number after it: "ACME_INV0003"
            // gives "ACME" and "A_B_ACK0001" gives "A_B"; no underscore, or one only at the start,
            // gives "" because cut is -1 or 0.
            string name = Path.GetFileNameWithoutExtension(file);
            int cut = name.LastIndexOf('_');
            return cut > 0 ? name.Substring(0, cut) : "";
        }

        #endregion

        #region Inbox

        /// <summary>
        /// Consumes the orders waiting: the files of the inbox folder (of the inbox extension) are kept as inbox messages
        /// first, then each message not yet processed is consumed. An outbox section has nothing to process.
        /// </summary>
        public override void ProcessInboxFiles(string folder)
        {
            // A blank folder, or one that resolves to the orders' section, goes ahead; any other
            // section name returns at once, since only orders are received.
            if (!string.IsNullOrEmpty(folder) && ResolveSectionName(folder) != EDISectionTypes.ProductionCompany) { return; }
            string inbox = InboxFolder;
            string extension = InboxExtension;
            // Files are filtered on the extension case-insensitively and sorted by full path, so
            // they are registered in name order; with an empty extension every file in the folder
            // is taken.
            foreach (string file in Directory.GetFiles(inbox).Where(f => extension.Length == 0 || f.EndsWith("." + extension, StringComparison.OrdinalIgnoreCase)).OrderBy(f => f))
            {
                // Mailbox.Holds keeps a file from being registered twice across runs; a new file
                // gets section SectionNames[0], no partner yet (ConsumeMessage fills it in) and
                // generation number 0.
                if (!Mailbox.Holds(file)) { Mailbox.Add(SectionNames[0], e_Folders.Inbox, file, "", Path.GetFileName(file), 0); }
            }
            // The waiting list is read after registration, so it holds both the files just added
            // and any earlier inbox messages of the section still waiting.
            DataTable waiting = Mailbox.Waiting(SectionNames[0], e_Folders.Inbox);
            for (int i = 0; i < waiting.Rows.Count; i++)
            {
                // Progress is raised before each message with its zero-based index, so the last
                // report shows Count-1 of Count.
                RaiseProgress(e_ActionTypes.Consuming.ToString(), waiting.Rows.Count, i);
                ConsumeMessage(Convert.ToInt64(waiting.Rows[i]["RecNo"]), Convert.ToString(waiting.Rows[i]["FileName"]));
            }
        }

        /// <summary>Reads one EDI file into the database; it is kept as an inbox message of the orders, processed.</summary>
        public void ConsumeFile(string fileName, EDISectionTypes section, bool showProgress)
        {
            // A missing file only raises an alert; no message is made for it.
            if (!File.Exists(fileName))
            {
                RaiseAlert(string.Format("There is no file {0}.", fileName));
                return;
            }
            // Looks for an EDI message of this company with the same full path; an existing one is
            // consumed again under its own RecNo instead of being registered twice, so the section
            // argument is used only when a new message is added.
            object recNo = SharedRoutines.MainValue("SELECT [RecNo] FROM [eCommerce_Messages] WHERE [CompanyRecNo] = @p0 AND [Controller] = 'EDI' AND [FileName] = @p1 LIMIT 1", Company, fileName);
            long message = recNo == null ? Mailbox.Add(SectionName(section), e_Folders.Inbox, fileName, "", Path.GetFileName(fileName), 0) : Convert.ToInt64(recNo);
            ConsumeMessage(message, fileName);
        }

        /// <summary>Consumes a message's file: its orders are saved, or the message goes to the junk with the reason.</summary>
        private void ConsumeMessage(long recNo, string fileName)
        {
            // Any exception from reading, parsing, partner lookup or saving lands in the catch, so
            // one bad file never stops ProcessInboxFiles from going on to the next message.
            try
            {
                List<string[][]> segments = ReadSegments(File.ReadAllText(fileName));
                string[][] stx = segments.FirstOrDefault(s => s[0][0] == "STX");
                // A file is taken only if it has an STX segment and at least one MHD whose type
                // (field 2, component 0) is ORDERS; other transmissions go straight to the catch.
                if (stx == null || segments.All(s => !(s[0][0] == "MHD" && Field(s, 2, 0) == "ORDERS")))
                {
                    throw new InvalidDataException("It is not an EDI order file (no STX and ORDERS messages).");
                }
                // The sender's code is STX field 2, component 0: in "STX=ANA:1+code:name+..." that
                // is "code". The first component of each CLO follows as a fallback when the
                // sender's code matches no partner.
                string partner = FindPartner(Field(stx, 2, 0), segments.Where(s => s[0][0] == "CLO").Select(s => Field(s, 1, 0)));
                // The partner is written onto the message before any order is saved, so it stays
                // recorded even if a later order fails.
                SharedRoutines.MainExecute("UPDATE [eCommerce_Messages] SET [Partner] = @p0 WHERE [RecNo] = @p1", partner, recNo);
                List<string> done = new List<string>();
                // Orders are saved one at a time; if one throws, those saved before it stay saved,
                // while the message gets the failure and only the exception's text, not their
                // summaries.
                foreach (EdiOrder order in Orders(segments))
                {
                    done.Add(SaveOrder(partner, order, fileName));
                }
                // The success note is each order's summary from SaveOrder, joined with "; ".
                Mailbox.Processed(recNo, true, string.Join("; ", done));
            }
            catch (Exception ex)
            {
                // The failure note is the exception's message, and the same text goes out as an
                // alert prefixed with the file name.
                Mailbox.Processed(recNo, false, ex.Message);
                RaiseAlert(string.Format("{0}: {1}", Path.GetFileName(fileName), ex.Message));
            }
        }

        /// <summary>The partner whose account's EAN is the sender's or a customer location's.</summary>
        private static string FindPartner(string senderEAN, IEnumerable<string> locations)
        {
            // Tries the sender's EAN first, then each customer location in file order, skipping
            // blank ones; the first EAN found on a Dealers row that also has an EDI_Partners row
            // of the same code and company wins.
            foreach (string ean in new[] { senderEAN }.Concat(locations).Where(e => !string.IsNullOrWhiteSpace(e)))
            {
                object code = SharedRoutines.MainValue("SELECT p.[Code] FROM [EDI_Partners] p JOIN [Dealers] d ON d.[Code] = p.[Code] AND d.[CompanyRecNo] = p.[CompanyRecNo] " +
                    "WHERE p.[CompanyRecNo] = @p0 AND d.[EAN_No] = @p1 LIMIT 1", Company, ean.Trim());
                if (code != null) { return Convert.ToString(code); }
            }
            // When nothing matches, the error names only the sender's EAN, even though the
            // locations were tried as well.
            throw new InvalidDataException(string.Format("No EDI partner has the EAN code {0}.", senderEAN));
        }

        /// <summary>An order of a file: the customer's reference and its lines (product code, quantity).</summary>
        private sealed class EdiOrder
        {
            /// <summary>
            /// Set from the message's ORD segment and left empty if there is none; when an order
            /// has several ORD segments, the last one is kept.
            /// </summary>
            internal string Reference = "";
            /// <summary>
            /// Each line keeps the product code as received and the quantity read by
            /// SharedRoutines.ToInteger; the lookup against stock happens later, in SaveOrder.
            /// </summary>
            internal readonly List<Tuple<string, int>> Lines = new List<Tuple<string, int>>();
        }

        /// <summary>The ORDERS messages of the file.</summary>
        private static List<EdiOrder> Orders(List<string[][]> segments)
        {
            // An MHD of type ORDERS opens a new order; any other MHD sets order to null, so the
            // ORD and OLD segments after it are skipped until the next ORDERS header. Segments
            // before the first MHD are skipped the same way.
            List<EdiOrder> orders = new List<EdiOrder>();
            EdiOrder order = null;
            foreach (string[][] s in segments)
            {
                switch (s[0][0])
                {
                    case "MHD":
                        order = Field(s, 2, 0) == "ORDERS" ? new EdiOrder() : null;
                        if (order != null) { orders.Add(order); }
                        break;
                    case "ORD":
                        if (order != null) { order.Reference = Field(s, 1, 0); }
                        break;
                    case "OLD":
                        if (order != null)
                        {
                            // OLD=SEQA+SPRO(EAN:supplier's code)+SACU+CPRO(customer's code)+UNOR+OQTY
                            string code = new[] { Field(s, 2, 1), Field(s, 2, 0), Field(s, 4, 0), Field(s, 4, 1) }.FirstOrDefault(c => c.Length > 0) ?? "";
                            // The supplier's own code beats the EAN, which beats the customer's
                            // codes: in "OLD=1+1234:BK100+++1+12" the code is "BK100" and the
                            // quantity, field 6, is 12. A line whose four codes are all empty gets
                            // code "" and is still added.
                            order.Lines.Add(Tuple.Create(code, SharedRoutines.ToInteger(Field(s, 6, 0))));
                        }
                        break;
                }
            }
            // Orders with no OLD lines are dropped here, so a file whose ORDERS messages are all
            // empty yields nothing to save, and its message is marked processed with an empty
            // note.
            return orders.Where(o => o.Lines.Count > 0).ToList();
        }

        /// <summary>
        /// Saves an order of the partner through the sales order process, after the options' rules: unknown titles left
        /// out when "do not import stock not in the ledger" is set, obsolete ones when "omit obsolete titles" is,
        /// superseded titles replaced unless the partner ignores substitutes, quantities raised to whole packs when set.
        /// What was saved.
        /// </summary>
        private string SaveOrder(string partner, EdiOrder order, string fileName)
        {
            // The options row and the partner's IgnoreSubstitutes flag are read once per order,
            // not once per line.
            DataRow defaults = Defaults();
            bool ignoreSubstitutes = SharedRoutines.ToBoolean(SharedRoutines.MainValue("SELECT [IgnoreSubstitutes] FROM [EDI_Partners] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, partner));
            // codes, quantities and refs are parallel lists handed to AutoSaveOrder, one entry per
            // line kept; left collects the dropped lines with their reasons, for the summary or
            // the error.
            List<string> codes = new List<string>();
            List<int> quantities = new List<int>();
            List<string> refs = new List<string>();
            List<string> left = new List<string>();
            foreach (Tuple<string, int> line in order.Lines)
            {
                // A received code matches a stock record by ISBN, stock code or barcode, and only
                // the first row found is used.
                DataRow stock = SharedRoutines.MainRows("SELECT [Code], [Obsolete], [SupercededBy], [Pack_Qty] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND ([ISBN] = @p1 OR [Code] = @p1 " +
                    "OR [BarCode_ID] = @p1) LIMIT 1", Company, line.Item1).Rows.Cast<DataRow>().FirstOrDefault();
                // A superseded title is swapped for the record named in SupercededBy, one step
                // only: the replacement's own SupercededBy is not followed, and if no record has
                // that code the original stays.
                if (stock != null && !ignoreSubstitutes && Convert.ToString(stock["SupercededBy"]).Trim().Length > 0)
                {
                    DataRow newer = SharedRoutines.MainRows("SELECT [Code], [Obsolete], [SupercededBy], [Pack_Qty] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1",
                        Company, Convert.ToString(stock["SupercededBy"]).Trim()).Rows.Cast<DataRow>().FirstOrDefault();
                    stock = newer ?? stock;
                }
                // With NoNullStock set, an unknown code is left out; without it, the line goes
                // through with the code as received and no pack size.
                if (stock == null && SharedRoutines.ToBoolean(defaults["NoNullStock"])) { left.Add(line.Item1 + " (not in the stock ledger)"); continue; }
                // The obsolete test runs after substitution, so it reads the replacement's
                // Obsolete flag, not the original's.
                if (stock != null && SharedRoutines.ToBoolean(defaults["OmitObsolete"]) && SharedRoutines.ToBoolean(stock["Obsolete"])) { left.Add(line.Item1 + " (obsolete)"); continue; }
                int qty = line.Item2;
                int pack = stock == null ? 0 : SharedRoutines.ToInteger(stock["Pack_Qty"]);
                // Rounds up to whole packs: 7 with a pack of 5 gives 7 % 5 = 2, so (7 / 5 + 1) * 5
                // = 10. A quantity of 10 stays 10, and a pack of 0 or 1 leaves every quantity as
                // it is.
                if (pack > 1 && SharedRoutines.ToBoolean(defaults["RaiseToPack"]) && qty % pack != 0) { qty = (qty / pack + 1) * pack; }
                // A kept line uses the stock record's own code, so an ISBN or barcode on the file
                // becomes the stock code, and a substitute's code replaces the ordered one.
                codes.Add(stock == null ? line.Item1 : Convert.ToString(stock["Code"]));
                quantities.Add(qty);
                refs.Add(order.Reference);
            }
            // An order with no line left throws, which sends the whole message down the failure
            // path in ConsumeMessage with the reasons listed.
            if (codes.Count == 0) { throw new InvalidDataException(string.Format("Order {0} has no line that can be taken ({1}).", order.Reference, string.Join(", ", left))); }
            SalesOrderProcess sop = new SalesOrderProcess(true);
            // The order is dated today and stocked from the options' STK_Locn; its source is the
            // options' Source when that has text, otherwise "EDI".
            object saved = sop.AutoSaveOrder(partner, codes, quantities, refs, Convert.ToString(defaults["STK_Locn"]), DateTime.Today,
                Convert.ToString(defaults["Source"]).Trim().Length > 0 ? Convert.ToString(defaults["Source"]) : "EDI", 1, DateTime.Today);
            string orderNo = Convert.ToString(saved);
            // AutoSaveOrder's result is taken as the order number; an empty result or "0" counts
            // as not saved.
            if (string.IsNullOrEmpty(orderNo) || orderNo == "0") { throw new InvalidOperationException(string.Format("Order {0} of {1} could not be saved.", order.Reference, partner)); }
            // Recording the order as DocKind 2, direction "In", is what makes PendingDocuments
            // offer it as an acknowledgement to send.
            History(partner, 2, orderNo, fileName, "In");
            return string.Format("Order {0} ({1}) saved for {2}", orderNo, order.Reference, partner) + (left.Count > 0 ? ", left out: " + string.Join(", ", left) : "");
        }

        /// <summary>
        /// Stores only the file name, not its path, and the database's NOW() as the transfer time;
        /// ReCreateOutput later matches on that bare file name.
        /// </summary>
        private static void History(string partner, int kind, string docNo, string fileName, string direction)
        {
            SharedRoutines.MainExecute("INSERT INTO [EDI_History] ([CompanyRecNo], [Account], [DocKind], [Doc_No], [FileName], [Direction], [Transfer_Date]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, NOW())",
                Company, partner, kind, docNo, Path.GetFileName(fileName), direction);
        }

        #endregion

        #region Outbox

        /// <summary>The EDI_History kind of each message kind sent (by EDISectionTypes).</summary>
        private static readonly int[] DocKinds = { 2, 1, 0, 3, 4 };

        /// <summary>The columns of EDI_Partners that tell a kind of message is sent (Recv_), and name its settings.</summary>
        private static readonly string[] Prefixes = { "", "ACK", "INV", "CRE", "DEL" };

        /// <summary>
        /// Writes the outbox files of the section (null: every section sent): for each partner that takes the kind of
        /// message, one file of the documents not yet sent to it, kept as an outbox message.
        /// </summary>
        public override void CreateOutboxFiles(string folder)
        {
            // A blank folder means every outgoing kind, with ProductionCompany standing for no
            // filter; a folder that resolves to the orders' section returns, since orders are
            // never written here.
            EDISectionTypes only = string.IsNullOrEmpty(folder) ? EDISectionTypes.ProductionCompany : ResolveSectionName(folder);
            if (!string.IsNullOrEmpty(folder) && only == EDISectionTypes.ProductionCompany) { return; }
            // Starts at 1 to skip the orders' kind; kind serves both as the EDISectionTypes value
            // and as the index into Prefixes, DocKinds and the name arrays.
            for (int kind = 1; kind < SectionNames.Length; kind++)
            {
                if (only != EDISectionTypes.ProductionCompany && (int)only != kind) { continue; }
                // Only partners whose Recv_ column for the kind (for example Recv_ACK) is non-zero
                // take that kind; a NULL counts as 0.
                DataTable partners = SharedRoutines.MainRows("SELECT [Code] FROM [EDI_Partners] WHERE [CompanyRecNo] = @p0 AND IFNULL([Recv_" + Prefixes[kind] + "], 0) <> 0 ORDER BY [Code]", Company);
                for (int p = 0; p < partners.Rows.Count; p++)
                {
                    RaiseProgress(e_ActionTypes.Creating.ToString(), partners.Rows.Count, p);
                    string partner = Convert.ToString(partners.Rows[p]["Code"]);
                    // Each partner is written inside its own try, so a failure for one raises an
                    // alert and the loop goes on to the next partner and kind.
                    try
                    {
                        List<string> docs = PendingDocuments((EDISectionTypes)kind, partner);
                        // A partner with nothing pending gets no file and uses no generation
                        // number; fgn 0 tells WriteFile to take the next one.
                        if (docs.Count > 0) { WriteFile((EDISectionTypes)kind, partner, docs, 0); }
                    }
                    catch (Exception ex)
                    {
                        RaiseAlert(string.Format("The {0} of {1} were not written: {2}", SectionNames[kind], partner, ex.Message));
                    }
                }
            }
        }

        /// <summary>Writes again the partner's file of that generation number (its documents as kept), as a new outbox message.</summary>
        public void ReCreateOutput(string acctCode, object generationNo, EDISectionTypes tag)
        {
            // The newest message (highest RecNo) with that partner, section and generation number
            // gives the file name whose documents are sent again.
            int fgn = SharedRoutines.ToInteger(generationNo);
            object file = SharedRoutines.MainValue("SELECT [FileName] FROM [eCommerce_Messages] WHERE [CompanyRecNo] = @p0 AND [Controller] = 'EDI' AND [Partner] = @p1 AND [SectionName] = @p2 " +
                "AND [FGN] = @p3 ORDER BY [RecNo] DESC LIMIT 1", Company, acctCode ?? "", SectionName(tag), fgn);
            if (file == null)
            {
                RaiseAlert(string.Format("No file {0} of {1} was made for {2}.", fgn, SectionName(tag), acctCode));
                return;
            }
            // The document list comes from the 'Out' rows of EDI_History kept under that file
            // name, and DISTINCT absorbs the extra rows each rewrite adds. Lines and totals are
            // read again from the current tables, so a rewrite shows current data, not the text
            // first sent.
            List<string> docs = SharedRoutines.MainRows("SELECT DISTINCT [Doc_No] FROM [EDI_History] WHERE [CompanyRecNo] = @p0 AND [Account] = @p1 AND [DocKind] = @p2 AND [Direction] = 'Out' " +
                "AND [FileName] = @p3", Company, acctCode ?? "", DocKinds[(int)tag], Path.GetFileName(Convert.ToString(file))).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToList();
            // Passing the old fgn keeps the generation number and file name and leaves the
            // partner's FILNo as it is, although Trans_No still goes up by one.
            WriteFile(tag, acctCode, docs, fgn);
        }

        /// <summary>The documents of the kind not yet sent to the partner (document numbers).</summary>
        private static List<string> PendingDocuments(EDISectionTypes kind, string partner)
        {
            // Acknowledgements are drawn from orders received (DocKind 2, 'In'). Every other kind
            // comes from Sales_Trans rows of Type 1 whose DocType is 2 for credit notes and 1
            // otherwise, so invoices and delivery notes share the same source documents.
            string sql = kind == EDISectionTypes.Acknowledgement
                ? "SELECT DISTINCT h.[Doc_No] FROM [EDI_History] h WHERE h.[CompanyRecNo] = @p0 AND h.[Account] = @p1 AND h.[DocKind] = 2 AND h.[Direction] = 'In'"
                : "SELECT DISTINCT t.[DOC_Ref] FROM [Sales_Trans] t WHERE t.[CompanyRecNo] = @p0 AND t.[Account] = @p1 AND t.[Type] = 1 AND t.[DocType] = @p3";
            // A document counts as pending until EDI_History holds an 'Out' row with this partner,
            // the kind's DocKind and its number; @p2 is that DocKind, and the acknowledgement
            // query leaves @p3 unused.
            sql += " AND NOT EXISTS (SELECT 1 FROM [EDI_History] s WHERE s.[CompanyRecNo] = @p0 AND s.[Account] = @p1 AND s.[DocKind] = @p2 AND s.[Direction] = 'Out' AND s.[Doc_No] = " +
                (kind == EDISectionTypes.Acknowledgement ? "h.[Doc_No]" : "t.[DOC_Ref]") + ") ORDER BY 1";
            return SharedRoutines.MainRows(sql, Company, partner, DocKinds[(int)kind], kind == EDISectionTypes.CreditDebit ? 2 : 1)
                .Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToList();
        }

        /// <summary>
        /// Writes a file of the documents for the partner (a new file generation number when fgn is 0), keeps it as an
        /// outbox message and its documents in EDI_History.
        /// </summary>
        private void WriteFile(EDISectionTypes kind, string partner, List<string> docs, int fgn)
        {
            // The first row of the partner's record supplies the counters, folder and
            // identification codes used below.
            DataRow p = getPartnerRecord(partner).Tables[0].Rows[0];
            string prefix = Prefixes[(int)kind];
            bool newFile = fgn == 0;
            // A new file takes the kind's last generation number plus one: ACK_FILNo 41 gives 42
            // and the name "ACME_ACK0042.ACK". {2:0000} pads to four digits, and a larger number
            // simply grows longer.
            if (newFile) { fgn = SharedRoutines.ToInteger(p[prefix + "_FILNo"]) + 1; }
            // Trans_No goes up on every file written, new or rewritten, and Transmission puts it
            // in the STX segment.
            int transNo = SharedRoutines.ToInteger(p["Trans_No"]) + 1;
            string folder = OutboxFolder;
            string sub = Convert.ToString(p["SubFolderName"]).Trim();
            // A partner's SubFolderName puts its files in a folder of that name under the outbox,
            // created when missing.
            if (sub.Length > 0) { folder = Path.Combine(folder, sub); Directory.CreateDirectory(folder); }
            string file = Path.Combine(folder, string.Format("{0}_{1}{2:0000}.{1}", partner, Extensions[(int)kind], fgn));
            // The file is written before the counters are stored, so if writing throws, the
            // partner's numbers stay unchanged. Encoding.ASCII writes each non-ASCII character as
            // '?'.
            File.WriteAllText(file, Transmission(kind, p, docs, fgn, transNo), Encoding.ASCII);
            // FILNo is stored only for a new file; @p3 is passed either way and is unused on a
            // rewrite.
            SharedRoutines.MainExecute("UPDATE [EDI_Partners] SET [Trans_No] = @p2" + (newFile ? ", [" + prefix + "_FILNo] = @p3" : "") + " WHERE [CompanyRecNo] = @p0 AND [Code] = @p1",
                Company, partner, transNo, fgn);
            // One 'Out' history row per document is what removes that document from
            // PendingDocuments next time.
            foreach (string doc in docs) { History(partner, DocKinds[(int)kind], doc, file, "Out"); }
            // The outbox message keeps the partner and the generation number, which is how
            // ReCreateOutput finds the file again.
            Mailbox.Add(SectionName(kind), e_Folders.Outbox, file, partner, string.Format("{0} {1} ({2} documents)", Path.GetFileName(file), ACCOUNT.getDealerCompanyName(partner), docs.Count), fgn);
        }

        /// <summary>The header, document and trailer messages of each kind's files (by EDISectionTypes; the orders' as they come in).</summary>
        private static readonly string[] HeaderNames = { "ORDHDR", "ACKHDR", "INVFIL", "CREHDR", "DELHDR" };
        /// <summary>
        /// Indexed by kind, like HeaderNames: MessageNames gives the MHD type of each document's
        /// message, and TrailerNames the type of the closing message.
        /// </summary>
        private static readonly string[] MessageNames = { "ORDERS", "ACKMNT", "INVOIC", "CREDIT", "DELIVR" };
        private static readonly string[] TrailerNames = { "ORDTLR", "ACKTLR", "INVTLR", "CRETLR", "DELTLR" };

        /// <summary>The TRADACOMS transmission of the documents.</summary>
        private static string Transmission(EDISectionTypes kind, DataRow partner, List<string> docs, int fgn, int transNo)
        {
            DataRow defaults = Defaults();
            string code = Convert.ToString(partner["Code"]);
            // Invoices and credit notes read the partner's INV_ columns; acknowledgements and
            // delivery notes read the DEL_ ones.
            string seg = kind == EDISectionTypes.Invoice || kind == EDISectionTypes.CreditDebit ? "INV" : "DEL";
            // Our code is the partner's STX EAN for that group, or the options' RecvCode when that
            // is blank.
            string ours = First(Convert.ToString(partner[seg + "_STX_EAN"]), Convert.ToString(defaults["RecvCode"]));
            DataRow account = SharedRoutines.MainRows("SELECT [EAN_No], [Company] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, code).Rows.Cast<DataRow>().FirstOrDefault();
            // Their code is the customer's EAN on Dealers, or "" when the account is missing; it
            // fills STX, CDT and each CLO.
            string theirs = account == null ? "" : Convert.ToString(account["EAN_No"]).Trim();
            string[] types = { "", "0460+ACKNOWLEDGEMENTS", "0700+INVOICES", "0740+CREDIT NOTES", "0600+DELIVERY NOTES" };
            DateTime now = DateTime.Now;
            StringBuilder file = new StringBuilder();
            List<string> message = new List<string>();
            int count = 0;
            // add ends a segment with the apostrophe and collects it in the current message.
            Action<string> add = s => message.Add(s + "'");
            // close wraps the collected segments as one message: it numbers the message, puts its
            // MHD first and appends an MTR whose count includes MHD and MTR themselves. For the
            // header, MHD plus TYP, SDT, CDT and FIL make 5 segments, so MTR=6.
            Action<string> close = type =>
            {
                count++;
                message.Insert(0, string.Format("MHD={0}+{1}:9'", count, type));
                message.Add(string.Format("MTR={0}'", message.Count + 1));
                foreach (string s in message) { file.AppendLine(s); }
                message.Clear();
            };
            // STX stands outside any message and is not counted. The sender reference and Trans_No
            // are joined with no separator (SENDER_REF "AB" and 17 give "AB17"), and "+1" is
            // appended only when the partner is OnTest.
            file.AppendLine(string.Format("STX=ANA:1+{0}:{1}+{2}:{3}+{4:yyMMdd}:{4:HHmmss}+{5}{6}+{7}+{8}{9}'", Esc(ours), Esc(SharedRoutines.CompanyName), Esc(theirs),
                Esc(account == null ? code : Convert.ToString(account["Company"])), now, Esc(Convert.ToString(partner["SENDER_REF"])), transNo, Esc(Convert.ToString(partner[Prefixes[(int)kind] + "_APPREF"])),
                HeaderNames[(int)kind], SharedRoutines.ToBoolean(partner["OnTest"]) ? "+1" : ""));
            add("TYP=" + types[(int)kind]);
            add(string.Format("SDT={0}:{1}", Esc(ours), Esc(First(Convert.ToString(partner[seg + "_STX_ID"]), Convert.ToString(partner["ID_No"])))));
            add(string.Format("CDT={0}:{1}", Esc(First(Convert.ToString(partner[seg + "_CDT_EAN"]), theirs)), Esc(Convert.ToString(partner[seg + "_CDT_ID"]))));
            add(string.Format("FIL={0}+1+{1:yyMMdd}", fgn, now));
            // The header message is closed first, so it is message 1, and each document's message
            // follows in the order of docs.
            close(HeaderNames[(int)kind]);
            decimal net = 0, vat = 0;
            foreach (string doc in docs)
            {
                // Each document becomes one message: a CLO, then an ORD for an acknowledgement or
                // a DNA/IRF for the other kinds, then one numbered detail segment per row.
                DataTable lines = Lines(kind, code, doc);
                add(string.Format("CLO={0}", Esc(theirs)));
                if (kind == EDISectionTypes.Acknowledgement)
                {
                    add(string.Format("ORD={0}::{1:yyMMdd}", Esc(doc), now));
                }
                else
                {
                    // The date after the document number is the first line's Date, or the current
                    // time when the document has no lines.
                    add(string.Format("{0}={1}+{2:yyMMdd}", kind == EDISectionTypes.DespatchAdvice ? "DNA" : "IRF", Esc(doc), lines.Rows.Count > 0 ? SharedRoutines.ToDateTime(lines.Rows[0]["Date"]) : now));
                }
                int n = 0;
                decimal docNet = 0, docVat = 0;
                foreach (DataRow line in lines.Rows)
                {
                    n++;
                    // Amounts and tax are summed per document; for acknowledgements Lines returns
                    // zeros, so their totals are all 0.
                    decimal amount = SharedRoutines.ToDecimal(line["Amount"]), tax = SharedRoutines.ToDecimal(line["Tax"]);
                    docNet += amount;
                    docVat += tax;
                    string product = string.Format("{0}:{1}", Esc(Convert.ToString(line["ISBN"])), Esc(Convert.ToString(line["Code"])));
                    switch (kind)
                    {
                        case EDISectionTypes.Acknowledgement:
                            // Acknowledgement lines repeat the quantity in two consecutive fields,
                            // and the title is cut to 40 characters by SharedRoutines.Left.
                            add(string.Format("ALD={0}+{1}+++{2}+{2}+{3}", n, product, SharedRoutines.ToInteger(line["Qty"]), Esc(SharedRoutines.Left(Convert.ToString(line["Title"]), 40))));
                            break;
                        case EDISectionTypes.DespatchAdvice:
                            add(string.Format("DLD={0}+{1}+++{2}+{3}", n, product, SharedRoutines.ToInteger(line["Qty"]), Esc(SharedRoutines.Left(Convert.ToString(line["Title"]), 40))));
                            break;
                        default:
                            // Invoice and credit lines carry the document number, the line number,
                            // the product, the quantity, the unit price and line amount in pence,
                            // the tax code and the cut title.
                            add(string.Format("{0}={1}+{2}+{3}+++{4}+{5}+{6}+{7}+{8}", kind == EDISectionTypes.CreditDebit ? "CLD" : "ILD", Esc(doc), n, product, SharedRoutines.ToInteger(line["Qty"]),
                                Money(line["Price"]), Money(amount), Esc(Convert.ToString(line["TaxCode"])), Esc(SharedRoutines.Left(Convert.ToString(line["Title"]), 40))));
                            break;
                    }
                }
                // Only invoices and credit notes get a per-document STL and TLR, both holding net,
                // tax and gross in pence.
                if (kind == EDISectionTypes.Invoice || kind == EDISectionTypes.CreditDebit)
                {
                    add(string.Format("STL=1+{0}+{1}+{2}", Money(docNet), Money(docVat), Money(docNet + docVat)));
                    add(string.Format("TLR={0}+{1}+{2}", Money(docNet), Money(docVat), Money(docNet + docVat)));
                }
                net += docNet;
                vat += docVat;
                close(MessageNames[(int)kind]);
            }
            // An RSG message is added only when the partner has an RSG EAN for the group, so it
            // takes a message number only then.
            if (Convert.ToString(partner[seg + "_RSG_EAN"]).Trim().Length > 0)
            {
                add(string.Format("RSG={0}+{1}", Esc(Convert.ToString(partner[seg + "_RSG_EAN"])), Esc(Convert.ToString(partner[seg + "_RSG_ID"]))));
                close("RSGRSG");
            }
            // TOT sums every document's net and tax and gives the document count. END then states
            // how many messages were closed: two documents without RSG make header, two documents
            // and trailer, so END=4.
            add(string.Format("TOT={0}+{1}+{2}+{3}", Money(net), Money(vat), Money(net + vat), docs.Count));
            close(TrailerNames[(int)kind]);
            file.AppendLine(string.Format("END={0}'", count));
            return file.ToString();
        }

        /// <summary>A document's lines: Code, ISBN, Title, Qty, Price, Amount, Tax, TaxCode, Date.</summary>
        private static DataTable Lines(EDISectionTypes kind, string partner, string doc)
        {
            // Acknowledgement lines come from the sales order's detail rows, matched on the
            // document number as an integer. Price, amount and tax are 0, the date is now, and the
            // rows are not filtered by account.
            if (kind == EDISectionTypes.Acknowledgement)
            {
                return SharedRoutines.MainRows("SELECT d.[Stock_Code] AS [Code], IFNULL(s.[ISBN], '') AS [ISBN], IFNULL(s.[BKTitle], '') AS [Title], d.[Quantity] AS [Qty], 0 AS [Price], " +
                    "0 AS [Amount], 0 AS [Tax], d.[TaxCode], NOW() AS [Date] FROM [Sales_Ord_Detail] d LEFT JOIN [Stock_Rec] s ON s.[Code] = d.[Stock_Code] AND s.[CompanyRecNo] = d.[CompanyRecNo] " +
                    "WHERE d.[CompanyRecNo] = @p0 AND d.[Ord_Ref] = @p1 ORDER BY d.[RecNo]", Company, SharedRoutines.ToInteger(doc));
            }
            // Other kinds read Sales_Trans rows of Type 2 with the kind's DocType. ABS makes
            // quantities and amounts positive, so credit notes are written with positive figures,
            // and a blank or missing stock title falls back to the transaction's Details.
            return SharedRoutines.MainRows("SELECT t.[Stock_Code] AS [Code], IFNULL(s.[ISBN], '') AS [ISBN], IFNULL(NULLIF(s.[BKTitle], ''), t.[Details]) AS [Title], ABS(t.[Stock_Qty]) AS [Qty], " +
                "t.[Unit_Price] AS [Price], ABS(t.[FX_Amount]) AS [Amount], ABS(t.[FX_TaxAmt]) AS [Tax], t.[TaxCode], t.[Date] FROM [Sales_Trans] t LEFT JOIN [Stock_Rec] s ON s.[Code] = t.[Stock_Code] " +
                "AND s.[CompanyRecNo] = t.[CompanyRecNo] WHERE t.[CompanyRecNo] = @p0 AND t.[Account] = @p1 AND t.[Type] = 2 AND t.[DocType] = @p2 AND t.[DOC_Ref] = @p3 ORDER BY t.[RecNo]",
                Company, partner, kind == EDISectionTypes.CreditDebit ? 2 : 1, doc);
        }

        /// <summary>
        /// Returns value trimmed when it has text, otherwise the fallback trimmed, with a null
        /// fallback giving "".
        /// </summary>
        private static string First(string value, string otherwise)
        {
            return value.Trim().Length > 0 ? value.Trim() : (otherwise ?? "").Trim();
        }

        /// <summary>An amount in TRADACOMS form: pence (two implied decimal places).</summary>
        private static string Money(object value)
        {
            // Multiplies by 100 and rounds with Math.Round's default to-even rule: 19.99 gives
            // "1999", 12.345 gives 1234 and 12.355 gives 1236; negative amounts keep their minus
            // sign.
            return Math.Round(SharedRoutines.ToDecimal(value) * 100, 0).ToString("0", CultureInfo.InvariantCulture);
        }

        /// <summary>Escapes TRADACOMS' separators (and its escape character) with "?".</summary>
        private static string Esc(string text)
        {
            // Each separator gets a '?' before it, so "A+B" becomes "A?+B"; carriage returns and
            // line feeds are dropped instead of escaped, and null gives "".
            StringBuilder b = new StringBuilder();
            foreach (char c in text ?? "")
            {
                if (c == '?' || c == '+' || c == ':' || c == '\'' || c == '=') { b.Append('?'); }
                if (c != '\r' && c != '\n') { b.Append(c); }
            }
            return b.ToString();
        }

        #endregion

        #region Reading TRADACOMS

        /// <summary>The segments of a transmission: each a list of fields ([0] the tag), each a list of components.</summary>
        private static List<string[][]> ReadSegments(string text)
        {
            // For "OLD=1+A:B'" the result is one segment, [["OLD"], ["1"], ["A", "B"]].
            List<string[][]> segments = new List<string[][]>();
            List<string[]> fields = new List<string[]>();
            List<string> components = new List<string>();
            StringBuilder value = new StringBuilder();
            // tagDone stays false until the first unescaped '=' of a segment; before it, '+' and
            // ':' are kept as part of the tag text, and after it, a further '=' is kept as plain
            // data.
            bool tagDone = false;
            // Every component is trimmed, and endField also closes the last component, so each
            // field has at least one component, possibly empty.
            Action endComponent = () => { components.Add(value.ToString().Trim()); value.Clear(); };
            Action endField = () => { endComponent(); fields.Add(components.ToArray()); components.Clear(); };
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                // '?' takes the next character literally, even a separator or a line break; a '?'
                // as the very last character is kept as text.
                if (c == '?' && i + 1 < text.Length) { value.Append(text[++i]); continue; }
                // Unescaped line breaks are ignored, so segments may be split across lines or run
                // together on one line.
                if (c == '\r' || c == '\n') { continue; }
                if (c == '=' && !tagDone) { endField(); tagDone = true; continue; }
                if (c == '+' && tagDone) { endField(); continue; }
                if (c == ':' && tagDone) { endComponent(); continue; }
                if (c == '\'')
                {
                    // An apostrophe closes the segment; one with an empty tag, such as a stray
                    // apostrophe, is dropped, so s[0][0] is the tag of every segment returned.
                    endField();
                    if (fields[0][0].Length > 0) { segments.Add(fields.ToArray()); }
                    fields.Clear();
                    tagDone = false;
                    continue;
                }
                value.Append(c);
            }
            // Text after the last apostrophe is never closed, so it is discarded.
            return segments;
        }

        /// <summary>A component of a segment's field ("" when it has none).</summary>
        private static string Field(string[][] segment, int field, int component)
        {
            // A field or component out of range gives "", so callers can ask for optional fields
            // without checking lengths.
            return field < segment.Length && component < segment[field].Length ? segment[field][component] : "";
        }

        #endregion
    }
}
