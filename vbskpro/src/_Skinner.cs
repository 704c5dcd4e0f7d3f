/*
 * Declares the imported dual COM interface that .NET code uses to drive the skinning object. Each
 * member has no body, and the runtime forwards every call to the COM object through its vtable.
 * Late-bound callers use IDispatch with the listed DispId instead. Values cross as OLE Automation
 * types: BSTR strings, VARIANT_BOOL booleans, 32-bit ints and enums, OLE_COLOR colors and a COM
 * picture interface. The TypeLibFunc flags only hide members from browsers and do not change how
 * they are called.
 */
namespace vbskpro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// COM dual interface for the skinning component; each property's get and set share one DispId,
    /// so late-bound callers see a single property.
    /// </summary>
    [Guid("C237192E-4748-4CCF-A35B-FDF55D716974")]
    [TypeLibType(((short)(4304)))]
    [ComConversionLoss()]
    [ComImport()]
    public partial interface _Skinner
    {
        /// <summary>
        /// The type library declares the setters in/out (by ref); as properties they pass the value
        /// in.
        /// </summary>
        [DispId(0x6803004d)]
        bool AlwaysOnTop
        {
            // InternalCall with no body means the runtime supplies the call. A failing HRESULT
            // from the COM getter surfaces as an exception in the managed caller.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The bool is marshalled as VARIANT_BOOL, so true crosses as -1 and false as 0.
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Members bind by slot position in the vtable, so this declaration order must match the
        /// type library. Moving or inserting a member shifts every later slot and makes calls reach
        /// the wrong COM method.
        /// </summary>
        [DispId(0x6803004c)]
        skTitleBarSkinConstants TitleBarSkin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Enum-typed properties cross as their 32-bit integer value, and the marshaller does not
        /// check that the value is a named member.
        /// </summary>
        [DispId(0x6803004b)]
        skBodySkinConstants BodySkin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// OLE_COLOR is a 32-bit value held here as uint. For an RGB color the low bytes run red,
        /// green, blue, so pure red is 0x000000FF and pure blue is 0x00FF0000.
        /// </summary>
        [DispId(0x6803004a)]
        uint TitleBarForeColor
        {
            // ComAliasName only records the OLE_COLOR alias for the getter's result and converts
            // nothing; the setter carries no alias.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Uses the same byte layout as TitleBarForeColor, so a managed color must be converted to
        /// that order before assigning.
        /// </summary>
        [DispId(0x68030049)]
        uint BodyForeColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Skin, TitleBarSkin and BodySkin are separate properties with their own DispIds, and
        /// nothing in this interface ties their values together.
        /// </summary>
        [DispId(0x68030048)]
        skSkinConstants Skin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// SpecialName with the let_ prefix exposes a by-value property put as a plain method, so
        /// C# calls it rather than assigning to it. The argument is marshalled as a VARIANT, so any
        /// object the marshaller can wrap in one is accepted without a managed type check.
        /// </summary>
        [DispId(0x6803003e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void let_SkinPicture([In()] [MarshalAs(UnmanagedType.Struct)] object p0);
        
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that containers invoke for an About entry.
        /// Flag 64 hides it from browsers but leaves it callable.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void About();

        /// <summary>
        /// The picture crosses as a COM interface pointer, so the getter hands back a runtime
        /// callable wrapper. That wrapper keeps the COM picture referenced until it is released or
        /// collected.
        /// </summary>
        [DispId(0x6803002d)]
        stdole.StdPicture FormIcon
        {
            // TypeLibFunc 1024 marks the accessor non-browsable, so property browsers do not list
            // it, but code calls it normally.
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Both accessors carry the hidden flag (64). Assigning null sends a null BSTR, which by
        /// COM convention equals an empty string.
        /// </summary>
        [DispId(0x6803002c)]
        string Licencia
        {
            [TypeLibFunc(((short)(64)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(64)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Has no parameters and no result, so a failure can only reach the caller as an exception
        /// raised from the HRESULT.
        /// </summary>
        [DispId(0x600300da)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowChangeSkinDialog();
        
        [DispId(0x600300db)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveValuesToRegistry();

        /// <summary>
        /// The ChSD_ members use consecutive DispIds from 0x68030024 down to 0x68030014, and every
        /// accessor among them is marked non-browsable. Their ints, bools and strings have no range
        /// or format declared here.
        /// </summary>
        [DispId(0x68030024)]
        int ChSD_UserAvailableOptions
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x68030023)]
        bool ChSD_ShowHelpButton
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A bare int rather than an enum, so the compiler accepts any 32-bit value for it.
        /// </summary>
        [DispId(0x68030022)]
        int ChSD_HelpButtonBehavior
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Each caption set copies the managed string into a new BSTR for the duration of the call.
        /// </summary>
        [DispId(0x68030021)]
        string ChSD_FormCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x68030020)]
        string ChSD_ManualSetFrameCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x6803001f)]
        string ChSD_TitleBarSkinComboBoxCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x6803001e)]
        string ChSD_TitleBarForeColorSetCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x6803001d)]
        string ChSD_BodySkinComboBoxCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x6803001c)]
        string ChSD_BodyForeColorSetCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x6803001b)]
        string ChSD_ChangeForeColorCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x6803001a)]
        string ChSD_SaveToFileCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x68030019)]
        string ChSD_LoadFromFileCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x68030018)]
        string ChSD_UseSkinFileCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x68030017)]
        string ChSD_OkCommandButtonCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x68030016)]
        string ChSD_CancelCommandButtonCaption
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A path passed as a BSTR; this declaration checks neither that the path exists nor its
        /// format.
        /// </summary>
        [DispId(0x68030015)]
        string ChSD_SkinsFolder
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x68030014)]
        bool ChSD_SaveSkinsFolder
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Has no non-browsable flag, so property browsers list it like the skin and color
        /// properties.
        /// </summary>
        [DispId(0x6803000b)]
        bool MinimizedToBar
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Enum-typed like the skin properties, so combined or unnamed integer values reach the COM
        /// object unchanged.
        /// </summary>
        [DispId(0x68030009)]
        skSysCommandsConstants ShowSysCommands
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Non-browsable, unlike its neighbours MinimizedToBar and ShowSysCommands.
        /// </summary>
        [DispId(0x68030006)]
        bool ChangingAlignedControls
        {
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// As the last member it takes the highest vtable slot listed here. Any member added after
        /// it must exist at that slot in the type library.
        /// </summary>
        [DispId(0x68030002)]
        string BoxesDefaultTitle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
