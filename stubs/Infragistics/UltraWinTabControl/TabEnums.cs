// Stand-in for the Infragistics WinForms control suite, which can't be had here: tab enums shared by tab controls and docking.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonAlignment { Default, AfterContent, AfterText }
    public enum TabCloseButtonLocation { Default, None, Tab, HeaderArea, BeforeTextEndOfTabs }
    public enum TabCloseButtonVisibility { Default, Always, Never, WhenSelected, WhenSelectedOrHotTracked, AsNeeded }
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
    public enum TabStyle { Default, Flat, Excel, ExcelAndVisualStudio, ExcelAutoFilter, ExcelAutoFilterColumnHeader, ExcelToolTip, Office2007, Office2007Ribbon, VisualStudio2005, VisualStudio2008, WindowsVista }
    public enum TextOrientation { Default, Horizontal, Vertical, Horizontal180, VerticalLeftFacing }

    public enum ScrollType { First, Last, Previous, Next, PageLeft, PageRight }

    /// <summary>How the tab headers scrolled: the direction and by how many tabs.</summary>
    public class TabScrolledEventArgs : System.EventArgs
    {
        public TabScrolledEventArgs(ScrollType scrollType, int scrollIncrement) { ScrollType = scrollType; ScrollIncrement = scrollIncrement; }
        public ScrollType ScrollType { get; }
        public int ScrollIncrement { get; }
    }

    public delegate void TabScrolledEventHandler(object sender, TabScrolledEventArgs e);
}
