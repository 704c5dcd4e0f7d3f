/*
 * Declares the .NET interop types for a native control library, so managed code can create the
 * controls and call them through COM. The list-view collection interfaces are dispatch-only and
 * offer a count, add, clear, remove, a default indexer and an enumerator that foreach can walk.
 * Each coclass ties a control's CLSID to its property, default and event interfaces and adds a few
 * methods called by DISPID. The enums give the integer values the controls take for styles,
 * borders and orientations. No member has a managed body, so the runtime forwards every call to
 * the underlying COM object.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 makes this a pure dispinterface, and TypeLibType 4096 marks it dispatchable.
    /// Each member is therefore reached through IDispatch::Invoke by the DispId on it, not by
    /// vtable slot. The DispIds must match the control's type library, and editing one sends the
    /// call to a different member.
    /// </summary>
    [ComImport]
    [Guid("6A76ACAF-66DE-4D31-B8F6-9D2D840A6D67")]
    [TypeLibType((short)4096)]
    [InterfaceType((short)2)]
    public interface ListViewItems : IEnumerable
    {
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        /// <summary>
        /// All four arguments are optional VARIANTs. An omitted one is sent as a missing-parameter
        /// VARIANT rather than as null, so Add(Text: "Row") passes only the text and the control
        /// decides what to do with the rest. The created item comes back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ListViewItem Add([In][MarshalAs(UnmanagedType.Struct)][Optional] object Index, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Key, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Text, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Icon);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Clear();

        /// <summary>
        /// Unlike Add, the argument here is not optional and is passed as a VARIANT, so its runtime
        /// type, number or string, travels to the control unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId 0 makes this the default member, which C# exposes as the indexer items[x] and
        /// late-bound callers reach as items(x).
        /// </summary>
        [DispId(0)]
        ListViewItem this[[MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId -4 is the standard new-enum DISPID, and TypeLibFunc 1 marks the member
        /// restricted. The custom marshaler wraps the returned IEnumVARIANT in a managed
        /// IEnumerator. The new modifier replaces IEnumerable.GetEnumerator, so foreach walks the
        /// control's own enumeration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc((short)1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The members carry implicit values counted from zero, so xtpListViewLabelAutomatic is 0 and
    /// xtpListViewLabelManual is 1.
    /// </summary>
    [Guid("23422234-4700-44D7-844A-8E77479A2FF0")]
    public enum ListViewLabelEdit
    {
        xtpListViewLabelAutomatic,
        xtpListViewLabelManual
    }

    /// <summary>
    /// The control receives only the integer, so the order fixes the meaning: xtpListViewIcon is 0
    /// and xtpListViewReport is 3. Reordering or inserting members would change what every existing
    /// caller sends.
    /// </summary>
    [Guid("3451123F-4700-44D7-844A-8E77479A2FF0")]
    public enum ListViewStyle
    {
        xtpListViewIcon,
        xtpListViewSmallIcon,
        xtpListViewList,
        xtpListViewReport
    }

    /// <summary>
    /// DefaultMember("Text") lines up with the DispId 0 on Text, so the default value of a sub-item
    /// is its text.
    /// </summary>
    [DefaultMember("Text")]
    [ComImport, Guid("F7A806A5-C9B1-46D1-AC08-B08AB1E33486"), InterfaceType((short)2), TypeLibType((short)4096)]
    public interface ListViewSubItem
    {
        [DispId(0)]
        string Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            set;
        }

        [DispId(1)]
        object Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            set;
        }

        [DispId(2)]
        string ToolTipText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            set;
        }

        [DispId(3)]
        bool Bold
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            set;
        }

        /// <summary>
        /// OLE_COLOR is a 32-bit colour value, so it is carried here as an unsigned int and passes
        /// through without sign conversion.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(4)]
        uint ForeColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            set;
        }

        /// <summary>
        /// DispIds need not be contiguous. This one sits at 20 while its neighbours run 0 to 5, and
        /// only its match with the type library matters.
        /// </summary>
        [DispId(20)]
        string Key
        {
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// There is only a getter, so a sub-item's position can be read but not changed through
        /// this interface.
        /// </summary>
        [DispId(5)]
        int Index
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
        }
    }

    /// <summary>
    /// This has the same layout and DISPIDs as the list-item collection, but Add takes three
    /// optional VARIANTs and no icon.
    /// </summary>
    [ComImport]
    [TypeLibType((short)4096), Guid("8696E01C-9FBC-4200-B703-CB40EC86FFEE"), InterfaceType((short)2)]
    public interface ListViewSubItems : IEnumerable
    {
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        /// <summary>
        /// Each argument is optional and is sent as a missing-parameter VARIANT when left out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        ListViewSubItem Add([MarshalAs(UnmanagedType.Struct), Optional, In] object Index, [MarshalAs(UnmanagedType.Struct), Optional, In] object Key, [MarshalAs(UnmanagedType.Struct), Optional, In] object Text);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Clear();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(0)]
        ListViewSubItem this[[MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The enumerator works as in the item collection: it is restricted, has DispId -4, and its
        /// IEnumVARIANT is wrapped as an IEnumerator for foreach.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The Guid is the CLSID, so new ProgressBarClass() creates the object through COM.
    /// ClassInterface 0 (None) generates no class interface, so callers use the listed interfaces.
    /// TypeLibType 38 combines the can-create, licensed and control flags. ComSourceInterfaces
    /// names the event source interface as a null-separated list ended by a double null.
    /// </summary>
    [Guid("56F40A45-9E35-4E3D-8C9D-6E021258BB33"), DefaultMember("Value"), ComSourceInterfaces("XtremeSuiteControls._DProgressBarEvents\0\0"), ClassInterface((short)0), TypeLibType((short)38)]
    [ComImport]
    public class ProgressBarClass : _DProgressBar, ProgressBar, _DProgressBarEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard About-box DISPID shared by ActiveX controls, which is why
        /// every control class below declares it the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Implicit values: xtpProgressBarHorizontal is 0 and xtpProgressBarVertical is 1.
    /// </summary>
    [Guid("89376838-4700-44D7-844A-8E77479A2FF0")]
    public enum ProgressBarOrientation
    {
        xtpProgressBarHorizontal,
        xtpProgressBarVertical
    }

    /// <summary>
    /// xtpProgressBarStandard is 0, xtpProgressBarSmooth is 1 and xtpProgressBarMarquee is 2.
    /// </summary>
    [Guid("34223238-4700-44D7-844A-8E77479A2FF0")]
    public enum ProgressBarScrolling
    {
        xtpProgressBarStandard,
        xtpProgressBarSmooth,
        xtpProgressBarMarquee
    }

    /// <summary>
    /// This class has the same shape as the progress bar, but it has no DefaultMember, so
    /// late-bound code has no default property to fall back on.
    /// </summary>
    [TypeLibType((short)38), ComSourceInterfaces("XtremeSuiteControls._DPushButtonEvents\0\0"), Guid("0D2CFA6E-D831-48B8-AF45-6267C8016F73"), ClassInterface((short)0)]
    [ComImport]
    public class PushButtonClass : _DPushButton, PushButton, _DPushButtonEvents_Event
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// The values run 0 to 3 in the order listed, so xtpButtonSplitDropDown is 3.
    /// </summary>
    [Guid("33421344-A6AC-46F6-A791-69522EC9F482")]
    public enum PushButtonStyle
    {
        xtpButtonNormal,
        xtpButtonDropDown,
        xtpButtonDropDownRight,
        xtpButtonSplitDropDown
    }

    [ComSourceInterfaces("XtremeSuiteControls._DRadioButtonEvents\0\0"), ClassInterface((short)0), DefaultMember("Value"), TypeLibType((short)38), Guid("D2EB82BB-C1E4-495B-BB36-C58504B2ADF4")]
    [ComImport]
    public class RadioButtonClass : _DRadioButton, RadioButton, _DRadioButtonEvents_Event
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// The values run from xtpBorderNone at 0 to xtpBorderFrame at 4.
    /// </summary>
    [Guid("333FC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum ResizerBorderStyle
    {
        xtpBorderNone,
        xtpBorderFlat,
        xtpBorderStaticEdge,
        xtpBorderClientEdge,
        xtpBorderFrame
    }

    [ComSourceInterfaces("XtremeSuiteControls._DResizerEvents\0\0"), ClassInterface((short)0), Guid("5B579633-EC5F-4620-839C-B7B29DAD9223"), TypeLibType((short)38)]
    [ComImport]
    public class ResizerClass : _DResizer, Resizer, _DResizerEvents_Event
    {
        /// <summary>
        /// The name is marshaled as a BSTR, and the four ints follow it in order as position and
        /// size.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AddControl([MarshalAs(UnmanagedType.BStr)] string Name, int x, int y, int Width, int Height);

        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }

    [Guid("45452838-4700-44D7-844A-8E77479A2FF0")]
    public enum ScrollBarOrientation
    {
        xtpScrollBarHorizontal,
        xtpScrollBarVertical
    }

    /// <summary>
    /// The default member is named "_Value" and is kept exactly as spelled, because late binding
    /// resolves it by that name.
    /// </summary>
    [ComImport]
    [DefaultMember("_Value")]
    [ComSourceInterfaces("XtremeSuiteControls._DScrollBarEvents\0\0")]
    [Guid("6EC98491-5A3C-486E-97BE-3A22DD1CA924")]
    [TypeLibType((short)38)]
    [ClassInterface((short)0)]
    public class ScrollBarClass : _DScrollBar, ScrollBar, _DScrollBarEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }

    [Guid("87878838-4700-44D7-844A-8E77479A2FF0")]
    public enum SliderOrientation
    {
        xtpSliderHorizontal,
        xtpSliderVertical
    }

    /// <summary>
    /// Implicit values: xtpSliderBottomRight is 0, xtpSliderTopLeft is 1, xtpSliderBoth is 2 and
    /// xtpSliderNoTicks is 3.
    /// </summary>
    [Guid("345345D4-A6AC-46F6-A791-69522EC9F482")]
    public enum SliderTickStyle
    {
        xtpSliderBottomRight,
        xtpSliderTopLeft,
        xtpSliderBoth,
        xtpSliderNoTicks
    }

    [DefaultMember("Value"), ComSourceInterfaces("XtremeSuiteControls._DSliderEvents\0\0"), ClassInterface((short)0), TypeLibType((short)38), Guid("1A0D26E0-5157-415E-A4F2-B6F703EC2504")]
    [ComImport]
    public class SliderClass : _DSlider, Slider, _DSliderEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// DefaultMember("Item") matches the Item method at DispId 0, so a late-bound tab(i) resolves
    /// to Item(i).
    /// </summary>
    [ClassInterface((short)0), ComSourceInterfaces("XtremeSuiteControls._DTabControlEvents\0\0"), DefaultMember("Item"), TypeLibType((short)38), Guid("0BE27955-9D6A-4776-89BC-55FD01C08556")]
    [ComImport]
    public class TabControlClass : _DTabControl, TabControl, _DTabControlEvents_Event
    {
        /// <summary>
        /// Child is an OLE_HANDLE carried as a 32-bit int, and the caption goes across as a BSTR.
        /// The inserted tab is returned as an interface pointer.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern TabControlItem InsertItem(int Index, [MarshalAs(UnmanagedType.BStr)] string Caption, [ComAliasName("stdole.OLE_HANDLE")] int Child, int Image);

        /// <summary>
        /// The image list is passed as a plain IDispatch pointer, so any dispatch object can be
        /// handed over and the control decides whether it can use it.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetImageList([MarshalAs(UnmanagedType.IDispatch)] object ImageList);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveItem(int Index);

        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem Item(int Index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void RemoveAll();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem HitTest(int x, int y);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowNavigateButton(XTPTabNavigateButton Button, XTPTabNavigateButtonFlags Flags);

        /// <summary>
        /// The four edges come back through out parameters rather than a return value, so the
        /// caller supplies four variables that are all written by the call.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetClientRect(out int Left, out int Top, out int Right, out int Bottom);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// This class lists no event source and no TypeLibType flags, so it raises no COM events
    /// through this declaration and only adds Move to its interfaces.
    /// </summary>
    [ClassInterface((short)0), Guid("1DC3FB95-9808-4CBF-BAC2-F2455C8C8A46")]
    [ComImport]
    public class TabControlItemClass : ITabControlItem, TabControlItem
    {
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Move(int Index);
    }

    [TypeLibType((short)38), Guid("41B3EA8D-4A98-451A-A6F1-C5C6BB310477"), ComSourceInterfaces("XtremeSuiteControls._DMonthCalendarEvents\0\0"), ClassInterface((short)0), DefaultMember("Value")]
    [ComImport]
    public class MonthCalendarClass : _DMonthCalendar, MonthCalendar, _DMonthCalendarEvents_Event
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Item at DispId 0 is also this class's DefaultMember, which gives indexed late-bound access
    /// to popup items.
    /// </summary>
    [ComSourceInterfaces("XtremeSuiteControls._DPopupControlEvents\0\0"), TypeLibType((short)38), DefaultMember("Item"), Guid("5382CE56-3E5C-402F-A8D8-4DE153AFBF5C"), ClassInterface((short)0)]
    [ComImport]
    public class PopupControlClass : _DPopupControl, PopupControl, _DPopupControlEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void SetSize(int cx, int cy);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Show();

        /// <summary>
        /// The first four ints are passed in order as the left, top, right and bottom edges. The
        /// caption is a BSTR, and both colours are optional VARIANTs that are sent as missing when
        /// omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PopupControlItem AddItem(int Left, int Top, int Right, int Bottom, [MarshalAs(UnmanagedType.BStr)] string Caption, [MarshalAs(UnmanagedType.Struct), Optional, In] object BackgroundColor, [Optional, In, MarshalAs(UnmanagedType.Struct)] object BorderColor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void RemoveAllItems();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void Hide();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void RemoveItem(int Index);

        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PopupControlItem Item(int Index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Like the tab item, this class declares no event source and adds only the icon and sizing
    /// methods below to its interfaces.
    /// </summary>
    [Guid("1AC5136A-B94D-4848-955C-1D0AFDD2862F"), ClassInterface((short)0)]
    [ComImport]
    public class PopupControlItemClass : IPopupControlItem, PopupControlItem
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void SetIcon([ComAliasName("stdole.OLE_HANDLE")] int Handle, XTPPopupItemIcon itemIcon);

        /// <summary>
        /// The handle is an OLE_HANDLE as a 32-bit int, and TransparentColor is an OLE_COLOR as an
        /// unsigned 32-bit value.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetIcons([ComAliasName("stdole.OLE_HANDLE")] int Handle, [ComAliasName("stdole.OLE_COLOR")] uint TransparentColor, XTPPopupItemIcon itemIcon);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CenterIcon();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CalculateHeight();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CalculateWidth();
    }
}
