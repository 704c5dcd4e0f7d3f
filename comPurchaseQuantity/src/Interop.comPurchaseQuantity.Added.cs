// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comPurchaseQuantity
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Unlike the add_/remove_ interfaces, this one declares real C# events, so hosts subscribe
    /// with += and -=, which compile to add_ and remove_ accessors.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comPurchaseQty_Event
    {
        /// <summary>
        /// Click and DblClick carry their own handler types; the key and mouse events follow with
        /// one delegate type each.
        /// </summary>
        event __comPurchaseQty_ClickEventHandler Click;
        event __comPurchaseQty_DblClickEventHandler DblClick;
        event __comPurchaseQty_KeyDownEventHandler KeyDown;
        event __comPurchaseQty_KeyPressEventHandler KeyPress;
        event __comPurchaseQty_KeyUpEventHandler KeyUp;
        /// <summary>
        /// The mouse events come as down, move and up, each needing its own handler type.
        /// </summary>
        event __comPurchaseQty_MouseDownEventHandler MouseDown;
        event __comPurchaseQty_MouseMoveEventHandler MouseMove;
        event __comPurchaseQty_MouseUpEventHandler MouseUp;
    }

    /// <summary>
    /// The CoClass attribute lets `new comPurchaseQty()` create a comPurchaseQtyClass instance
    /// through this interface.
    /// </summary>
    [ComImport]
    [Guid("BFF8E022-5676-47D2-94DA-701120DBCC48")]
    [CoClass(typeof(comPurchaseQtyClass))]
    public interface comPurchaseQty : _comPurchaseQty, __comPurchaseQty_Event
    {
    }

    public partial class comPurchaseQtyClass
    {
        /// <summary>
        /// Extern events have no C# accessor bodies, so the runtime supplies add and remove. Each
        /// event must keep the name and delegate type declared in __comPurchaseQty_Event.
        /// </summary>
        public virtual extern event __comPurchaseQty_ClickEventHandler Click;
        public virtual extern event __comPurchaseQty_DblClickEventHandler DblClick;
        public virtual extern event __comPurchaseQty_KeyDownEventHandler KeyDown;
        public virtual extern event __comPurchaseQty_KeyPressEventHandler KeyPress;
        public virtual extern event __comPurchaseQty_KeyUpEventHandler KeyUp;
        /// <summary>
        /// The mouse events are declared here in the same order and with the same handler types as
        /// in the interface.
        /// </summary>
        public virtual extern event __comPurchaseQty_MouseDownEventHandler MouseDown;
        public virtual extern event __comPurchaseQty_MouseMoveEventHandler MouseMove;
        public virtual extern event __comPurchaseQty_MouseUpEventHandler MouseUp;
    }
}
