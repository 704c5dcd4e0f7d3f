// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comCurrency
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares the control's nine events as ordinary .NET events. ComVisible(false) keeps this
    /// interface out of anything exported to COM, and FHidden marks it hidden in the type library.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comCurrency1_Event
    {
        event __comCurrency1_ClickEventHandler Click;
        event __comCurrency1_DblClickEventHandler DblClick;
        event __comCurrency1_KeyDownEventHandler KeyDown;
        event __comCurrency1_KeyPressEventHandler KeyPress;
        event __comCurrency1_KeyUpEventHandler KeyUp;
        event __comCurrency1_MouseDownEventHandler MouseDown;
        event __comCurrency1_MouseMoveEventHandler MouseMove;
        event __comCurrency1_MouseUpEventHandler MouseUp;
        event __comCurrency1_ChangeEventHandler Change;
    }

    /// <summary>
    /// Because of ComImport with CoClass, C# accepts new comCurrency1(), which creates a
    /// comCurrency1Class. The interface joins _comCurrency1 with the events above, so one reference
    /// reaches both the members and the events.
    /// </summary>
    [ComImport]
    [Guid("0D3127FD-0C03-4414-9DF3-559A284ED814")]
    [CoClass(typeof(comCurrency1Class))]
    public interface comCurrency1 : _comCurrency1, __comCurrency1_Event
    {
    }

    public partial class comCurrency1Class
    {
        /// <summary>
        /// These extern events have no C# body. They pair one for one, by name and handler type,
        /// with the nine in __comCurrency1_Event, so adding or renaming an event means changing
        /// both lists.
        /// </summary>
        public virtual extern event __comCurrency1_ClickEventHandler Click;
        public virtual extern event __comCurrency1_DblClickEventHandler DblClick;
        public virtual extern event __comCurrency1_KeyDownEventHandler KeyDown;
        public virtual extern event __comCurrency1_KeyPressEventHandler KeyPress;
        public virtual extern event __comCurrency1_KeyUpEventHandler KeyUp;
        public virtual extern event __comCurrency1_MouseDownEventHandler MouseDown;
        public virtual extern event __comCurrency1_MouseMoveEventHandler MouseMove;
        public virtual extern event __comCurrency1_MouseUpEventHandler MouseUp;
        public virtual extern event __comCurrency1_ChangeEventHandler Change;
    }
}
