// Stand-in for the DevComponents DotNetBar suite, which can't be had here: the enumerations its settings take.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eBarType { Toolbar, MenuBar, StatusBar, DockWindow }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { None, SingleLine, RaisedInner }
    public enum eButtonColor { Orange, OrangeWithBackground, Blue, BlueWithBackground, BlueOrb, Magenta, MagentaWithBackground, Mac, Flat, Office2007WithBackground }
    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }
    public enum eButtonTextAlignment { Center, Left, Right }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eCollapseDirection { BottomToTop, TopToBottom, LeftToRight, RightToLeft }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, BarDockedText, BarItemText, BarText,
        ExplorerBarBackground, ExplorerBarBackground2, ItemBackground, ItemBackground2, ItemBorder,
        ItemCheckedBackground, ItemHotBackground, ItemHotBackground2, ItemHotBorder, ItemHotText,
        ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder, ItemPressedText, ItemText,
        PanelBackground, PanelBackground2, PanelBorder, PanelText
    }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal, Rectangular }
    public enum eCrumbBarStyle { Vista, Office2007 }
    public enum eDockSide { None, Left, Right, Top, Bottom, Document }
    public enum eDotNetBarStyle { OfficeXP, Office2003, VS2005, Office2007, Office2010, Windows7, Metro, Office2016, StyleManagerControlled }
    public enum eExplorerBarStockStyle { SystemColors, Blue, Custom }
    public enum eGrabHandleStyle { None, Office2003 }
    public enum eHotTrackingStyle { Default, None, Color, Image, Underline }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eItemAlignment { Near, Center, Far }
    public enum eMenuVisibility { VisibleIfRecentlyUsed, VisibleAlways }
    public enum eOrientation { Horizontal, Vertical }
    public enum ePopupSide { Default, Left, Right, Top, Bottom }
    public enum eProgressItemType { Standard, Marquee }
    public enum ePropertySort { Alphabetical, Categorized, NoSort }
    public enum eSliderLabelPosition { Left, Right, Top, Bottom }
    public enum eSplitterStyle { Office2003, Office2007 }
    public enum eStyle
    {
        Office2007Blue, Office2007Silver, Office2007Black, Office2007VistaGlass, Office2010Blue, Office2010Silver,
        Office2010Black, VisualStudio2010Blue, Windows7Blue, Metro, Office2013, OfficeMobile2014, Office2016,
        VisualStudio2012Light, VisualStudio2012Dark
    }
    public enum eStyleBackgroundImage { Stretch, Tile, Near, TopLeft }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eTabCloseButtonPosition { Left, Right }
    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, Wrapped }
    public enum eTabStripStyle { Flat, VS2005, Office2007Document, Office2007Dock, SimulatedTheme }
    public enum eToastGlowColor { None, Green }
    public enum eToastPosition { Default, TopCenter }
    public enum eTooltipColor { Default, System, Blue, Gray }
    public enum eVerticalItemsAlignment { Top, Middle, Bottom }
    public enum eWizardButtonState { Auto, True, False }
    public enum eWizardFormAcceptButton { FinishAndNext, None }
    public enum eWizardFormCancelButton { Cancel, None }
    public enum eWizardStyle { Default, Office2007 }
    public enum eWizardTitleImageAlignment { Left, Right }

    /// <summary>Keyboard shortcuts; each value is the matching <see cref="Keys"/> combination.</summary>
    public enum eShortcut
    {
        None = 0,
        F1 = Keys.F1, F2 = Keys.F2, F4 = Keys.F4, F7 = Keys.F7, F8 = Keys.F8, F9 = Keys.F9,
        Del = Keys.Delete, Ins = Keys.Insert,
        CtrlA = Keys.Control | Keys.A, CtrlC = Keys.Control | Keys.C, CtrlD = Keys.Control | Keys.D,
        CtrlN = Keys.Control | Keys.N, CtrlO = Keys.Control | Keys.O, CtrlP = Keys.Control | Keys.P,
        CtrlQ = Keys.Control | Keys.Q, CtrlS = Keys.Control | Keys.S, CtrlT = Keys.Control | Keys.T,
        CtrlU = Keys.Control | Keys.U, CtrlV = Keys.Control | Keys.V, CtrlX = Keys.Control | Keys.X,
        CtrlY = Keys.Control | Keys.Y, CtrlZ = Keys.Control | Keys.Z,
        CtrlShiftE = Keys.Control | Keys.Shift | Keys.E, CtrlShiftS = Keys.Control | Keys.Shift | Keys.S
    }
}

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Red, Blue, Green, Orange, Custom }
}
