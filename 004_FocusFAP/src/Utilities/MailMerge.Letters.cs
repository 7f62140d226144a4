using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Database;
using EventClasses;

namespace Utilities
{
    /// <summary>
    /// The mail merge: a letter (a text, HTML or RTF file whose merge fields are written «Field», &lt;&lt;Field&gt;&gt; or
    /// {MERGEFIELD Field}) merged with each record of the data, each merged letter written to a file, e-mailed to the
    /// record's address or printed. Word documents can not be opened here, so the letters are of those kinds. A merge runs
    /// once the screen that started it has subscribed to its events (on the screen's thread when it has one), reporting
    /// each file written (MergedFileSaved), its progress (ReleaseInProgress) and its end (ReleaseEnd, Key its session).
    /// </summary>
    public partial class MailMerge
    {
        private readonly MergeParameter _parameters;
        private readonly string _sessionID = Guid.NewGuid().ToString();
        private DataTable _records;
        private string _template = "";
        private MailDestinations _destination;
        private string _subject = "", _toEmailField = "", _printer = "", _campaign = "", _prefix = "";
        private bool _html;
        private string[] _attachments = new string[0];

        public MailMerge(object parameters)
        {
            _parameters = parameters as MergeParameter;
        }

        /// <summary>The run's id: its progress bar is named after it and ReleaseEnd gives it back.</summary>
        public string SessionID
        {
            get { return _sessionID; }
        }

