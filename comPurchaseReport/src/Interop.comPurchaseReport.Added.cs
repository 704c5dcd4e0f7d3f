// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comPurchaseReport
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event interface with add_/remove_ pairs for eight events, each taking a delegate of that
    /// event's own handler type.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comPurchaseReport1_Event
    {
        /// <summary>
        /// Click handlers are attached with add_Click and detached with remove_Click, passing the
        /// same delegate instance.
        /// </summary>
        void add_Click(__comPurchaseReport1_ClickEventHandler handler);
        void remove_Click(__comPurchaseReport1_ClickEventHandler handler);
        void add_DblClick(__comPurchaseReport1_DblClickEventHandler handler);
        void remove_DblClick(__comPurchaseReport1_DblClickEventHandler handler);
        /// <summary>
        /// The three key events each use their own delegate type, so a KeyDown handler cannot be
        /// passed to add_KeyUp.
        /// </summary>
        void add_KeyDown(__comPurchaseReport1_KeyDownEventHandler handler);
        void remove_KeyDown(__comPurchaseReport1_KeyDownEventHandler handler);
        void add_KeyPress(__comPurchaseReport1_KeyPressEventHandler handler);
        void remove_KeyPress(__comPurchaseReport1_KeyPressEventHandler handler);
        void add_KeyUp(__comPurchaseReport1_KeyUpEventHandler handler);
        void remove_KeyUp(__comPurchaseReport1_KeyUpEventHandler handler);
        /// <summary>
        /// The three mouse events follow the same pattern as the key events.
        /// </summary>
        void add_MouseDown(__comPurchaseReport1_MouseDownEventHandler handler);
        void remove_MouseDown(__comPurchaseReport1_MouseDownEventHandler handler);
        void add_MouseMove(__comPurchaseReport1_MouseMoveEventHandler handler);
        void remove_MouseMove(__comPurchaseReport1_MouseMoveEventHandler handler);
        void add_MouseUp(__comPurchaseReport1_MouseUpEventHandler handler);
        /// <summary>
        /// Last pair; the class below repeats all sixteen methods with the same signatures.
        /// </summary>
        void remove_MouseUp(__comPurchaseReport1_MouseUpEventHandler handler);
    }

    /// <summary>
    /// The CoClass attribute lets `new comPurchaseReport1()` create comPurchaseReport1Class,
    /// exposing both the properties and the events through one reference.
    /// </summary>
    [ComImport]
    [Guid("1BEC09EA-38DB-4A12-B26B-ADE5EE9C2C4C")]
    [CoClass(typeof(comPurchaseReport1Class))]
    public interface comPurchaseReport1 : _comPurchaseReport1, __comPurchaseReport1_Event
    {
    }

    public partial interface _comPurchaseReport1
    {
        /// <summary>
        /// This part of the partial interface adds four properties; the class below declares each
        /// one again with the same name and type.
        /// </summary>
        string OLEConnectionString { get; set; }
        /// <summary>
        /// The IDs are short, so they range from -32768 to 32767, and a value such as 40000 does
        /// not fit without a cast that changes it.
        /// </summary>
        short UserID { get; set; }
        short PositionID { get; set; }
        short EmployeeID { get; set; }
    }

    public partial class comPurchaseReport1Class
    {
        /// <summary>
        /// Extern properties with no C# body, whose accessors the runtime supplies. Their types
        /// must stay the same as in _comPurchaseReport1.
        /// </summary>
        public virtual extern string OLEConnectionString { get; set; }
        public virtual extern short UserID { get; set; }
        public virtual extern short PositionID { get; set; }
        public virtual extern short EmployeeID { get; set; }
        /// <summary>
        /// Externs for the event pairs, matching __comPurchaseReport1_Event one for one so the
        /// class satisfies comPurchaseReport1.
        /// </summary>
        public virtual extern void add_Click(__comPurchaseReport1_ClickEventHandler handler);
        public virtual extern void remove_Click(__comPurchaseReport1_ClickEventHandler handler);
        public virtual extern void add_DblClick(__comPurchaseReport1_DblClickEventHandler handler);
        public virtual extern void remove_DblClick(__comPurchaseReport1_DblClickEventHandler handler);
        public virtual extern void add_KeyDown(__comPurchaseReport1_KeyDownEventHandler handler);
        public virtual extern void remove_KeyDown(__comPurchaseReport1_KeyDownEventHandler handler);
        public virtual extern void add_KeyPress(__comPurchaseReport1_KeyPressEventHandler handler);
        public virtual extern void remove_KeyPress(__comPurchaseReport1_KeyPressEventHandler handler);
        public virtual extern void add_KeyUp(__comPurchaseReport1_KeyUpEventHandler handler);
        public virtual extern void remove_KeyUp(__comPurchaseReport1_KeyUpEventHandler handler);
        /// <summary>
        /// Mouse event externs follow the same order as in the interface.
        /// </summary>
        public virtual extern void add_MouseDown(__comPurchaseReport1_MouseDownEventHandler handler);
        public virtual extern void remove_MouseDown(__comPurchaseReport1_MouseDownEventHandler handler);
        public virtual extern void add_MouseMove(__comPurchaseReport1_MouseMoveEventHandler handler);
        public virtual extern void remove_MouseMove(__comPurchaseReport1_MouseMoveEventHandler handler);
        public virtual extern void add_MouseUp(__comPurchaseReport1_MouseUpEventHandler handler);
        /// <summary>
        /// Removing a pair here without removing it from the interface leaves the class short of a
        /// member that comPurchaseReport1 requires.
        /// </summary>
        public virtual extern void remove_MouseUp(__comPurchaseReport1_MouseUpEventHandler handler);
    }
}
