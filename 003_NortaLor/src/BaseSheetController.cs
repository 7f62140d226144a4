using System;
using System.Drawing.Printing;
namespace NortaLor
{
    /// <summary>
    /// Provides data for report sheets
    /// </summary>
    public abstract class BaseSheetController : ICrystalReportController
    {
        /// <summary>
        /// Get/Set Printer used to print
        /// </summary>
        public PrinterSettings PrinterUsed { get; set; }

        /// <summary>
        /// Report Code of Report
        /// </summary>
        protected string RecordCode;

        /// <summary>
        /// Report title
        /// </summary>
        protected string ReportTitle;

        /// <summary>
        /// Report file path
        /// </summary>
        protected string ReportSourceName;

        /// <summary>
        /// Initialises report controller for Basic Sheets
        /// </summary>
        protected BaseSheetController()
        {
        }

        /// <summary>
        /// Gets the formula used throughout the process of creating and exporting a report
        /// </summary>
        /// <returns>String representing the Formula used</returns>
        protected abstract string GetReportFormula();

        /// <summary>
        /// Initiates printing of report
        /// </summary>
        public void PrintList()
        {
            // Check if record codes have been set
            if (string.IsNullOrWhiteSpace(RecordCode)) return;

            // Initialise document viewer with report source
            Utilities.DocumentViewer dV = new Utilities.DocumentViewer();
            // Every action builds its own DocumentViewer and passes it the report file and the
            // subclass formula. All actions return silently while RecordCode is blank.
            dV.ReportSource = this.ReportSourceName;

            // Get formula
            string reportFormula = GetReportFormula();

            // Initiate print
            dV.Print(PrinterUsed, reportFormula);
        }

        /// <summary>
        /// Initiates display of report on Crystal ReportViewer
        /// </summary>
        public void PreviewList()
        {
            // Check if record codes have been set
            if (string.IsNullOrWhiteSpace(RecordCode)) return;

            // Initialise document viewer with report source
            Utilities.DocumentViewer dV = new Utilities.DocumentViewer();
            dV.ReportSource = this.ReportSourceName;

            // Get formula
            string reportFormula = GetReportFormula();

            // Show report
            dV.ShowReport(reportFormula, null);
        }

        /// <summary>
        /// Exports report to PDF format
        /// </summary>
        public void SaveDataToPDF()
        {
            // Check if record codes have been set
            if (string.IsNullOrWhiteSpace(RecordCode)) return;

            // Only this one extension is offered. A blank name from the dialog counts as cancel,
            // and a null ReportTitle leaves a gap in the caption.
            string ext = "pdf";
            // Prompt save as dialog
            string saveFileName = Utilities.SharedRoutines.getFileToSave(new string[] { ext }, null, "Exporting " + ReportTitle?.Replace('_', ' ') + " as PDF...");

            // On User Cancel, do nothing
            if (string.IsNullOrWhiteSpace(saveFileName)) return;

            // Initialise document viewer with report source
            Utilities.DocumentViewer dV = new Utilities.DocumentViewer();
            dV.ReportSource = this.ReportSourceName;

            // Get formula
            string reportFormula = GetReportFormula();
            // The formula is built only after a file name is chosen, so a cancelled dialog never
            // calls GetReportFormula.
            dV.ExportToPDF(saveFileName, reportFormula);
        }

        /// <summary>
        /// Exports report to Excel format
        /// </summary>
        public void SaveDataToExcel()
        {
            // Check if record codes have been set
            if (string.IsNullOrWhiteSpace(RecordCode)) return;

            string ext = "xls";
            // Prompt save as dialog
            string saveFileName = Utilities.SharedRoutines.getFileToSave(new string[] { ext }, null, "Exporting " + ReportTitle?.Replace('_', ' ') + " as Excel...");

            // On User Cancel, do nothing
            if (string.IsNullOrWhiteSpace(saveFileName)) return;

            // Initialise document viewer with report source
            Utilities.DocumentViewer dV = new Utilities.DocumentViewer();
            dV.ReportSource = this.ReportSourceName;

            // Get formula
            string reportFormula = GetReportFormula();
            dV.ExportToXLS(saveFileName, reportFormula);
        }

        /// <summary>
        /// Exports report to CSV format (Rich-text format used in place)
        /// </summary>
        public void SaveDataToCSV()
        {
            // Check if record codes have been set
            if (string.IsNullOrWhiteSpace(RecordCode)) return;

            // Despite the method name, the output is RTF.
            string ext = "rtf";
            // Prompt save as dialog
            string saveFileName = Utilities.SharedRoutines.getFileToSave(new string[] { ext }, null, "Exporting " + ReportTitle?.Replace('_', ' ') + " as RTF...");

            // On User Cancel, do nothing
            if (string.IsNullOrWhiteSpace(saveFileName)) return;

            // Initialise document viewer with report source
            Utilities.DocumentViewer dV = new Utilities.DocumentViewer();
            dV.ReportSource = this.ReportSourceName;

            // Get formula
            string reportFormula = GetReportFormula();
            dV.ExportToRTF(saveFileName, reportFormula);
        }

        /// <summary>
        /// Send file as email attachment
        /// </summary>
        public void ShareData()
        {
            // Check if record codes have been set
            if (string.IsNullOrWhiteSpace(RecordCode)) return;

            // The spool path gets no separator added. Title "Label Sheet" with RecordCode
            // "101;102" gives the spool path followed by "Label_Sheet_101;102.pdf", so the same
            // codes always map to the same file name.
            string fileName = "{0}{1}.pdf";
            string receiptSpoolPath = Utilities.SharedRoutines.SalesSpoolPath;

            //Save file to spool first
            string saveFileName = string.Format(fileName, receiptSpoolPath, ReportTitle?.Replace(' ', '_') + "_" + RecordCode);

            // Initialise document viewer with report source
            Utilities.DocumentViewer dV = new Utilities.DocumentViewer();
            dV.ReportSource = this.ReportSourceName;

            // Get formula
            string reportFormula = GetReportFormula();
            dV.ExportToPDF(saveFileName, reportFormula);

            // The subject shows underscores as spaces and the raw ";"-joined codes, for example
            // "Label Sheet for: 101;102".
            SharedDialogs.ShowEmailForm(Utilities.SharedRoutines.getUserEmail(Database.DatabaseHandlers.USERID), ReportTitle?.Replace('_', ' ') + " for: " + RecordCode, new string[] { saveFileName }, "Please see the attached file");
        }
    }
}
