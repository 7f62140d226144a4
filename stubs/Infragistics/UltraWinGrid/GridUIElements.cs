// Stand-in for the Infragistics WinForms control suite, which can't be had here: grid UI element types that creation filters test for.
namespace Infragistics.Win.UltraWinGrid
{
    public class BandHeadersUIElement : UIElement
    {
        public BandHeadersUIElement(UIElement parent) : base(parent) { }
    }

    public class RowColRegionIntersectionUIElement : UIElement
    {
        public RowColRegionIntersectionUIElement(UIElement parent) : base(parent) { }
    }

    /// <summary>The summary footer of a rows collection.</summary>
    public class SummaryFooterUIElement : UIElement
    {
        public SummaryFooterUIElement(UIElement parent, RowsCollection rows) : base(parent) { Rows = rows; }
        public RowsCollection Rows { get; }
    }
}
