using System;
using System.Xml;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The DocumentViewer routines the screens call.</summary>
    public partial class DocumentViewer
    {
        public DocumentViewer()
        {
        }

        public static bool Using2TierMode { get; set; }

        public object DataSource { get; set; }

        public string[] DocumentNumbers { get; set; }

        public void ExportToRTF(string saveFileName, string reportFormula)
        {
            throw new NotImplementedException("BaseSheetController");
        }

        public void ExportToXLS(string saveFileName, string reportFormula)
        {
            throw new NotImplementedException("BaseSheetController");
        }

        public void PreviewList()
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public void Print(object printerUsed, string reportFormula)
        {
            throw new NotImplementedException("BaseSheetController");
        }

        public void PrintList()
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public string ReportSource { get; set; }

        public void SaveDataToCSV()
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public void SaveDataToExcel()
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public void SaveDataToPDF()
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public void ShowReport(object reportFormula, object @value = default)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public XmlDocument getReportParameters()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public DocumentTypes DocumentType { get; set; }
    }
}
