using System;
using System.IO;
using Utilities;

namespace Commons
{
    /// <summary>
    /// Error handling and file helpers shared by the programs.
    /// </summary>
    public static class CommonRoutines
    {
        /// <summary>
        /// True while a program runs unattended (the launcher, the report exporter): no window is ever shown, messages go to
        /// the error log file and the console error stream.
        /// </summary>
        public static bool Scheduler_ON;

        #region Errors

        public static void HandleError(this Exception ex)
        {
            HandleError(ex, true);
        }

        /// <summary>Logs the exception; shows it to the user when showMessage and not unattended.</summary>
        public static void HandleError(this Exception ex, bool showMessage)
        {
            if (ex == null) { return; }
            ErrorLogger.LogError(ex);
            if (showMessage && !Scheduler_ON)
            {
                ErrorLogger.Prompt(ex.Message);
            }
        }

        public static void HandleError(string message)
        {
            HandleError(message, true);
        }

        public static void HandleError(string message, bool showMessage)
        {
            ErrorLogger.LogError(message);
            if (showMessage && !Scheduler_ON)
            {
                ErrorLogger.Prompt(message);
            }
        }

        #endregion

        #region Folders and files

        /// <summary>The folder the program runs from.</summary>
        public static string ApplicationPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }

        /// <summary>
        /// The user's own settings folder (application data/NortaLor), ending with a separator; created on first use.
        /// </summary>
        public static string LocalDocumentsFolder
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "NortaLor");
                Directory.CreateDirectory(folder);
                return folder + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>Where sales matrix layouts are stored.</summary>
        public static string SalesMatrixPath
        {
            get { return getDirectory("SalesMatrix", true); }
        }

        /// <summary>A folder under LocalDocumentsFolder (the folder itself for ""), without a trailing separator.</summary>
        public static string getDirectory(string subFolder, bool create)
        {
            string folder = Path.Combine(LocalDocumentsFolder, subFolder ?? "").TrimEnd('\\', '/');
            if (create) { Directory.CreateDirectory(folder); }
            return folder;
        }

        public static bool FileExists(string path)
        {
            return !string.IsNullOrWhiteSpace(path) && File.Exists(path);
        }

        public static bool DirectoryExists(string path)
        {
            return !string.IsNullOrWhiteSpace(path) && Directory.Exists(path);
        }

        /// <summary>Creates the folder; false (logged) when it can't be made.</summary>
        public static bool CreateDirectory(string path)
        {
            try
            {
                Directory.CreateDirectory(path);
                return true;
            }
            catch (Exception ex)
            {
                HandleError(ex, false);
                return false;
            }
        }

        public static void WriteToFile(string fileName, string text)
        {
            WriteToFile(fileName, text, false);
        }

        /// <summary>Writes (or appends) the text to the file, creating its folder.</summary>
        public static void WriteToFile(string fileName, string text, bool append)
        {
            string folder = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(folder)) { Directory.CreateDirectory(folder); }
            if (append) { File.AppendAllText(fileName, text ?? ""); }
            else { File.WriteAllText(fileName, text ?? ""); }
        }

        #endregion
    }
}
