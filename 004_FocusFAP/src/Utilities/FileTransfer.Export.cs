using System;
using System.Data;
using System.IO;
using System.Linq;

namespace Utilities
{
    /// <summary>The export of a file transfer: its data written to its file.</summary>
    public partial class FileTransfer
    {
        /// <summary>
        /// Writes the data (DataSource's first table) to TransferFile: a line of field names first (HeaderFields when they are
        /// given, else the columns'), values separated by Delimiter (a comma when none is set), in quotes when QuotesIncluded.
        /// False, telling why through MessageAlert, when it can not be written.
        /// </summary>
        public bool ExecuteExport()
        {
            StartProgress?.Invoke(this, EventArgs.Empty);
            try
            {
                DataTable t = DataSource != null && DataSource.Tables.Count > 0 ? DataSource.Tables[0] : null;
                if (t == null || string.IsNullOrWhiteSpace(TransferFile)) throw new InvalidOperationException("Nothing to export, or no export file.");
                string delimiter = string.IsNullOrEmpty(Delimiter) ? "," : Delimiter;
                Func<object, string> cell = v => QuotesIncluded ? MergeParameter.Quote(Convert.ToString(v)) : Convert.ToString(v);
                var lines = t.Rows.Cast<DataRow>().Select(r => string.Join(delimiter, r.ItemArray.Select(cell)));
                var header = (HeaderFields as string[]) ?? t.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                lines = new[] { string.Join(delimiter, header.Select(cell)) }.Concat(lines);
                File.WriteAllLines(TransferFile, lines);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is InvalidOperationException)
            {
                MessageAlert?.Invoke(this, new EventClasses.AlertEvent { MesageText = ex.Message });
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
            finally
            {
                EndProgress?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
