namespace vbskpro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// COM dual interface for the skinning component; each property is exposed as get/set method
    /// pairs sharing one DispId, so late-bound callers see a single property.
    /// </summary>
    [Guid("C237192E-4748-4CCF-A35B-FDF55D716974")]
    [TypeLibType(((short)(4304)))]
    [ComConversionLoss()]
    [ComImport()]
    public interface _Skinner
    {
        
        /// <summary>
        /// Setters take the value by ref because the type library declares them in/out; pass a
        /// local variable, since the callee may write back to it.
        /// </summary>
        [DispId(0x6803004d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_AlwaysOnTop([In()] [Out()] ref bool p0);
        
        [DispId(0x6803004d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        bool get_AlwaysOnTop();
        
        [DispId(0x6803004c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_TitleBarSkin([In()] [Out()] ref skTitleBarSkinConstants p0);
        
        [DispId(0x6803004c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        skTitleBarSkinConstants get_TitleBarSkin();
        
        [DispId(0x6803004b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_BodySkin([In()] [Out()] ref skBodySkinConstants p0);
        
        [DispId(0x6803004b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        skBodySkinConstants get_BodySkin();
        
        /// <summary>
        /// OLE_COLOR is carried as a uint; a System.Drawing.Color must be converted, e.g. with
        /// ColorTranslator.ToOle, before being passed here.
        /// </summary>
        [DispId(0x6803004a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_TitleBarForeColor([In()] [Out()] [ComAliasName("stdole.OLE_COLOR")] ref uint p0);
        
        [DispId(0x6803004a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_TitleBarForeColor();
        
        [DispId(0x68030049)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_BodyForeColor([In()] [Out()] [ComAliasName("stdole.OLE_COLOR")] ref uint p0);
        
        [DispId(0x68030049)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_BodyForeColor();
        
        [DispId(0x68030048)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_Skin([In()] [Out()] ref skSkinConstants p0);
        
        [DispId(0x68030048)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        skSkinConstants get_Skin();
        
        /// <summary>
        /// A put-by-value (let) property with no getter; the picture is passed as a VARIANT, so any
        /// object marshals, and only types the component accepts will work.
        /// </summary>
        [DispId(0x6803003e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void let_SkinPicture([In()] [MarshalAs(UnmanagedType.Struct)] object p0);
        
        /// <summary>
        /// DispId -552 is the standard "About box" dispatch id, and the hidden flag (64) keeps it
        /// out of object browsers.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void About();
        
        /// <summary>
        /// Flag 1024 marks this member as non-browsable; it remains callable through this
        /// interface.
        /// </summary>
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803002d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_FormIcon([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref stdole.StdPicture p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803002d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture get_FormIcon();
        
        /// <summary>
        /// Hidden (flag 64) string property; the value is marshalled as a BSTR in both directions.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(0x6803002c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Licencia();
        
        [TypeLibFunc(((short)(64)))]
        [DispId(0x6803002c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_Licencia([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// Opens the change-skin dialog; its captions and options come from the ChSD_ properties,
        /// so set those before calling.
        /// </summary>
        [DispId(0x600300da)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowChangeSkinDialog();
        
        /// <summary>
        /// Persists the current settings to the registry; values changed after this call are not
        /// stored until it is called again.
        /// </summary>
        [DispId(0x600300db)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveValuesToRegistry();
        
        /// <summary>
        /// Bit or option value that limits what the user may change in the dialog; only the int
        /// type is given here.
        /// </summary>
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        int get_ChSD_UserAvailableOptions();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_UserAvailableOptions([In()] [Out()] ref int p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030023)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        bool get_ChSD_ShowHelpButton();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030023)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_ShowHelpButton([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// Set together with ChSD_ShowHelpButton; this value has no visible effect while the button
        /// is hidden.
        /// </summary>
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        int get_ChSD_HelpButtonBehavior();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_HelpButtonBehavior([In()] [Out()] ref int p0);
        
        /// <summary>
        /// Caption strings for the change-skin dialog; each is a BSTR, and a null string marshals
        /// as a null BSTR.
        /// </summary>
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_FormCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_FormCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_ManualSetFrameCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_ManualSetFrameCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_TitleBarSkinComboBoxCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_TitleBarSkinComboBoxCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_TitleBarForeColorSetCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_TitleBarForeColorSetCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_BodySkinComboBoxCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_BodySkinComboBoxCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_BodyForeColorSetCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_BodyForeColorSetCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_ChangeForeColorCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_ChangeForeColorCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_SaveToFileCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x6803001a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_SaveToFileCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_LoadFromFileCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_LoadFromFileCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_UseSkinFileCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_UseSkinFileCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_OkCommandButtonCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_OkCommandButtonCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_CancelCommandButtonCaption();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_CancelCommandButtonCaption([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// Folder the dialog browses for skin files; whether it is kept between runs follows
        /// ChSD_SaveSkinsFolder.
        /// </summary>
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ChSD_SkinsFolder();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_SkinsFolder([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// Controls whether SaveValuesToRegistry also stores ChSD_SkinsFolder.
        /// </summary>
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        bool get_ChSD_SaveSkinsFolder();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChSD_SaveSkinsFolder([In()] [Out()] ref bool p0);
        
        [DispId(0x6803000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        bool get_MinimizedToBar();
        
        [DispId(0x6803000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_MinimizedToBar([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// Which system commands appear, given as skSysCommandsConstants; the values are defined by
        /// the component's enum.
        /// </summary>
        [DispId(0x68030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        skSysCommandsConstants get_ShowSysCommands();
        
        [DispId(0x68030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ShowSysCommands([In()] [Out()] ref skSysCommandsConstants p0);
        
        /// <summary>
        /// Hidden flag that is read and written like the other properties; its effect on aligned
        /// controls is up to the component.
        /// </summary>
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        bool get_ChangingAlignedControls();
        
        [TypeLibFunc(((short)(1024)))]
        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ChangingAlignedControls([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// Default title for message boxes raised through the component; the setter takes the
        /// string by ref as a BSTR.
        /// </summary>
        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_BoxesDefaultTitle([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_BoxesDefaultTitle();
    }
}
