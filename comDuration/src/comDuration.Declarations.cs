// Declarations of the comDuration type library that the decompiled file lacks: the coclass interface, the event interface and the properties.
namespace comDuration
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comDuration1Class: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("F1E4FB6C-4FD1-481A-9F1C-F98781B30B41"), CoClass(typeof(comDuration1Class))]
    public interface comDuration1 : _comDuration1, __comDuration1_Event
    {
    }

    /// <summary>
    /// Events of the control.
    /// </summary>
    [ComVisible(false)]
    public interface __comDuration1_Event
    {
        /// <summary>
        /// Four events are declared with C# event syntax, so callers attach with += and detach with
        /// -=. The class below declares the same four.
        /// </summary>
        event __comDuration1_ChangeEventHandler Change;
        event __comDuration1_DblClickEventHandler DblClick;
        event __comDuration1_KeyDownEventHandler KeyDown;
        event __comDuration1_KeyPressEventHandler KeyPress;
    }

    public partial interface _comDuration1
    {
        // Properties of the control, with the DispIds of the AxcomDuration1 wrapper (029).
        [DispId(1745027081)] short Minute { get; set; }
        /// <summary>
        /// DispIds 1745027072 through 1745027081 are used once each, from EmployeeID up to Minute.
        /// Font alone takes the stock-font DispId -512, so no two of the eleven properties share an
        /// ID.
        /// </summary>
        [DispId(1745027080)] short Hour { get; set; }
        /// <summary>
        /// Value is an int while Hour and Minute are short, and nothing in these declarations ties
        /// Value to the other two.
        /// </summary>
        [DispId(1745027079)] int Value { get; set; }
        /// <summary>
        /// BackColor and ForeColor are unsigned 32-bit values in both the interface and the class.
        /// </summary>
        [DispId(1745027078)] uint BackColor { get; set; }
        [DispId(1745027077)] uint ForeColor { get; set; }
        [DispId(1745027076)] bool Enabled { get; set; }
        [DispId(-512)] stdole.StdFont Font { get; set; }
        /// <summary>
        /// BorderStyle's type comes from the mscomctl interop library, so this assembly builds only
        /// with a reference to it.
        /// </summary>
        [DispId(1745027075)] mscomctl.BorderStyleConstants BorderStyle { get; set; }
        [DispId(1745027074)] int UserID { get; set; }
        [DispId(1745027073)] int PositionID { get; set; }
        [DispId(1745027072)] int EmployeeID { get; set; }
    }

    public partial class comDuration1Class
    {
        /// <summary>
        /// Each extern property has InternalCall accessors and no C# body. Its DispId and type
        /// repeat the matching _comDuration1 member exactly, so edits go to both.
        /// </summary>
        [DispId(1745027081)] public virtual extern short Minute { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027080)] public virtual extern short Hour { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027079)] public virtual extern int Value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027078)] public virtual extern uint BackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027077)] public virtual extern uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027076)] public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-512)] public virtual extern stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027075)] public virtual extern mscomctl.BorderStyleConstants BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027074)] public virtual extern int UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern int PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern int EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These extern events have no accessor bodies and match __comDuration1_Event in name and
        /// handler type.
        /// </summary>
        public virtual extern event __comDuration1_ChangeEventHandler Change;
        public virtual extern event __comDuration1_DblClickEventHandler DblClick;
        public virtual extern event __comDuration1_KeyDownEventHandler KeyDown;
        public virtual extern event __comDuration1_KeyPressEventHandler KeyPress;
    }
}
