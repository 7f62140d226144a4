using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The FileTransfer routines the screens call.</summary>
    public class FileTransfer
    {
        public FileTransfer(object export)
        {
        }

        public FileTransfer(object pub_eRefactOf_UKTSall, object publishing, string @value)
        {
        }

        public FileTransfer(object directBatch, object tabDelimited, string @value, object @value2)
        {
        }

        public DataSet DataSource { get; set; }

        public string Delimiter { get; set; }

        public event EventHandler EndProgress;
        public bool ExecuteExport()
        {
            throw new NotImplementedException("MailMerger");
        }

        /// <summary>
        /// Reads each file (a path or paths) as delimited records (fields in quotes when QuotesIncluded; the first line
        /// skipped when HeaderIncluded), raising Progressed with each record's values; a handler's Cancel stops the
        /// import. Gives false when a file could not be read (MessageAlert tells which).
        /// </summary>
        public bool ExecuteImport(object files, object none = default)
        {
            string[] paths = files as string[] ?? new[] { Convert.ToString(files) };
            char delimiter = string.IsNullOrEmpty(Delimiter) ? ',' : Delimiter[0];
            bool ok = true;
            StartProgress?.Invoke(this, EventArgs.Empty);
            foreach (string path in paths)
            {
                string[] lines;
                try { lines = System.IO.File.ReadAllLines(path); }
                catch (Exception ex)
                {
                    MessageAlert?.Invoke(this, new AlertEvent { MesageText = path + ": " + ex.Message });
                    ok = false;
                    continue;
                }
                for (int i = HeaderIncluded ? 1 : 0; i < lines.Length; i++)
                {
                    if (lines[i].Trim() == "") { continue; }
                    TransferCancelEvent e = new TransferCancelEvent { RecordValues = SplitRecord(lines[i], delimiter), ProgressValue = i + 1, ProgressMaximum = lines.Length };
                    Progressed?.Invoke(this, e);
                    if (e.Cancel) { EndProgress?.Invoke(this, EventArgs.Empty); return ok; }
                }
                TransferFile = path;
                if (RenameAfterImport && System.IO.File.Exists(path)) { System.IO.File.Move(path, path + ".done"); }
            }
            EndProgress?.Invoke(this, EventArgs.Empty);
            return ok;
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
