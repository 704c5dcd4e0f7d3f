// Stand-in for DevComponents.DotNetBar: the enumerations the repo's forms set. Only the members
// they name; eShortcut values are the WinForms key combinations they stand for.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eOrientation { Horizontal, Vertical }
    public enum eEventSource { Code, Mouse, Keyboard }
    public enum eBarType { Toolbar, StatusBar }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eBorderType { None, SingleLine, DoubleLine, Etched }
    public enum eButtonColor { OrangeWithBackground, MagentaWithBackground }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eCalendarType { } // only as the type of an unused field (170)
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, ExplorerBarBackground, ExplorerBarBackground2, ItemText,
        PanelBackground, PanelBackground2, PanelBorder, PanelText,
        SystemColorsActiveBorder, SystemColorsButtonFace, SystemColorsButtonFaceAlt, SystemColorsControlText
    }
    public enum eCornerType { Square, Rounded }
    public enum eDotNetBarStyle { Office2007 }
    public enum eExplorerBarStockStyle { TaskList }
    public enum eGrabHandleStyle { None, Caption, ResizeHandle }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eVerticalItemsAlignment { Top, Middle, Bottom }
    public enum eHotTrackingStyle { Standard, Image }
    public enum eImagePosition { Left, Top }
    public enum eItemAlignment { Near, Far }
    public enum eLayoutType { Toolbar, DockContainer }
    public enum eMenuVisibility { VisibleAlways }
    public enum eShortcut
    {
        None = 0, F1 = Keys.F1, Del = Keys.Delete, Ins = Keys.Insert, CtrlA = Keys.Control | Keys.A, CtrlC = Keys.Control | Keys.C,
        CtrlV = Keys.Control | Keys.V, CtrlX = Keys.Control | Keys.X, CtrlY = Keys.Control | Keys.Y, CtrlZ = Keys.Control | Keys.Z
    }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eTabStripAlignment { Top, Bottom }
    public enum eTabStripStyle { Office2007Dock, Office2007Document }
}
