/*
 * Declares the managed face of a COM skinning component. Every member is extern with a
 * runtime-implemented body, so each property read or write and each method call goes through the
 * interop layer to the COM object behind the class Guid, chosen by the member's DispId. The
 * properties hold skin choices, fore colors, window options and the captions and options of a
 * change-skin dialog. The methods run inside the COM object as well. Events come from the
 * __Skinner source interface, and because the class implements _ISubclass an instance can be
 * passed as iwp to _GSubclass.AttachMessage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace vbskpro
{
    [ComImport, Guid("AB374906-2A03-4EF7-BDC0-7DC2D5BC2F55")]
    [ClassInterface((short)0)]
    [ComSourceInterfaces("vbskpro.__Skinner\0\0")]
    [TypeLibType((short)32)]
    public partial class SkinnerClass : _Skinner, Skinner, __Skinner_Event, _ISubclass
    {
        /// <summary>
        /// Each DispId must equal the member's id in the component's type library, because calls
        /// are dispatched by that id; a mismatch would reach another member or fail. Both accessors
        /// repeat the DispId and the InternalCall runtime attribute and have no managed body, so
        /// the value lives only in the COM object.
        /// </summary>
        [DispId(1745027149)]
        public virtual extern bool AlwaysOnTop { [DispId(1745027149), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1745027149), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        /// <summary>
        /// TitleBarSkin, BodySkin and Skin use the skTitleBarSkinConstants, skBodySkinConstants and
        /// skSkinConstants enums, which cross to COM as integers; any integer cast to the enum type
        /// is passed on as it is, with no range check in this declaration.
        /// </summary>
        [DispId(1745027148)]
        public virtual extern skTitleBarSkinConstants TitleBarSkin { [DispId(1745027148), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1745027148), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1745027147)]
        public virtual extern skBodySkinConstants BodySkin { [DispId(1745027147), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1745027147), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The ComAliasName attributes mark the uint on the getter's return and on the setter's
        /// parameter as stdole.OLE_COLOR, so the 32-bit value is in the OLE color form rather than
        /// a managed color type and must be converted explicitly when mixed with one.
        /// </summary>
        [DispId(1745027146)]
        public virtual extern uint TitleBarForeColor { [DispId(1745027146), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(1745027146), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(1745027145)]
        public virtual extern uint BodyForeColor { [DispId(1745027145), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(1745027145), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(1745027144)]
        public virtual extern skSkinConstants Skin { [DispId(1745027144), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1745027144), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Setting the picture is exposed as a method rather than a property, and no matching
        /// getter is declared. UnmanagedType.Struct on an object parameter marshals it as a
        /// VARIANT, so the argument may be any value the interop layer can wrap in one, such as a
        /// COM object, a string or null.
        /// </summary>
        [DispId(1745027134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void let_SkinPicture([In][MarshalAs(UnmanagedType.Struct)] object p0);

        /// <summary>
        /// DispId -552 is the standard id for an About box, which containers use to offer an About
        /// entry. TypeLibFunc 64 is FHidden, so object browsers hide the method, though code can
        /// still call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        [TypeLibFunc((short)64)]
        public virtual extern void About();

        /// <summary>
        /// The setter is declared before the getter, which has no effect in C#. The picture crosses
        /// as a COM interface pointer, and TypeLibFunc 1024 is FNonBrowsable, which keeps the
        /// property out of property browsers but not out of code.
        /// </summary>
        [DispId(1745027117)]
        public virtual extern stdole.StdPicture FormIcon { [TypeLibFunc((short)1024), DispId(1745027117), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface)] set; [TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027117)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Licencia is FHidden (TypeLibFunc 64) on both accessors, and the string crosses as a BSTR
        /// that the marshaler allocates and frees on each call.
        /// </summary>
        [DispId(1745027116)]
        public virtual extern string Licencia { [DispId(1745027116), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)64)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short)64), DispId(1745027116), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// ShowChangeSkinDialog and SaveValuesToRegistry take no arguments and return nothing. A
        /// failing HRESULT from the COM object therefore surfaces as a COMException thrown by the
        /// runtime, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809562)]
        public virtual extern void ShowChangeSkinDialog();

        [DispId(1610809563)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveValuesToRegistry();

        /// <summary>
        /// Every ChSD_ property from here through ChSD_SaveSkinsFolder is FNonBrowsable on both
        /// accessors. ChSD_UserAvailableOptions and ChSD_HelpButtonBehavior are plain int, so the
        /// meaning of each value is set by the COM object, not by an enum in this class.
        /// </summary>
        [DispId(1745027108)]
        public virtual extern int ChSD_UserAvailableOptions { [DispId(1745027108), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1024)] get; [TypeLibFunc((short)1024), DispId(1745027108), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The bool properties use the default COM bool marshaling, VARIANT_BOOL: setting true
        /// sends -1 and false sends 0, and any nonzero value read back becomes true.
        /// </summary>
        [DispId(1745027107)]
        public virtual extern bool ChSD_ShowHelpButton { [TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027107)] get; [DispId(1745027107), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1745027106)]
        public virtual extern int ChSD_HelpButtonBehavior { [DispId(1745027106), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1024)] get; [DispId(1745027106), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The caption strings from here through ChSD_CancelCommandButtonCaption are BSTRs in both
        /// directions, and a null C# string crosses as a null BSTR.
        /// </summary>
        [DispId(1745027105)]
        public virtual extern string ChSD_FormCaption { [DispId(1745027105), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1024)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027105), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027104)]
        public virtual extern string ChSD_ManualSetFrameCaption { [TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027104)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027104), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027103)]
        public virtual extern string ChSD_TitleBarSkinComboBoxCaption { [TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027103)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027103), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1024)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027102)]
        public virtual extern string ChSD_TitleBarForeColorSetCaption { [TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027102)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short)1024), DispId(1745027102), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027101)]
        public virtual extern string ChSD_BodySkinComboBoxCaption { [DispId(1745027101), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027101), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1024)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027100)]
        public virtual extern string ChSD_BodyForeColorSetCaption { [DispId(1745027100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1024)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027100)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027099)]
        public virtual extern string ChSD_ChangeForeColorCaption { [DispId(1745027099), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1024)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027099), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027098)]
        public virtual extern string ChSD_SaveToFileCaption { [TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027098)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short)1024), DispId(1745027098), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027097)]
        public virtual extern string ChSD_LoadFromFileCaption { [DispId(1745027097), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027097), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027096)]
        public virtual extern string ChSD_UseSkinFileCaption { [TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027096)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027096), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027095)]
        public virtual extern string ChSD_OkCommandButtonCaption { [DispId(1745027095), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1024)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027095)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027094)]
        public virtual extern string ChSD_CancelCommandButtonCaption { [DispId(1745027094), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short)1024), DispId(1745027094), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// ChSD_SkinsFolder is a BSTR and ChSD_SaveSkinsFolder a VARIANT_BOOL; both are passed
        /// straight through to the COM object like the rest of the group.
        /// </summary>
        [DispId(1745027093)]
        public virtual extern string ChSD_SkinsFolder { [TypeLibFunc((short)1024), DispId(1745027093), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027093), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1024)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1745027092)]
        public virtual extern bool ChSD_SaveSkinsFolder { [DispId(1745027092), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [TypeLibFunc((short)1024), DispId(1745027092), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        /// <summary>
        /// MinimizedToBar and ShowSysCommands carry no TypeLibFunc flags, so unlike the ChSD_ group
        /// they show up in property browsers.
        /// </summary>
        [DispId(1745027083)]
        public virtual extern bool MinimizedToBar { [DispId(1745027083), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1745027083), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1745027081)]
        public virtual extern skSysCommandsConstants ShowSysCommands { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027081)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027081)] set; }

        /// <summary>
        /// ChangingAlignedControls is FNonBrowsable, like the ChSD_ group.
        /// </summary>
        [DispId(1745027078)]
        public virtual extern bool ChangingAlignedControls { [TypeLibFunc((short)1024), DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1745027078), TypeLibFunc((short)1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        /// <summary>
        /// BoxesDefaultTitle declares its setter before its getter, and both marshal the string as
        /// a BSTR.
        /// </summary>
        [DispId(1745027074)]
        public virtual extern string BoxesDefaultTitle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027074)] [param: MarshalAs(UnmanagedType.BStr)] set; [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// WindowProc implements _ISubclass and is the only member in the class without its own
        /// DispId. hwnd, iMsg, wParam and lParam all pass as 32-bit int, and the int result is
        /// handed back to the caller unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int WindowProc(int hwnd, int iMsg, int wParam, int lParam);
    }
}
