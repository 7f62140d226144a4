namespace NortaLor
{
    /// <summary>Sends a Crystal report to the printer, a preview, a PDF, Excel or CSV file, or by e-mail.</summary>
    public interface ICrystalReportController
    {
        void PrintList();
        void PreviewList();
        void SaveDataToPDF();
        void SaveDataToExcel();
        void SaveDataToCSV();
        void ShareData();
    }
}
