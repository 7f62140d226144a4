// Stand-in for the Infragistics WinForms control suite, which can't be had here: the print preview dialog.
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.Printing
{
    /// <summary>Print preview of a PrintDocument (the WinForms preview dialog).</summary>
    public class UltraPrintPreviewDialog : PrintPreviewDialog
    {
        public UltraPrintPreviewDialog() { }
        public UltraPrintPreviewDialog(IContainer container) { container?.Add(this); }
        public ToolbarStyle Style { get; set; }
    }
}