        /// <summary>
        /// Creates a new letter at the parameters' file name, holding a merge field for each column of their data (or of
        /// the rows their SQL selects) for the user to place; true when it was written.
        /// </summary>
        public bool CreateMergeFile(object parameters)
        {
            MergeParameter p = (parameters as MergeParameter) ?? _parameters;
            if (p == null || string.IsNullOrWhiteSpace(p.FileName)) return false;
            try
            {
                DataTable data = p.Table ?? (p.SourceText.Trim() == "" ? null : new DatabaseHandlers().GetDataTable(p.SourceText));
                IEnumerable<string> fields = data == null ? new string[0] : data.Columns.Cast<DataColumn>().Select(c => c.ColumnName);
                string body = string.Join(Environment.NewLine, fields.Select(f => f + ": «" + f + "»"));
                if (p.FileName.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase))
                    body = @"{\rtf1\ansi " + body.Replace("«", @"\'ab").Replace("»", @"\'bb").Replace(Environment.NewLine, @"\par ") + "}";
                else if (p.FileName.EndsWith(".htm", StringComparison.OrdinalIgnoreCase) || p.FileName.EndsWith(".html", StringComparison.OrdinalIgnoreCase))
                    body = "<html><body>" + body.Replace(Environment.NewLine, "<br/>") + "</body></html>";
                File.WriteAllText(p.FileName, body);
                return true;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Prepares a merge of the letter with the records and starts it.</summary>
        internal static MailMerge Start(string fileName, DataTable records, MailDestinations destination, string subject, string toEmailField, bool html,
            string printer, string campaign, string[] attachments, string prefix)
        {
            var merge = new MailMerge(null)
            {
                _records = records, _destination = destination, _subject = subject ?? "", _toEmailField = toEmailField ?? "", _html = html,
                _printer = printer ?? "", _campaign = campaign ?? "", _attachments = attachments ?? new string[0], _prefix = prefix ?? ""
            };
            merge._template = File.Exists(fileName) ? File.ReadAllText(fileName) : "";
            merge._extension = Path.GetExtension(fileName ?? "");
            SynchronizationContext context = SynchronizationContext.Current;
            if (context != null)
                context.Post(s => merge.Run(), null);
            else
                ThreadPool.QueueUserWorkItem(s => merge.Run());
            return merge;
        }

        private string _extension = "";

        /// <summary>Merges the letter with each record and sends it where it goes.</summary>
        private void Run()
        {
            int total = _records == null ? 0 : _records.Rows.Count, done = 0;
            try
            {
                if (_template == "")
                {
                    ErrorLogger.LogError("The mail-merge letter can not be read (a text, HTML or RTF file is needed).");
                    return;
                }
                foreach (DataRow record in _records.Rows)
                {
                    var fields = _records.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => Convert.ToString(record[c]), StringComparer.OrdinalIgnoreCase);
                    string letter = MergeText(_template, fields);
                    string key = fields.Values.FirstOrDefault() ?? "";
                    switch (_destination)
                    {
                        case MailDestinations.EMAIL:
                            string to;
                            if (fields.TryGetValue(_toEmailField, out to) && EmailWeb.isValidEmail(to))
                            {
                                if (new EmailWeb().Send(to, "", "", MergeText(_subject, fields), letter, _html, _attachments))
                                    RecordMailed(key, _campaign);
                            }
                            else
                                ErrorLogger.LogError(string.Format("Mail merge: {0} has no valid e-mail address; no letter was sent.", key));
                            break;
                        case MailDestinations.PRINTER:
                        case MailDestinations.FAX:
                            Print(letter);
                            break;
                        default:
                            string file = Path.Combine(SharedRoutines.MailMergePath, string.Format("{0}{1:D4}_{2}{3}", _prefix, done + 1,
                                string.Concat(key.Select(ch => Path.GetInvalidFileNameChars().Contains(ch) ? '_' : ch)), _extension));
                            File.WriteAllText(file, letter);
                            RecordMailed(key, _campaign);
                            MergedFileSaved?.Invoke(this, new Tupple(_sessionID, file));
                            break;
                    }
                    ReleaseInProgress?.Invoke(this, new ProgressEvent(++done, total, _sessionID));
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
            finally
            {
                ReleaseEnd?.Invoke(this, new Tupple(_sessionID, _sessionID));
            }
        }

        /// <summary>Records the account as mailed for the campaign, once.</summary>
        internal static void RecordMailed(string account, string campaign)
        {
            if ((campaign ?? "").Trim() == "" || account == "") return;
            if (SharedRoutines.MainRows("SELECT 1 FROM [Marketing] WHERE [CompanyRecNo] = @p0 AND [Account] = @p1 AND [Campaign] = @p2", DatabaseHandlers.CompanyCode, account, campaign).Rows.Count == 0)
                SharedRoutines.MainExecute("INSERT INTO [Marketing] ([CompanyRecNo], [Account], [Campaign]) VALUES (@p0, @p1, @p2)", DatabaseHandlers.CompanyCode, account, campaign);
        }

        /// <summary>Prints the letter's text on the printer chosen.</summary>
        private void Print(string letter)
        {
            var document = new System.Drawing.Printing.PrintDocument();
            if (_printer != "") document.PrinterSettings.PrinterName = _printer;
            if (!document.PrinterSettings.IsValid)
            {
                ErrorLogger.LogError(string.Format("Mail merge: the printer '{0}' can not be used.", _printer));
                return;
            }
            string text = Regex.Replace(letter, @"<[^>]+>|\{\\[^ ]+ |\\[a-z]+\d* ?|[{}]", "");
            document.PrintPage += (s, e) =>
            {
                e.Graphics.DrawString(text, new System.Drawing.Font("Arial", 10), System.Drawing.Brushes.Black, e.MarginBounds);
                e.HasMorePages = false;
            };
            document.Print();
        }

        /// <summary>The text with its merge fields («Field», &lt;&lt;Field&gt;&gt;, {MERGEFIELD Field}, RTF's \'abField\'bb) replaced by the fields' values.</summary>
        internal static string MergeText(string template, IDictionary<string, string> fields)
        {
            MatchEvaluator value = m =>
            {
                string v;
                return fields.TryGetValue(m.Groups[1].Value.Trim(), out v) ? v : m.Value;
            };
            string text = Regex.Replace(template ?? "", @"«([^«»]+)»|<<([^<>]+)>>", m =>
            {
                string name = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
                string v;
                return fields.TryGetValue(name.Trim(), out v) ? v : m.Value;
            });
            text = Regex.Replace(text, @"\{\s*MERGEFIELD\s+([^}\s]+)[^}]*\}", value);
            text = Regex.Replace(text, @"\\'ab(.+?)\\'bb", value);
            return text;
        }

        /// <summary>Raised for each merged file written; e.Text is its path.</summary>
        public event EventHandler<Tupple> MergedFileSaved;
        /// <summary>Raised when the merge ends; e.Key is the session ID.</summary>
        public event EventHandler<Tupple> ReleaseEnd;
        public event EventHandler<ProgressEvent> ReleaseInProgress;
        public event EventHandler<ProgressEvent> ReleasePaused;
    }
}
