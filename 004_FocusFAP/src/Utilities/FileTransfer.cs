using System;
using System.Data;
using System.Linq;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The FileTransfer routines the screens call.</summary>
    public partial class FileTransfer
    {
        public FileTransfer(object export)
        {
        }

        public FileTransfer(object pub_eRefactOf_UKTSall, object publishing, string @value)
        {
        }

        public FileTransfer(object directBatch, object tabDelimited, string @value, object @value2)
        {
            _fileType = tabDelimited;
        }

        private readonly object _fileType;

        public DataSet DataSource { get; set; }

        public string Delimiter { get; set; }

        public event EventHandler EndProgress;

        /// <summary>
        /// Reads the files given (one path or several) line by line, each line's values (split at Delimiter, a tab for a
        /// tab-delimited file when none is set; a value in quotes keeps its delimiters when QuotesIncluded; the first line
        /// skipped when HeaderIncluded) raised with Progressed, between StartProgress and EndProgress. A handler's Cancel, or the
        /// cancellation token given, stops the import; a file imported is renamed with ".imported" added when
        /// RenameAfterImport. False when stopped or a file could not be read (MessageAlert tells why).
        /// </summary>
        public bool ExecuteImport(object files, object none = default)
        {
            string[] paths = files as string[] ?? (files is string ? new[] { (string)files } : ((System.Collections.IEnumerable)files).Cast<object>().Select(Convert.ToString).ToArray());
            System.Threading.CancellationToken token = none is System.Threading.CancellationToken ? (System.Threading.CancellationToken)none : System.Threading.CancellationToken.None;
            string delimiter = !string.IsNullOrEmpty(Delimiter) ? Delimiter : Equals(_fileType, FileTypes.TabDelimited) ? "\t" : ",";
            StartProgress?.Invoke(this, EventArgs.Empty);
            bool completed = true;
            try
            {
                foreach (string path in paths)
                {
                    TransferFile = path;
                    string[] lines;
                    try
                    {
                        lines = System.IO.File.ReadAllLines(path).Where(l => l.Trim() != "").Skip(HeaderIncluded ? 1 : 0).ToArray();
                    }
                    catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
                    {
                        MessageAlert?.Invoke(this, new AlertEvent { MesageText = ex.Message });
                        completed = false;
                        continue;
                    }
                    for (int i = 0; i < lines.Length; i++)
                    {
                        TransferCancelEvent e = new TransferCancelEvent
                        {
                            RecordValues = SplitRecord(lines[i], delimiter[0]),
                            ProgressValue = i + 1,
                            ProgressMaximum = lines.Length
                        };
                        Progressed?.Invoke(this, e);
                        if (e.Cancel || token.IsCancellationRequested) { return false; }
                    }
                    if (RenameAfterImport) { System.IO.File.Move(path, path + ".imported"); }
                }
            }
            finally
            {
                EndProgress?.Invoke(this, EventArgs.Empty);
            }
            return completed;
        }

        /// <summary>The fields of a record; a field in quotes keeps its delimiters, and a doubled quote stands for one.</summary>
        private string[] SplitRecord(string line, char delimiter)
        {
            System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
            System.Text.StringBuilder field = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (QuotesIncluded && c == '"')
                {
                    if (quoted && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else { quoted = !quoted; }
                }
                else if (c == delimiter && !quoted) { fields.Add(field.ToString().Trim()); field.Clear(); }
                else { field.Append(c); }
            }
            fields.Add(field.ToString().Trim());
            return fields.ToArray();
        }

        public object HeaderFields { get; set; }

        public bool HeaderIncluded { get; set; }

        public event EventHandler<EventClasses.AlertEvent> MessageAlert;
        public event EventHandler<EventClasses.TransferCancelEvent> Progressed;
        public bool QuotesIncluded { get; set; }

        public bool RenameAfterImport { get; set; }

        public event EventHandler StartProgress;
        public string TransferFile { get; set; }
    }
}
