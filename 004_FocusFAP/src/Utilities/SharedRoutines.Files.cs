using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Commons;

namespace Utilities
{
    public static partial class SharedRoutines
    {
        #region Folders (under the user's settings folder, made on first use)

        // The data manager's, sales documents', sales spool and digital assets' folders end with a separator: the screens
        // join file names straight onto them.

        public static string CSVExportPath { get { return CommonRoutines.getDirectory("CSV Export", true); } }
        public static string CSVImportPath { get { return CommonRoutines.getDirectory("CSV Import", true); } }
        public static string ConsignmentPath { get { return CommonRoutines.getDirectory("Consignments", true); } }
        public static string DAM_ExportPath { get { return CommonRoutines.getDirectory("DAM Export", true) + Path.DirectorySeparatorChar; } }
        public static string DAM_PreviewPath { get { return CommonRoutines.getDirectory("DAM Preview", true) + Path.DirectorySeparatorChar; } }
        public static string DataManagerPath { get { return CommonRoutines.getDirectory("Data Manager", true) + Path.DirectorySeparatorChar; } }
        public static string DocumentPath { get { return CommonRoutines.getDirectory("Documents", true); } }
        public static string DownloadPath { get { return CommonRoutines.getDirectory("Downloads", true); } }
        public static string OnixPreviewPath { get { return CommonRoutines.getDirectory("ONIX Preview", true); } }
        public static string SalesDocumentRoot { get { return CommonRoutines.getDirectory("Sales Documents", true) + Path.DirectorySeparatorChar; } }
        public static string SalesSpoolPath { get { return CommonRoutines.getDirectory("Sales Spool", true) + Path.DirectorySeparatorChar; } }
        public static string StockTakePath { get { return CommonRoutines.getDirectory("Stock Take", true); } }
        public static string CriteriaSettingsFolder { get { return CommonRoutines.getDirectory("Criteria", true); } }
        public static string MailMergePath { get { return CommonRoutines.getDirectory("Mail Merge", true); } }
        public static string JournalSettingsPath { get { return CommonRoutines.getDirectory("Journal Settings", true); } }
        public static string InvoiceSettingsPath { get { return CommonRoutines.getDirectory("Invoice Settings", true); } }

        #endregion

        /// <summary>The program's version.</summary>
        public static string ProductVersion
        {
            get { return Application.ProductVersion; }
        }

        /// <summary>Descriptions of the licensed modules: none (see FAP_Registry, the licence checks refuse).</summary>
        public static string AvailableModules
        {
            get { return ""; }
        }

        #region File dialogs

        /// <summary>A dialog filter from extensions ("pdf") or whole filters ("Word files|*.doc;*.rtf"); all files when none.</summary>
        private static string Filter(object types)
        {
            IEnumerable<string> list = types is string ? ((string)types).Split(';') : types as IEnumerable<string> ?? new string[0];
            List<string> parts = new List<string>();
            foreach (string t in list.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()))
            {
                string ext = t.TrimStart('*', '.');
                parts.Add(t.Contains("|") ? t : string.Format("{0} files (*.{1})|*.{1}", ext.ToUpperInvariant(), ext));
            }
            parts.Add("All files (*.*)|*.*");
            return string.Join("|", parts);
        }

        /// <summary>The file the user picks to open ("" when cancelled).</summary>
        public static string getFileToOpen(object types, string initialFolder = null)
        {
            using (OpenFileDialog d = new OpenFileDialog { Filter = Filter(types), InitialDirectory = initialFolder ?? "" })
            {
                return d.ShowDialog() == DialogResult.OK ? d.FileName : "";
            }
        }

        /// <summary>The file(s) the user picks to open, several joined by ';' ("" when cancelled).</summary>
        public static string getFileToOpen(object types, string initialFolder, string title, bool multiSelect)
        {
            using (OpenFileDialog d = new OpenFileDialog { Filter = Filter(types), InitialDirectory = initialFolder ?? "", Title = title ?? "", Multiselect = multiSelect })
            {
                return d.ShowDialog() == DialogResult.OK ? string.Join(";", d.FileNames) : "";
            }
        }

        public static string[] getFilesToOpen(object types, string initialFolder, string title)
        {
            using (OpenFileDialog d = new OpenFileDialog { Filter = Filter(types), InitialDirectory = initialFolder ?? "", Title = title ?? "", Multiselect = true })
            {
                return d.ShowDialog() == DialogResult.OK ? d.FileNames : new string[0];
            }
        }

