// Declarations of the comMessage type library that the decompiled files lack: the coclass interface, the event interface and the properties (from comMsg___v0).
namespace comMessage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comMsgClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("CEA2A745-4177-4B0F-9BED-CBF11E1E9A3B"), CoClass(typeof(comMsgClass))]
    public interface comMsg : _comMsg, __comMsg_Event
    {
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __comMsg_Event
    {
        /// <summary>
        /// The message control raises one event, Timer. It is reached through this add_/remove_
        /// pair rather than C# event syntax.
        /// </summary>
        void add_Timer(__comMsg_TimerEventHandler handler);
        void remove_Timer(__comMsg_TimerEventHandler handler);
    }

    public partial interface _comMsg
    {
        // Properties of the control, as comMsg___v0 lists them.
        [DispId(1745027085)] string DataSource { get; set; }
        /// <summary>
        /// These DispIds, listed top to bottom, are 0x6803000D down to 0x68030000 in decimal. A
        /// late-bound call is routed by this number, so each must equal the one on comMsgClass.
        /// </summary>
        [DispId(1745027084)] string UserName { get; set; }
        [DispId(1745027083)] string OLEConnectionString { get; set; }
        /// <summary>
        /// UserID, PositionID, EmployeeID, FormTitle, FormMessage, FormType and SystemID are typed
        /// object, so they marshal as VARIANTs. They accept whatever the caller boxes, an int or a
        /// string alike, and need a cast when read back.
        /// </summary>
        [DispId(1745027082)] object UserID { get; set; }
        [DispId(1745027081)] object PositionID { get; set; }
        [DispId(1745027080)] object EmployeeID { get; set; }
        [DispId(1745027079)] object FormTitle { get; set; }
        [DispId(1745027078)] object FormMessage { get; set; }
        [DispId(1745027077)] object FormType { get; set; }
        /// <summary>
        /// Resualt is a 16-bit value, a short, on both the interface and the class.
        /// </summary>
        [DispId(1745027076)] short Resualt { get; set; }
        [DispId(1745027075)] object SystemID { get; set; }
        /// <summary>
        /// The three colour properties are uint, so a value with the top bit set, such as
        /// 0x80000000, fits without turning negative.
        /// </summary>
        [DispId(1745027074)] uint FormBackColor { get; set; }
        [DispId(1745027073)] uint BtmBackColor { get; set; }
        [DispId(1745027072)] uint FrameBackColor { get; set; }
        /// <summary>
        /// Interval has DispId 0x68030017, apart from the run above. As a short it holds at most
        /// 32767.
        /// </summary>
        [DispId(1745027095)] short Interval { get; set; }
    }

    public partial class comMsgClass
    {
        /// <summary>
        /// On the class each accessor carries MethodImpl(InternalCall), which marks its body as
        /// supplied by the runtime. The property's type and DispId must equal those on _comMsg.
        /// </summary>
        [DispId(1745027085)] public virtual extern string DataSource { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027084)] public virtual extern string UserName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027083)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// As on the interface, these seven properties are object, so the class accepts any boxed
        /// value for them.
        /// </summary>
        [DispId(1745027082)] public virtual extern object UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027081)] public virtual extern object PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027080)] public virtual extern object EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027079)] public virtual extern object FormTitle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027078)] public virtual extern object FormMessage { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027077)] public virtual extern object FormType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Resualt keeps the short type and DispId of its interface copy.
        /// </summary>
        [DispId(1745027076)] public virtual extern short Resualt { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027075)] public virtual extern object SystemID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The colour properties stay uint here too. A type that differed from _comMsg would no
        /// longer implement the interface member.
        /// </summary>
        [DispId(1745027074)] public virtual extern uint FormBackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern uint BtmBackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern uint FrameBackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Interval keeps DispId 0x68030017, matching the interface.
        /// </summary>
        [DispId(1745027095)] public virtual extern short Interval { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This add_/remove_ pair for Timer mirrors __comMsg_Event, so comMsgClass can satisfy that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_Timer(__comMsg_TimerEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_Timer(__comMsg_TimerEventHandler handler);
    }
}
