// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comSaleOrderFind
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden and not visible to COM, this interface gives .NET callers the eight control events as
    /// ordinary C# events, and comSLSOrderFind below inherits it.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comSLSOrderFind_Event
    {
        event __comSLSOrderFind_ClickEventHandler Click;
        event __comSLSOrderFind_DblClickEventHandler DblClick;
        event __comSLSOrderFind_KeyDownEventHandler KeyDown;
        event __comSLSOrderFind_KeyPressEventHandler KeyPress;
        event __comSLSOrderFind_KeyUpEventHandler KeyUp;
        event __comSLSOrderFind_MouseDownEventHandler MouseDown;
        event __comSLSOrderFind_MouseMoveEventHandler MouseMove;
        event __comSLSOrderFind_MouseUpEventHandler MouseUp;
    }

    /// <summary>
    /// Because it carries ComImport and CoClass, C# lets code write new comSLSOrderFind(). That
    /// creates comSLSOrderFindClass and returns it typed as this interface, which joins the
    /// control's members with its events.
    /// </summary>
    [ComImport]
    [Guid("7A36361B-41E9-4167-BF56-632D23FE84F6")]
    [CoClass(typeof(comSLSOrderFindClass))]
    public interface comSLSOrderFind : _comSLSOrderFind, __comSLSOrderFind_Event
    {
    }

    public partial class comSLSOrderFindClass
    {
        /// <summary>
        /// These events are extern and have no body, so their add and remove accessors are bound at
        /// run time. Their names and delegate types match __comSLSOrderFind_Event one for one.
        /// </summary>
        public virtual extern event __comSLSOrderFind_ClickEventHandler Click;
        public virtual extern event __comSLSOrderFind_DblClickEventHandler DblClick;
        public virtual extern event __comSLSOrderFind_KeyDownEventHandler KeyDown;
        public virtual extern event __comSLSOrderFind_KeyPressEventHandler KeyPress;
        public virtual extern event __comSLSOrderFind_KeyUpEventHandler KeyUp;
        public virtual extern event __comSLSOrderFind_MouseDownEventHandler MouseDown;
        public virtual extern event __comSLSOrderFind_MouseMoveEventHandler MouseMove;
        public virtual extern event __comSLSOrderFind_MouseUpEventHandler MouseUp;
    }
}