        /// <summary>The file the user names to save ("" when cancelled).</summary>
        public static string getFileToSave(string[] types, string initialFolder, string title = null)
        {
            string filter;
            return getFileToSave(types, initialFolder, title, "", out filter);
        }

        /// <summary>The file the user names to save, offering fileName; filterUsed is the chosen type's extension.</summary>
        public static string getFileToSave(string[] types, string initialFolder, string title, string fileName, out string filterUsed)
        {
            filterUsed = "";
            using (SaveFileDialog d = new SaveFileDialog { Filter = Filter(types), InitialDirectory = initialFolder ?? "", Title = title ?? "", FileName = fileName ?? "" })
            {
                if (d.ShowDialog() != DialogResult.OK) { return ""; }
                filterUsed = Path.GetExtension(d.FileName).TrimStart('.');
                return d.FileName;
            }
        }

        /// <summary>The folder the user picks ("" when cancelled).</summary>
        public static string getFolderSelected(string initialFolder, string description = null, Environment.SpecialFolder root = Environment.SpecialFolder.Desktop)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog { SelectedPath = initialFolder ?? "", Description = description ?? "", RootFolder = root })
            {
                return d.ShowDialog() == DialogResult.OK ? d.SelectedPath : "";
            }
        }

        #endregion

        #region Files

        /// <summary>Opens the file with the program the system associates with it.</summary>
        public static void OpenFile(string path)
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }

        public static void OpenFiles(IEnumerable<string> fileNames)
        {
            foreach (string f in fileNames ?? new string[0]) { OpenFile(f); }
        }

        /// <summary>The file name without its folder.</summary>
        public static string StripFileName(string path)
        {
            return Path.GetFileName(path ?? "");
        }

        /// <summary>The extension without the dot ("" when none).</summary>
        public static string getFileExtension(object fileName)
        {
            return Path.GetExtension(Text(fileName)).TrimStart('.');
        }

        public static string ReadFile(string fileName)
        {
            return File.ReadAllText(fileName);
        }

        public static void SaveFileToDisk(string fileName, string text)
        {
            CommonRoutines.WriteToFile(fileName, text, false);
        }

        /// <summary>Copies (overwriting); false (logged) when it fails.</summary>
        public static bool CopyFile(string source, string destination)
        {
            try
            {
                File.Copy(source, destination, true);
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Renames (moves) the file; false (logged) when it fails.</summary>
        public static bool RenameFile(string fileName, string newFileName)
        {
            try
            {
                // Windows' names ignore case: a new name in the file's folder, its case aside, is put in that folder.
                string folder = Path.GetDirectoryName(fileName);
                if (string.Equals(Path.GetDirectoryName(newFileName), folder, StringComparison.OrdinalIgnoreCase)) { newFileName = Path.Combine(folder, Path.GetFileName(newFileName)); }
                if (!string.Equals(fileName, newFileName, StringComparison.Ordinal)) { File.Move(fileName, newFileName); }
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>A new file name in the temporary folder with the extension.</summary>
        public static string GenerateTempFileName(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + (extension ?? "tmp").TrimStart('.'));
        }

        #endregion

        #region Lists

        /// <summary>Two rows, True and False (key, then text).</summary>
        public static DataSet getTrueFalseList()
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add();
            t.Columns.Add("Key");
            t.Columns.Add("Text");
            t.Rows.Add("True", "True");
            t.Rows.Add("False", "False");
            return ds;
        }

        /// <summary>The numbers first to last (key) with prefix + number (text).</summary>
        public static DataSet getIntegerDataset(int first, int last, string prefix, string suffix = "")
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add();
            t.Columns.Add("Key", typeof(int));
            t.Columns.Add("Text");
            for (int i = first; i <= last; i++) { t.Rows.Add(i, (prefix ?? "") + i + (suffix ?? "")); }
            return ds;
        }

        /// <summary>The binary digits of the number, most significant first (0 gives one 0).</summary>
        public static List<short> ConvertToBinary(object value)
        {
            long n = Math.Abs(ToLong(value));
            List<short> bits = new List<short>();
            do { bits.Insert(0, (short)(n % 2)); n /= 2; } while (n > 0);
            return bits;
        }

        #endregion
    }
}
