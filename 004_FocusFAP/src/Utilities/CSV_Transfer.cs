using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using Commons;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Import/export processes (table CSV_Process) and the routines they run. A routine is XML:
    /// &lt;TYPE mode='0|1' type='TYPE' title='..' overwrite='True|False'&gt;&lt;TABLE name='table' csv='data file' add='true'&gt;
    /// &lt;CRITERIA&gt;..&lt;/CRITERIA&gt;&lt;FIELD name='table field' csv='file field' index='true when the record is found by it' /&gt;
    /// ..&lt;/TABLE&gt;..&lt;/TYPE&gt;. A data file is CSV with a first line of field names; a location "ftp://user:password@host/folder/file"
    /// is fetched from or sent to that FTP server. Workflows (table CSV_Workflows) run processes and queries in stages.
    /// </summary>
    public class CSV_Transfer
    {
        public CSV_Transfer()
        {
        }

        /// <summary>The transfer type a routine's type attribute names (case ignored); throws when it names none.</summary>
        public static CSVTransferType CCSVTransferType(object attributes)
        {
            return (CSVTransferType)Enum.Parse(typeof(CSVTransferType), Convert.ToString(attributes).Trim(), true);
        }

        public event EventHandler<EventClasses.WorkflowEvent> AfterRunning;
        public event EventHandler<EventClasses.WorkflowEvent> BeforeRunning;
        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public CSVTransferMode Mode { get; set; }

        public CSVTransferType Type { get; set; }

        public event EventHandler<EventClasses.WorkflowResultEvent> StageResultEvaluated;

        #region Routine types

        /// <summary>What a transfer type does, for the screen that sets a routine up.</summary>
        public string getCSVRemarks(object csvType)
        {
            CSVTransferType type = csvType is CSVTransferType ? (CSVTransferType)csvType : CCSVTransferType(csvType);
            switch (type)
            {
                case CSVTransferType.IMPORT:
                    return "Moves the fields of any database table to or from data files (CSV, the first line the field names).\r\n" +
                        "Import: each line updates the record its 'Update on' fields find, or is added when ADD is ticked.\r\n" +
                        "Export: each record that meets the criteria becomes a line.";
                case CSVTransferType.BLURB:
                    return "Moves the blurbs of stock records (table STOCK_REC) to or from a data file, in the fields mapped.";
                case CSVTransferType.BACKUP:
                    return "Sage Line 50 accounts data (audit trail, ledgers, stock, orders and invoices), in its own tables' files.";
                case CSVTransferType.DTF:
                case CSVTransferType.DTF_FILE:
                case CSVTransferType.DynamicDataTableFilterExport:
                    return "DTF files (Data Transfer File), numbered from the company's last DTF file number.";
                default:
                    return string.Format("{0} files of a trading partner.", type);
            }
        }

        #endregion

        #region Data files

        /// <summary>The field names on the first line of the data file: columns Code and Title (none when it can't be read).</summary>
        public DataSet getCSVFields(string columnText)
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add("Fields");
            table.Columns.Add("Code");
            table.Columns.Add("Title");
            foreach (string field in HeaderOf(columnText))
            {
                table.Rows.Add(field, field);
            }
            return ds;
        }

        /// <summary>Whether the data file's first line names the field (case ignored).</summary>
        public bool IsCsvField(string srcTable, string csvField)
        {
            return HeaderOf(srcTable).Any(f => string.Equals(f, (csvField ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
        }

        private static string[] HeaderOf(string file)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(file) || IsFtp(file) || !File.Exists(file)) { return new string[0]; }
                using (StreamReader reader = new StreamReader(file, Encoding.UTF8, true))
                {
                    List<string> line = ReadRecord(reader);
                    return line == null ? new string[0] : line.Select(f => f.Trim()).ToArray();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                return new string[0];
            }
        }

        private static bool IsFtp(string location)
        {
            return location.Trim().StartsWith("ftp://", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>One record of CSV (quoted values may hold commas, quotes doubled and line breaks); null at the end.</summary>
        private static List<string> ReadRecord(TextReader reader)
        {
            int c = reader.Read();
            if (c < 0) { return null; }
            List<string> values = new List<string>();
            StringBuilder value = new StringBuilder();
            bool quoted = false;
            while (true)
            {
                if (c < 0)
                {
                    values.Add(value.ToString());
                    return values;
                }
                char ch = (char)c;
                if (quoted)
                {
                    if (ch == '"')
                    {
                        if (reader.Peek() == '"') { value.Append('"'); reader.Read(); }
                        else { quoted = false; }
                    }
                    else { value.Append(ch); }
                }
                else if (ch == '"') { quoted = true; }
                else if (ch == ',') { values.Add(value.ToString()); value.Clear(); }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && reader.Peek() == '\n') { reader.Read(); }
                    values.Add(value.ToString());
                    return values;
                }
                else { value.Append(ch); }
                c = reader.Read();
            }
        }

        private static string CsvValue(object value)
        {
            string text = value == null || value == DBNull.Value ? "" :
                value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) :
                Convert.ToString(value, CultureInfo.InvariantCulture);
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }

        /// <summary>The local file of a data file location: an FTP location is fetched to a temporary file first (for an import).</summary>
        private static string LocalFile(string location, bool forImport)
        {
            if (!IsFtp(location)) { return location.Trim(); }
            string local = Path.Combine(Path.GetTempPath(), "nortalor-" + Guid.NewGuid().ToString("N") + Path.GetExtension(new Uri(location.Trim()).AbsolutePath));
            if (forImport)
            {
                using (WebClient client = new WebClient()) { client.DownloadFile(location.Trim(), local); }
            }
            return local;
        }

        /// <summary>Sends an exported file to its FTP location.</summary>
        private static void Deliver(string local, string location)
        {
            if (!IsFtp(location)) { return; }
            using (WebClient client = new WebClient()) { client.UploadFile(location.Trim(), WebRequestMethods.Ftp.UploadFile, local); }
        }

        #endregion

        #region Processes

        /// <summary>
        /// Saves a new routine as a file in the import (or export) folder, named after its title, and makes it a process
        /// of the mode given; the process's id ("" when it could not be saved).
        /// </summary>
        public string SaveTransferFile(object txtTitle, string contents, object fileProcessMode)
        {
            try
            {
                XmlElement root = Routine(contents);
                string folder = ModeOf(root) == CSVTransferMode.IMPORT ? SharedRoutines.CSVImportPath : SharedRoutines.CSVExportPath;
                string name = string.Join("_", Convert.ToString(txtTitle).Trim().Split(Path.GetInvalidFileNameChars()));
                string file = Path.Combine(folder, (name.Length == 0 ? "Routine" : name) + ".xml");
                File.WriteAllText(file, contents, Encoding.UTF8);
                return LoadExternalFile(file, fileProcessMode);
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                ErrorLogger.Prompt(ex.Message);
                return "";
            }
        }

        /// <summary>Makes the routine file a new process of the mode given; its id, or "" (the user told) when the file holds no routine.</summary>
        public string LoadExternalFile(object file, object fileProcessMode)
        {
            string path = Convert.ToString(file);
            try
            {
                string contents = File.ReadAllText(path);
                XmlElement root = Routine(contents);
                string id = Guid.NewGuid().ToString();
                SharedRoutines.MainExecute("INSERT INTO [CSV_Process] ([ID], [CompanyRecNo], [Title], [TransferType], [Transfer], [ProcessMode], [Status], [Progress], " +
                    "[Remarks], [Content], [Files], [CreatedBy], [CreatedDate]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'Active', 0, '', @p6, '', @p7, NOW())",
                    id, DatabaseHandlers.CompanyCode, root.GetAttribute("title"), CCSVTransferType(root.GetAttribute("type")).ToString(),
                    (int)ModeOf(root), SharedRoutines.ToInteger(fileProcessMode), contents, DatabaseHandlers.USERID ?? "");
                Log(id, "Set up from " + path + ".");
                return id;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                ErrorLogger.Prompt(string.Format("The file {0} holds no import/export routine:\r\n{1}", path, ex.Message));
                return "";
            }
        }

        /// <summary>The root of a routine; throws when the XML is not one (mode, type and title are required).</summary>
        private static XmlElement Routine(string contents)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(contents);
            XmlElement root = doc.DocumentElement;
            foreach (string attribute in new[] { "mode", "type", "title" })
            {
                if (!root.HasAttribute(attribute)) { throw new FormatException(string.Format("The routine has no {0} attribute.", attribute)); }
            }
            CCSVTransferType(root.GetAttribute("type"));
            ModeOf(root);
            return root;
        }

        private static CSVTransferMode ModeOf(XmlElement root)
        {
            int mode = SharedRoutines.ToInteger(root.GetAttribute("mode"));
            if (!Enum.IsDefined(typeof(CSVTransferMode), mode)) { throw new FormatException("The routine's mode is neither import nor export."); }
            return (CSVTransferMode)mode;
        }

        /// <summary>Writes the process's routine into the folder, as the file it was set up from.</summary>
        public void SaveToFolder(string id, string path)
        {
            try
            {
                string name = string.Join("_", getProcessTitle(id).Split(Path.GetInvalidFileNameChars()));
                File.WriteAllText(Path.Combine(path, (name.Length == 0 ? id : name) + ".xml"), getProcessContent(id), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
            }
        }

        /// <summary>Replaces the process's routine with the one edited (its title and type follow it); false when it is not a routine.</summary>
        public bool SetProcessContent(object processID, string content)
        {
            try
            {
                XmlElement root = Routine(content);
                return SharedRoutines.MainExecute("UPDATE [CSV_Process] SET [Content] = @p1, [Title] = @p2, [TransferType] = @p3, [Transfer] = @p4 WHERE [ID] = @p0",
                    Convert.ToString(processID), content, root.GetAttribute("title"), CCSVTransferType(root.GetAttribute("type")).ToString(), (int)ModeOf(root)) > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Sets the status of the processes (Deleted takes them off the lists).</summary>
        public bool SetProcessStatus(string[] ids, object deleted)
        {
            try
            {
                foreach (string id in ids ?? new string[0])
                {
                    SetStatus(id, Convert.ToString(deleted));
                    Log(id, "Status: " + deleted + ".");
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Moves the process to the sequential or the parallel list.</summary>
        public bool UpdateProcessType(string itemId, object processMode)
        {
            try
            {
                return SharedRoutines.MainExecute("UPDATE [CSV_Process] SET [ProcessMode] = @p1 WHERE [ID] = @p0", itemId ?? "", SharedRoutines.ToInteger(processMode)) > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>The process: ID, Title, Transfer, Type, Status, Progress, Remarks, ProcessMode, Content, Files.</summary>
        public DataSet getCSVProcess(string id)
        {
            return SharedRoutines.MainSet("SELECT [ID], [Title], [Transfer], [TransferType] AS [Type], [Status], [Progress], [Remarks], [ProcessMode], [Content], [Files] " +
                "FROM [CSV_Process] WHERE [ID] = @p0", id ?? "");
        }

        /// <summary>
        /// The company's processes that are not deleted, oldest first: with <paramref name="value"/> those of the
        /// sequential list (ID, Title, Transfer); otherwise all of them, for the parallel list (ID, Transfer, Type, Title,
        /// Status, Progress, Remarks), the Type a routine type as the list shows it (CUSTOM, BLURBS, SAGE50, DTF, ...).
        /// </summary>
        public DataSet getCSVProcesses(bool @value = default)
        {
            if (@value)
            {
                return SharedRoutines.MainSet("SELECT [ID], [Title], [Transfer] FROM [CSV_Process] WHERE [CompanyRecNo] = @p0 AND [Status] <> 'Deleted' " +
                    "AND [ProcessMode] = @p1 ORDER BY [CreatedDate], [Title]", DatabaseHandlers.CompanyCode, (int)CSVProcessModes.Sequential);
            }
            DataSet ds = SharedRoutines.MainSet("SELECT [ID], [Transfer], [TransferType] AS [Type], [Title], [Status], [Progress], [Remarks] FROM [CSV_Process] " +
                "WHERE [CompanyRecNo] = @p0 AND [Status] <> 'Deleted' ORDER BY [CreatedDate], [Title]", DatabaseHandlers.CompanyCode);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                row["Type"] = ListType(Convert.ToString(row["Type"]));
            }
            return ds;
        }

        private static string ListType(string type)
        {
            switch (type.ToUpperInvariant())
            {
                case "IMPORT": return "CUSTOM";
                case "BLURB": return "BLURBS";
                case "BACKUP": return "SAGE50";
                case "DTF_FILE": return "DTF";
                default: return type.ToUpperInvariant();
            }
        }

        /// <summary>The processes a workflow action may run: ID and Title.</summary>
        public DataSet getProcesses()
        {
            return SharedRoutines.MainSet("SELECT [ID], [Title] FROM [CSV_Process] WHERE [CompanyRecNo] = @p0 AND [Status] <> 'Deleted' ORDER BY [Title]",
                DatabaseHandlers.CompanyCode);
        }

        /// <summary>The data files the process read or wrote on its last run (those that are on this computer).</summary>
        public IEnumerable<string> getFileNames(string id)
        {
            string files = Convert.ToString(ProcessField(id, "Files"));
            return files.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Where(File.Exists).ToList();
        }

        public string getProcessContent(string id)
        {
            return Convert.ToString(ProcessField(id, "Content"));
        }

        /// <summary>The routine as a DataSet (one table an element, child rows nested), for a tree.</summary>
        public DataSet getProcessContentDataset(string xmlContent)
        {
            DataSet ds = new DataSet();
            using (XmlReader reader = XmlReader.Create(new StringReader(xmlContent ?? ""), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
            {
                ds.ReadXml(reader);
            }
            return ds;
        }

        /// <summary>The process's history, latest first: Date, User, Remarks.</summary>
        public DataSet getProcessRemarks(object ids)
        {
            return SharedRoutines.MainSet("SELECT [LogDate] AS [Date], [UserID] AS [User], [Remarks] FROM [CSV_ProcessLog] WHERE [ProcessID] = @p0 ORDER BY [RecNo] DESC",
                Convert.ToString(ids));
        }

        public string getProcessTitle(object ids)
        {
            return Convert.ToString(ProcessField(Convert.ToString(ids), "Title"));
        }

        /// <summary>Active, Started, Finished, Stopped, Aborted or Deleted ("" for no such process).</summary>
        public string getStatus(string id)
        {
            return Convert.ToString(ProcessField(id, "Status"));
        }

        private static object ProcessField(string id, string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [CSV_Process] WHERE [ID] = @p0", id ?? "");
        }

        private static void SetStatus(string id, string status)
        {
            SharedRoutines.MainExecute("UPDATE [CSV_Process] SET [Status] = @p1 WHERE [ID] = @p0", id ?? "", status);
        }

        private static void Log(string id, string remarks)
        {
            SharedRoutines.MainExecute("INSERT INTO [CSV_ProcessLog] ([CompanyRecNo], [ProcessID], [LogDate], [UserID], [Remarks]) VALUES (@p0, @p1, NOW(), @p2, @p3)",
                DatabaseHandlers.CompanyCode, id ?? "", DatabaseHandlers.USERID ?? "", remarks ?? "");
        }

        #endregion

        #region Running a process

        /// <summary>
        /// Runs the process's routine (a CancellationToken stops it at the next record; nothing of it is then kept): true
        /// when it finished. Its status, progress, remarks and history follow the run, and CSV_Handler's events tell the
        /// screens.
        /// </summary>
        public bool StartTransfer(object importExportProcess, object token)
        {
            string id = Convert.ToString(importExportProcess);
            CancellationToken cancel = token is CancellationToken ? (CancellationToken)token : CancellationToken.None;
            string content = getProcessContent(id);
            if (string.IsNullOrEmpty(content))
            {
                string missing = string.Format("There is no import/export process '{0}'.", id);
                ErrorLogger.LogError(missing);
                CSV_Handler.OnAborted(id, missing);
                return false;
            }
            SharedRoutines.MainExecute("UPDATE [CSV_Process] SET [Status] = 'Started', [Progress] = 0, [LastRun] = NOW() WHERE [ID] = @p0", id);
            CSV_Handler.OnRemarksChanged(id, "Started.");
            List<string> files = new List<string>();
            string remarks;
            string status;
            try
            {
                remarks = Transfer(content, id, cancel, files, (done, total, label) => CSV_Handler.OnProgressed(new CSV_Progress(id, done, total, label)));
                status = "Finished";
            }
            catch (OperationCanceledException)
            {
                remarks = "Stopped by the user; nothing was kept.";
                status = "Stopped";
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                remarks = "Failed: " + ex.Message;
                status = "Aborted";
            }
            SharedRoutines.MainExecute("UPDATE [CSV_Process] SET [Status] = @p1, [Progress] = @p2, [Remarks] = @p3, [Files] = @p4 WHERE [ID] = @p0",
                id, status, status == "Finished" ? 100 : 0, remarks, string.Join(";", files));
            Log(id, remarks);
            CSV_Handler.OnRemarksChanged(id, remarks);
            if (status == "Finished")
            {
                CSV_Handler.OnFinished(id, remarks);
                return true;
            }
            CSV_Handler.OnAborted(id, remarks);
            return false;
        }

        /// <summary>
        /// Runs a routine (for a process or a scheduled job): all its tables in one transaction. Gives what was done;
        /// throws when the routine can't be run (a data file that is missing or malformed, a field the file lacks...).
        /// </summary>
        internal string Transfer(string content, string processID, CancellationToken cancel, List<string> files, Action<double, double, string> progress)
        {
            XmlElement root = Routine(content);
            CSVTransferType type = CCSVTransferType(root.GetAttribute("type"));
            if (type != CSVTransferType.IMPORT && type != CSVTransferType.BLURB)
            {
                throw new NotSupportedException(string.Format("The {0} file format is not available here.", type));
            }
            CSVTransferMode mode = ModeOf(root);
            bool overwrite = SharedRoutines.ToBoolean(root.GetAttribute("overwrite"));
            List<QueryHandler> queries = new List<QueryHandler>();
            List<string> done = new List<string>();
            List<Action> deliveries = new List<Action>();
            foreach (XmlElement table in root.SelectNodes("TABLE"))
            {
                string name = table.GetAttribute("name").Trim();
                string location = table.GetAttribute("csv").Trim();
                if (name.Length == 0 || location.Length == 0 || location == "[No FTP Protocol]") { continue; }
                XmlNode criteria = table.SelectSingleNode("CRITERIA");
                List<string[]> map = table.SelectNodes("FIELD").Cast<XmlElement>()
                    .Select(f => new[] { f.GetAttribute("name").Trim('[', ']', ' '), f.GetAttribute("csv").Trim(), f.GetAttribute("index") }).ToList();
                if (map.Count == 0) { throw new InvalidOperationException(string.Format("No fields of {0} are mapped to the fields of {1}.", name, location)); }
                string local = LocalFile(location, mode == CSVTransferMode.IMPORT);
                if (mode == CSVTransferMode.IMPORT)
                {
                    done.Add(ImportTable(name, local, location, map, overwrite, SharedRoutines.ToBoolean(table.GetAttribute("add")), queries, cancel, progress));
                }
                else
                {
                    done.Add(ExportTable(name, local, map, criteria == null ? "" : criteria.InnerText.Trim(), cancel, progress));
                    deliveries.Add(() => Deliver(local, location));
                }
                files.Add(IsFtp(location) ? local : location);
            }
            if (done.Count == 0) { throw new InvalidOperationException("The routine names no table with a data file."); }
            cancel.ThrowIfCancellationRequested();
            if (queries.Count > 0 && !DATABASE.ExecuteTransaction(queries))
            {
                throw new InvalidOperationException("The records could not be saved; nothing was imported (see the error log).");
            }
            deliveries.ForEach(d => d());
            return string.Join(" ", done);
        }

        private string ImportTable(string table, string file, string location, List<string[]> map, bool overwrite, bool add, List<QueryHandler> queries,
            CancellationToken cancel, Action<double, double, string> progress)
        {
            if (!File.Exists(file)) { throw new FileNotFoundException(string.Format("The data file {0} can not be found.", location), location); }
            List<List<string>> lines = new List<List<string>>();
            using (StreamReader reader = new StreamReader(file, Encoding.UTF8, true))
            {
                List<string> line;
                while ((line = ReadRecord(reader)) != null)
                {
                    lines.Add(line);
                }
            }
            if (lines.Count == 0) { throw new FormatException(string.Format("The data file {0} is empty: its first line must name its fields.", location)); }
            string[] header = lines[0].Select(f => f.Trim()).ToArray();
            int[] columns = map.Select(m => Array.FindIndex(header, h => string.Equals(h, m[1], StringComparison.OrdinalIgnoreCase))).ToArray();
            for (int i = 0; i < map.Count; i++)
            {
                if (columns[i] < 0) { throw new FormatException(string.Format("The data file {0} has no field '{1}'.", location, map[i][1])); }
            }
            bool company = DATABASE.FieldExists(table, "CompanyRecNo") && !map.Any(m => string.Equals(m[0], "CompanyRecNo", StringComparison.OrdinalIgnoreCase));
            FieldType[] types = map.Select(m => DATABASE.getFieldType(table, m[0])).ToArray();
            int[] keys = Enumerable.Range(0, map.Count).Where(i => SharedRoutines.ToBoolean(map[i][2])).ToArray();
            if (overwrite)
            {
                QueryHandler clear = new QueryHandler(table, QueryType.Delete);
                if (company) { clear.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equal, DatabaseHandlers.CompanyCode, FieldType.Integer); }
                queries.Add(clear);
            }
            int added = 0, updated = 0, records = 0;
            for (int n = 1; n < lines.Count; n++)
            {
                cancel.ThrowIfCancellationRequested();
                List<string> line = lines[n];
                if (line.Count == 1 && line[0].Trim().Length == 0) { continue; }
                if (line.Count != header.Length)
                {
                    throw new FormatException(string.Format("Line {0} of {1} has {2} values where its first line names {3} fields.", n + 1, location, line.Count, header.Length));
                }
                records++;
                bool found = false;
                if (keys.Length > 0 && !overwrite)
                {
                    StringBuilder where = new StringBuilder();
                    List<object> values = new List<object>();
                    foreach (int k in keys)
                    {
                        where.AppendFormat("{0}[{1}] = @p{2}", where.Length == 0 ? "" : " AND ", map[k][0], values.Count);
                        values.Add(QueryHandler.TypedValue(line[columns[k]], types[k]));
                    }
                    if (company) { where.AppendFormat(" AND [CompanyRecNo] = @p{0}", values.Count); values.Add(DatabaseHandlers.CompanyCode); }
                    found = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(*) FROM [" + table + "] WHERE " + where, values.ToArray())) > 0;
                }
                if (found)
                {
                    QueryHandler update = new QueryHandler(table, QueryType.Update);
                    for (int i = 0; i < map.Count; i++)
                    {
                        if (!keys.Contains(i)) { update.AddParameter(map[i][0], line[columns[i]], types[i]); }
                    }
                    foreach (int k in keys) { update.AddWhereClause(Relation.And, map[k][0], Condition.Equal, line[columns[k]], types[k]); }
                    if (company) { update.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equal, DatabaseHandlers.CompanyCode, FieldType.Integer); }
                    if (update.ParameterCount > 0) { queries.Add(update); updated++; }
                }
                else if (add)
                {
                    QueryHandler insert = new QueryHandler(table, QueryType.Insert);
                    for (int i = 0; i < map.Count; i++) { insert.AddParameter(map[i][0], line[columns[i]], types[i]); }
                    if (company) { insert.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer); }
                    queries.Add(insert);
                    added++;
                }
                progress(n, lines.Count - 1, string.Format("{0}: line {1} of {2}", table, n, lines.Count - 1));
            }
            return string.Format("{0}: {1} line(s) read from {2}, {3} record(s) added, {4} updated.", table, records, location, added, updated);
        }

        private string ExportTable(string table, string file, List<string[]> map, string criteria, CancellationToken cancel, Action<double, double, string> progress)
        {
            List<object> values = new List<object>();
            string where = criteria.Length > 0 ? "(" + criteria + ")" : "";
            if (DATABASE.FieldExists(table, "CompanyRecNo"))
            {
                where += (where.Length > 0 ? " AND " : "") + "[CompanyRecNo] = @p0";
                values.Add(DatabaseHandlers.CompanyCode);
            }
            DataTable rows = SharedRoutines.MainRows("SELECT " + string.Join(", ", map.Select(m => "[" + m[0] + "]")) + " FROM [" + table + "]" +
                (where.Length > 0 ? " WHERE " + where : ""), values.ToArray());
            StringBuilder csv = new StringBuilder();
            csv.Append(string.Join(",", map.Select(m => CsvValue(m[1].Length > 0 ? m[1] : m[0])))).Append("\r\n");
            for (int r = 0; r < rows.Rows.Count; r++)
            {
                cancel.ThrowIfCancellationRequested();
                csv.Append(string.Join(",", rows.Rows[r].ItemArray.Select(CsvValue))).Append("\r\n");
                progress(r + 1, rows.Rows.Count, string.Format("{0}: record {1} of {2}", table, r + 1, rows.Rows.Count));
            }
            string folder = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(folder)) { Directory.CreateDirectory(folder); }
            File.WriteAllText(file, csv.ToString(), new UTF8Encoding(false));
            return string.Format("{0}: {1} record(s) written to {2}.", table, rows.Rows.Count, file);
        }

        #endregion

        #region Workflows

        private readonly object _workflowLock = new object();
        private CancellationTokenSource _workflow;

        /// <summary>The company's workflows: WorkflowID, Title.</summary>
        public DataSet GetWorkflows()
        {
            return SharedRoutines.MainSet("SELECT [WorkflowID], [Title] FROM [CSV_Workflows] WHERE [CompanyRecNo] = @p0 ORDER BY [Title]", DatabaseHandlers.CompanyCode);
        }

        public bool AddWorklow(string guid, string title)
        {
            try
            {
                return SharedRoutines.MainExecute("INSERT INTO [CSV_Workflows] ([WorkflowID], [CompanyRecNo], [Title], [StagesXml], [TransitionsXml]) VALUES (@p0, @p1, @p2, '', '')",
                    guid, DatabaseHandlers.CompanyCode, title ?? "") > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        public string getStagesXmlSettings(string workflowId)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [StagesXml] FROM [CSV_Workflows] WHERE [WorkflowID] = @p0", workflowId ?? ""));
        }

        public string getTransitionXmlSettings(string workflowId)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [TransitionsXml] FROM [CSV_Workflows] WHERE [WorkflowID] = @p0", workflowId ?? ""));
        }

        public bool SaveWorkLayout(object settings_Stages, object settings_Transitions, object selectedId)
        {
            try
            {
                return SharedRoutines.MainExecute("UPDATE [CSV_Workflows] SET [StagesXml] = @p1, [TransitionsXml] = @p2 WHERE [WorkflowID] = @p0",
                    Convert.ToString(selectedId), Convert.ToString(settings_Stages), Convert.ToString(settings_Transitions)) > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Saves a transition action (an import/export process or a query to run) of the workflows.</summary>
        public bool SaveTransitionAction(object _ObjectId, object _Title, object _ObjectTypeId, object settings)
        {
            return SaveWorkflowObject(WF_TransitionParts.Transition_Action, _ObjectId, _Title, _ObjectTypeId, settings);
        }

        /// <summary>Saves a transition condition (a table and the criteria some record of it must meet) of the workflows.</summary>
        public bool SaveTransitionCondition(object _ObjectId, object _Title, object _ObjectTypeId, object settings)
        {
            return SaveWorkflowObject(WF_TransitionParts.Transition_Condition, _ObjectId, _Title, _ObjectTypeId, settings);
        }

        private static bool SaveWorkflowObject(WF_TransitionParts part, object id, object title, object typeId, object settings)
        {
            try
            {
                return SharedRoutines.MainExecute("REPLACE INTO [CSV_WorkflowObjects] ([ObjectID], [CompanyRecNo], [ObjectPart], [Title], [ObjectTypeId], [Settings]) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", Convert.ToString(id), DatabaseHandlers.CompanyCode, (int)part, Convert.ToString(title),
                    SharedRoutines.ToInteger(typeId), Convert.ToString(settings)) > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>The saved actions (part Transition_Action) or conditions of the company's workflows: ObjectID, Title, ObjectTypeId, Settings.</summary>
        public static DataSet getWorkflowObjects(WF_TransitionParts part, string criteria)
        {
            return SharedRoutines.MainSet("SELECT [ObjectID], [Title], [ObjectTypeId], [Settings] FROM [CSV_WorkflowObjects] WHERE [CompanyRecNo] = @p0 " +
                "AND [ObjectPart] = @p1 AND [Title] LIKE @p2 ORDER BY [Title]", DatabaseHandlers.CompanyCode, (int)part, "%" + (criteria ?? "").Trim() + "%");
        }

        public bool IsWorkflowRunning
        {
            get { lock (_workflowLock) { return _workflow != null; } }
        }

        /// <summary>Asks the running workflow to stop; it stops before its next action.</summary>
        public void AbortWorkflow()
        {
            lock (_workflowLock)
            {
                if (_workflow != null) { _workflow.Cancel(); }
            }
        }

        /// <summary>
        /// Runs the workflow on a thread of its own, stage by stage from the stages no transition leads to: each
        /// transition out of a stage is taken when its conditions hold (a record of the condition's table meets its
        /// criteria), and its actions are run by <paramref name="runItem"/> (type id, settings, details, token,
        /// transition id); a stage succeeds when every transition taken out of it did, and the stages they lead to follow.
        /// Transitions are &lt;Transition Id From To&gt;&lt;action id condition description /&gt;..&lt;/Transition&gt;, as the workflow layout keeps them.
        /// </summary>
        public void RunWorkflow(string selectedId, Func<int, string, StringBuilder, CancellationToken, string, bool> runItem)
        {
            CancellationTokenSource cancel = new CancellationTokenSource();
            lock (_workflowLock)
            {
                if (_workflow != null) { return; }
                _workflow = cancel;
            }
            string stagesXml = getStagesXmlSettings(selectedId);
            string transitionsXml = getTransitionXmlSettings(selectedId);
            Thread thread = new Thread(() =>
            {
                try
                {
                    RunStages(stagesXml, transitionsXml, runItem, cancel.Token);
                }
                catch (Exception ex)
                {
                    CommonRoutines.HandleError(ex, false);
                }
                finally
                {
                    lock (_workflowLock) { _workflow = null; }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void RunStages(string stagesXml, string transitionsXml, Func<int, string, StringBuilder, CancellationToken, string, bool> runItem, CancellationToken cancel)
        {
            List<XmlElement> stages = Elements(stagesXml);
            List<XmlElement> transitions = Elements(transitionsXml);
            Queue<string> next = new Queue<string>(stages.Select(s => s.GetAttribute("Id")).Where(id => !transitions.Any(t => t.GetAttribute("To") == id)));
            HashSet<string> visited = new HashSet<string>();
            while (next.Count > 0 && !cancel.IsCancellationRequested)
            {
                string stage = next.Dequeue();
                if (!visited.Add(stage)) { continue; }
                BeforeRunning?.Invoke(this, new WorkflowEvent { StageId = stage });
                bool success = true;
                foreach (XmlElement transition in transitions.Where(t => t.GetAttribute("From") == stage))
                {
                    if (cancel.IsCancellationRequested) { success = false; break; }
                    string transitionId = transition.GetAttribute("Id");
                    StringBuilder details = new StringBuilder();
                    bool taken = false, result = true;
                    foreach (XmlElement action in transition.SelectNodes("action"))
                    {
                        if (!ConditionHolds(action.GetAttribute("condition"))) { continue; }
                        DataRow item = WorkflowObject(action.GetAttribute("id"));
                        if (item == null) { continue; }
                        taken = true;
                        result &= runItem(SharedRoutines.ToInteger(item["ObjectTypeId"]), Convert.ToString(item["Settings"]), details, cancel, transitionId);
                        details.AppendLine();
                    }
                    AfterRunning?.Invoke(this, new WorkflowEvent { StageId = stage, TransitionId = transitionId, Result = taken ? (object)result : null });
                    if (!taken) { continue; }
                    success &= result;
                    if (result) { next.Enqueue(transition.GetAttribute("To")); }
                    if (!result && details.Length > 0) { ErrorLogger.LogError(details.ToString().Trim()); }
                }
                StageResultEvaluated?.Invoke(this, new WorkflowResultEvent { StageId = stage, Success = success });
            }
        }

        private static List<XmlElement> Elements(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) { return new List<XmlElement>(); }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            return doc.DocumentElement.ChildNodes.OfType<XmlElement>().ToList();
        }

        private static DataRow WorkflowObject(string id)
        {
            if (string.IsNullOrWhiteSpace(id)) { return null; }
            DataTable rows = SharedRoutines.MainRows("SELECT [ObjectTypeId], [Settings] FROM [CSV_WorkflowObjects] WHERE [ObjectID] = @p0", id);
            return rows.Rows.Count == 0 ? null : rows.Rows[0];
        }

        /// <summary>A condition (its TableName and Criteria) holds when some record of the table meets the criteria; no condition always holds.</summary>
        private bool ConditionHolds(string conditionId)
        {
            DataRow condition = WorkflowObject(conditionId);
            if (condition == null) { return true; }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Convert.ToString(condition["Settings"]));
            XmlNode table = doc.DocumentElement.SelectSingleNode("TableName");
            XmlNode criteria = doc.DocumentElement.SelectSingleNode("Criteria");
            if (table == null || table.InnerText.Trim().Length == 0) { return true; }
            string where = criteria == null || criteria.InnerText.Trim().Length == 0 ? "" : " WHERE " + criteria.InnerText;
            return DATABASE.GetValue("SELECT 1 FROM [" + table.InnerText.Trim() + "]" + where + " LIMIT 1") != null;
        }

        #endregion
    }
}
