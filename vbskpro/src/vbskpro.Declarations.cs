// Declarations of the vbskpro type library that the decompiled files lack: the coclass interfaces, the source and event interfaces with their delegates, the properties the AxSkinner wrapper uses and the provider finalizer.
namespace vbskpro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of SkinnerClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("C237192E-4748-4CCF-A35B-FDF55D716974"), CoClass(typeof(SkinnerClass))]
    public interface Skinner : _Skinner, __Skinner_Event
    {
    }

    /// <summary>
    /// Because of ComImport and CoClass, C# code can write new GSubclass() and get a GSubclassClass
    /// instance typed as this interface. Unlike Skinner it extends only _GSubclass, so no events
    /// can be reached through it.
    /// </summary>
    [ComImport, Guid("A2D55E4D-BD86-435C-8822-23CD6F5397C3"), CoClass(typeof(GSubclassClass))]
    public interface GSubclass : _GSubclass
    {
    }

    /// <summary>
    /// Same pattern as GSubclass: new ISubclass() creates an ISubclassClass, and only the members
    /// of _ISubclass are exposed, with no event interface joined in.
    /// </summary>
    [ComImport, Guid("6C4E04B0-5A70-4415-A149-CD0B4F2B7A77"), CoClass(typeof(ISubclassClass))]
    public interface ISubclass : _ISubclass
    {
    }

    /// <summary>
    /// Source (event) dispinterface of Skinner, IID from the event provider; members from the sink helper. Their DispIds are not in the repo.
    /// </summary>
    [ComImport, Guid("2D2F4F33-B131-4451-BBAA-DC33C522FE85"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __Skinner
    {
        /// <summary>
        /// Every parameter of this dispinterface is passed by reference, so a value a handler
        /// assigns to ControlName is passed back to the COM caller rather than lost in a copy.
        /// </summary>
        void HelpButtonClick(ref string ControlName);
        void CustomButtonClick(ref string ControlName);
        /// <summary>
        /// Here the single argument is SkinName, not ControlName. Keep the matching delegate below
        /// in step if this signature changes.
        /// </summary>
        void ChangeSkinDialogHelpClick(ref string SkinName);
        /// <summary>
        /// NewState is a ref bool, so whatever the handler leaves in it is the value the caller
        /// sees after the event returns.
        /// </summary>
        void MinToBarStateChange(ref string SkinName, ref bool NewState);
        void AlwaysOnTopStateChange(ref string SkinName, ref bool NewState);
        /// <summary>
        /// Cancel is by reference like every other argument, so a handler's assignment reaches the
        /// control. What the control does with that value is up to the control.
        /// </summary>
        void BeforeShowChangeSkinDialog(ref string SkinName, ref bool Cancel);
        /// <summary>
        /// DialogSkinner is typed as the Skinner coclass interface. The handler therefore receives
        /// an object with both the _Skinner properties and the add_/remove_ event methods of
        /// __Skinner_Event.
        /// </summary>
        void AfterShowChangeSkinDialog(ref string SkinName, ref bool Cancel, ref vbskpro.Skinner DialogSkinner);
        /// <summary>
        /// Form arrives as object, which is a VARIANT on the COM side. A handler must check its
        /// runtime type before casting, while FormSkinner is strongly typed.
        /// </summary>
        void AnyFormLoad(ref string FormName, ref object Form, ref vbskpro.Skinner FormSkinner);
        void AnyFormUnLoad(ref string FormName, ref object Form, ref vbskpro.Skinner FormSkinner);
        /// <summary>
        /// Enabled is by reference, so the handler can overwrite it.
        /// </summary>
        void EnableChange(ref string SkinName, ref bool Enabled);
    }

    /// <summary>
    /// Each delegate repeats the signature of one __Skinner method, parameter for parameter and
    /// with the same ref modifiers. Changing one without the other breaks the pairing.
    /// ComVisible(false) keeps these types hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void __Skinner_HelpButtonClickEventHandler(ref string ControlName);
    [ComVisible(false)]
    public delegate void __Skinner_CustomButtonClickEventHandler(ref string ControlName);
    [ComVisible(false)]
    public delegate void __Skinner_ChangeSkinDialogHelpClickEventHandler(ref string SkinName);
    [ComVisible(false)]
    public delegate void __Skinner_MinToBarStateChangeEventHandler(ref string SkinName, ref bool NewState);
    [ComVisible(false)]
    public delegate void __Skinner_AlwaysOnTopStateChangeEventHandler(ref string SkinName, ref bool NewState);
    [ComVisible(false)]
    public delegate void __Skinner_BeforeShowChangeSkinDialogEventHandler(ref string SkinName, ref bool Cancel);
    /// <summary>
    /// DialogSkinner is passed by reference here too, so a handler could hand back a different
    /// Skinner through it.
    /// </summary>
    [ComVisible(false)]
    public delegate void __Skinner_AfterShowChangeSkinDialogEventHandler(ref string SkinName, ref bool Cancel, ref vbskpro.Skinner DialogSkinner);
    /// <summary>
    /// The AnyFormLoad and AnyFormUnLoad delegates share one shape; only the event each one is
    /// bound to tells them apart.
    /// </summary>
    [ComVisible(false)]
    public delegate void __Skinner_AnyFormLoadEventHandler(ref string FormName, ref object Form, ref vbskpro.Skinner FormSkinner);
    [ComVisible(false)]
    public delegate void __Skinner_AnyFormUnLoadEventHandler(ref string FormName, ref object Form, ref vbskpro.Skinner FormSkinner);
    [ComVisible(false)]
    public delegate void __Skinner_EnableChangeEventHandler(ref string SkinName, ref bool Enabled);

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __Skinner_Event
    {
        /// <summary>
        /// These are plain methods, not C# events. A caller subscribes by calling
        /// add_HelpButtonClick(handler) directly, since += is not available through this interface.
        /// The welraTo interface, by contrast, declares real events.
        /// </summary>
        void add_HelpButtonClick(__Skinner_HelpButtonClickEventHandler handler);
        /// <summary>
        /// Removal matches by delegate equality, so pass the same delegate instance, or an equal
        /// one, that went to the add_ call.
        /// </summary>
        void remove_HelpButtonClick(__Skinner_HelpButtonClickEventHandler handler);
        void add_CustomButtonClick(__Skinner_CustomButtonClickEventHandler handler);
        void remove_CustomButtonClick(__Skinner_CustomButtonClickEventHandler handler);
        void add_ChangeSkinDialogHelpClick(__Skinner_ChangeSkinDialogHelpClickEventHandler handler);
        void remove_ChangeSkinDialogHelpClick(__Skinner_ChangeSkinDialogHelpClickEventHandler handler);
        void add_MinToBarStateChange(__Skinner_MinToBarStateChangeEventHandler handler);
        void remove_MinToBarStateChange(__Skinner_MinToBarStateChangeEventHandler handler);
        void add_AlwaysOnTopStateChange(__Skinner_AlwaysOnTopStateChangeEventHandler handler);
        void remove_AlwaysOnTopStateChange(__Skinner_AlwaysOnTopStateChangeEventHandler handler);
        /// <summary>
        /// Subscribe to BeforeShowChangeSkinDialog before the dialog can open; a handler added
        /// later does not see a Cancel request that was already made.
        /// </summary>
        void add_BeforeShowChangeSkinDialog(__Skinner_BeforeShowChangeSkinDialogEventHandler handler);
        void remove_BeforeShowChangeSkinDialog(__Skinner_BeforeShowChangeSkinDialogEventHandler handler);
        void add_AfterShowChangeSkinDialog(__Skinner_AfterShowChangeSkinDialogEventHandler handler);
        void remove_AfterShowChangeSkinDialog(__Skinner_AfterShowChangeSkinDialogEventHandler handler);
        void add_AnyFormLoad(__Skinner_AnyFormLoadEventHandler handler);
        void remove_AnyFormLoad(__Skinner_AnyFormLoadEventHandler handler);
        void add_AnyFormUnLoad(__Skinner_AnyFormUnLoadEventHandler handler);
        void remove_AnyFormUnLoad(__Skinner_AnyFormUnLoadEventHandler handler);
        /// <summary>
        /// This is the last add_/remove_ pair. Each of the ten events has exactly one pair here and
        /// a matching pair on SkinnerClass.
        /// </summary>
        void add_EnableChange(__Skinner_EnableChangeEventHandler handler);
        void remove_EnableChange(__Skinner_EnableChangeEventHandler handler);
    }

    public partial interface _Skinner
    {
        // Properties the AxSkinner wrapper (055) reads and writes, with its DispIds; pictures are StdPicture, fonts StdFont, colours OLE_COLOR.
        [DispId(1745027143)] skShowElementsConstants MinButton { get; set; }
        /// <summary>
        /// Each DispId here is repeated on the SkinnerClass property of the same name further down.
        /// If a value is changed in one place, change it in the other too.
        /// </summary>
        [DispId(1745027142)] skShowElementsConstants MaxButton { get; set; }
        [DispId(1745027141)] skShowElementsConstants CloseButton { get; set; }
        [DispId(1745027140)] bool ChangeSkinButton { get; set; }
        [DispId(1745027139)] bool CustomButton { get; set; }
        [DispId(1745027138)] bool HelpButton { get; set; }
        [DispId(1745027137)] bool MinToBarButton { get; set; }
        [DispId(1745027136)] bool AlwaysOnTopButton { get; set; }
        /// <summary>
        /// SkinToDraw declares only a getter, so it cannot be assigned through this interface.
        /// SkinnerClass below also has no setter for it.
        /// </summary>
        [DispId(1745027135)] skSkinConstants SkinToDraw { get; }
        /// <summary>
        /// SkinPicture is a settable stdole.StdPicture. CurrentSkinPicture further down is
        /// read-only and uses the same type.
        /// </summary>
        [DispId(1745027134)] stdole.StdPicture SkinPicture { get; set; }
        [DispId(1745027132)] bool SaveToRegistry { get; set; }
        /// <summary>
        /// The title bar font is exchanged as stdole.StdFont, not System.Drawing.Font, so callers
        /// convert it themselves.
        /// </summary>
        [DispId(1745027131)] stdole.StdFont TitleBarFont { get; set; }
        /// <summary>
        /// Each of the eleven tooltip texts that follow is a separate read/write string property,
        /// one for each button or button state.
        /// </summary>
        [DispId(1745027130)] string CloseButtonToolTipText { get; set; }
        [DispId(1745027129)] string MinButtonToolTipText { get; set; }
        [DispId(1745027128)] string MaxButtonToolTipText { get; set; }
        [DispId(1745027127)] string RestoreButtonToolTipText { get; set; }
        [DispId(1745027126)] string MinToBarButtonToolTipText { get; set; }
        [DispId(1745027125)] string RestoreFromBarButtonToolTipText { get; set; }
        [DispId(1745027124)] string AlwaysOnTopButtonToolTipText { get; set; }
        [DispId(1745027123)] string AlwaysOnTopDownButtonToolTipText { get; set; }
        [DispId(1745027122)] string ChangeSkinButtonToolTipText { get; set; }
        [DispId(1745027121)] string CustomButtonToolTipText { get; set; }
        [DispId(1745027120)] string HelpButtonToolTipText { get; set; }
        /// <summary>
        /// ShowFormIcon uses the same skShowElementsConstants enum as the three caption buttons
        /// above, not a bool.
        /// </summary>
        [DispId(1745027118)] skShowElementsConstants ShowFormIcon { get; set; }
        [DispId(1745027113)] stdole.StdPicture CurrentSkinPicture { get; }
        /// <summary>
        /// These colours are uint values and can only be read. To use one with System.Drawing, cast
        /// it to int for ColorTranslator.FromOle.
        /// </summary>
        [DispId(1745027112)] uint CurrentTitleBarBackColor { get; }
        [DispId(1745027111)] uint CurrentTitleBarForeColor { get; }
        [DispId(1745027110)] bool ChangeControlsBackColor { get; set; }
        [DispId(1745027109)] bool ChangeControlsForeColor { get; set; }
        /// <summary>
        /// ApplyTo takes a value from skApplyToConstants.
        /// </summary>
        [DispId(1745027087)] skApplyToConstants ApplyTo { get; set; }
        /// <summary>
        /// FormHeight is object with a getter only, so callers must test the boxed type before
        /// converting it to a number.
        /// </summary>
        [DispId(1745027084)] object FormHeight { get; }
        [DispId(1745027082)] bool Enabled { get; set; }
        [DispId(1745027080)] string SysDisableSkinCaption { get; set; }
        [DispId(1745027079)] string SysEnableSkinCaption { get; set; }
        [DispId(1745027077)] bool ShowInactiveState { get; set; }
        [DispId(1745027075)] bool SkinBoxes { get; set; }
        /// <summary>
        /// RightToLeft here belongs to the COM object and is separate from any Control.RightToLeft
        /// property on a hosting wrapper.
        /// </summary>
        [DispId(1745027073)] bool RightToLeft { get; set; }
    }

    public partial class SkinnerClass
    {
        /// <summary>
        /// Each member is extern with InternalCall and has no C# body. The runtime routes every
        /// get, set or call on SkinnerClass to the underlying COM object.
        /// </summary>
        [DispId(1745027143)] public virtual extern skShowElementsConstants MinButton { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027142)] public virtual extern skShowElementsConstants MaxButton { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027141)] public virtual extern skShowElementsConstants CloseButton { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027140)] public virtual extern bool ChangeSkinButton { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027139)] public virtual extern bool CustomButton { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027138)] public virtual extern bool HelpButton { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027137)] public virtual extern bool MinToBarButton { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027136)] public virtual extern bool AlwaysOnTopButton { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This is get-only, matching the interface; adding a setter here alone would not give one
        /// to _Skinner.
        /// </summary>
        [DispId(1745027135)] public virtual extern skSkinConstants SkinToDraw { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1745027134)] public virtual extern stdole.StdPicture SkinPicture { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027132)] public virtual extern bool SaveToRegistry { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027131)] public virtual extern stdole.StdFont TitleBarFont { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027130)] public virtual extern string CloseButtonToolTipText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027129)] public virtual extern string MinButtonToolTipText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027128)] public virtual extern string MaxButtonToolTipText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027127)] public virtual extern string RestoreButtonToolTipText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027126)] public virtual extern string MinToBarButtonToolTipText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027125)] public virtual extern string RestoreFromBarButtonToolTipText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027124)] public virtual extern string AlwaysOnTopButtonToolTipText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027123)] public virtual extern string AlwaysOnTopDownButtonToolTipText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027122)] public virtual extern string ChangeSkinButtonToolTipText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027121)] public virtual extern string CustomButtonToolTipText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027120)] public virtual extern string HelpButtonToolTipText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027118)] public virtual extern skShowElementsConstants ShowFormIcon { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The read-only members CurrentSkinPicture, CurrentTitleBarBackColor and
        /// CurrentTitleBarForeColor have only a getter, the same as in _Skinner.
        /// </summary>
        [DispId(1745027113)] public virtual extern stdole.StdPicture CurrentSkinPicture { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1745027112)] public virtual extern uint CurrentTitleBarBackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1745027111)] public virtual extern uint CurrentTitleBarForeColor { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1745027110)] public virtual extern bool ChangeControlsBackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027109)] public virtual extern bool ChangeControlsForeColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027087)] public virtual extern skApplyToConstants ApplyTo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The return type is object, so the VARIANT returned by the COM object reaches the caller
        /// boxed.
        /// </summary>
        [DispId(1745027084)] public virtual extern object FormHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1745027082)] public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027080)] public virtual extern string SysDisableSkinCaption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027079)] public virtual extern string SysEnableSkinCaption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027077)] public virtual extern bool ShowInactiveState { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027075)] public virtual extern bool SkinBoxes { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern bool RightToLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These add_/remove_ methods carry the same names and delegate types as __Skinner_Event.
        /// They also have no body, so the runtime supplies the subscription work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_HelpButtonClick(__Skinner_HelpButtonClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_HelpButtonClick(__Skinner_HelpButtonClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_CustomButtonClick(__Skinner_CustomButtonClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_CustomButtonClick(__Skinner_CustomButtonClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_ChangeSkinDialogHelpClick(__Skinner_ChangeSkinDialogHelpClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_ChangeSkinDialogHelpClick(__Skinner_ChangeSkinDialogHelpClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_MinToBarStateChange(__Skinner_MinToBarStateChangeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_MinToBarStateChange(__Skinner_MinToBarStateChangeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_AlwaysOnTopStateChange(__Skinner_AlwaysOnTopStateChangeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_AlwaysOnTopStateChange(__Skinner_AlwaysOnTopStateChangeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_BeforeShowChangeSkinDialog(__Skinner_BeforeShowChangeSkinDialogEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_BeforeShowChangeSkinDialog(__Skinner_BeforeShowChangeSkinDialogEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_AfterShowChangeSkinDialog(__Skinner_AfterShowChangeSkinDialogEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_AfterShowChangeSkinDialog(__Skinner_AfterShowChangeSkinDialogEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_AnyFormLoad(__Skinner_AnyFormLoadEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_AnyFormLoad(__Skinner_AnyFormLoadEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_AnyFormUnLoad(__Skinner_AnyFormUnLoadEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_AnyFormUnLoad(__Skinner_AnyFormUnLoadEventHandler handler);
        /// <summary>
        /// This is the last pair on the class; the ten events here line up one for one with the ten
        /// methods of __Skinner.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_EnableChange(__Skinner_EnableChangeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_EnableChange(__Skinner_EnableChangeEventHandler handler);
    }

    internal sealed partial class __Skinner_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__Skinner_EventProvider()
        {
            // The finalizer runs on the finalizer thread, so Cleanup takes the lock on this before
            // touching the shared connection point and sink list.
            Cleanup();
        }

        /// <summary>
        /// Cleanup is private and is called from the finalizer. The code shown has no other caller.
        /// </summary>
        private void Cleanup()
        {
            // Locking on this makes Cleanup wait for, and shut out, any other code that holds the
            // lock on this provider, such as code changing the sink list.
            System.Threading.Monitor.Enter(this);
            // The try covers both the unadvise loop and the release, and the empty catch swallows
            // any exception from either of them.
            try
            {
                // When the connection point is null, nothing is unadvised or released, and the
                // method only takes and frees the lock.
                if (m_ConnectionPoint != null)
                {
                    // Each sink helper holds the cookie it received when it was advised, and that
                    // cookie is what Unadvise needs to detach that one sink.
                    foreach (__Skinner_SinkHelper tmp in m_aEventSinkHelpers)
                    {
                        // If any Unadvise throws, control jumps to the empty catch, so later
                        // cookies in the list and the release below are not reached.
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    }
                    // ReleaseComObject lowers the runtime callable wrapper's reference count on
                    // the connection point. The field itself is left as it is.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Exit is in finally so the lock is released whether the body finished or an
                // exception was swallowed. Without it, later locks on this provider would block.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
