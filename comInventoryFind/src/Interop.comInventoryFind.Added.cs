// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comInventoryFind
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event side of the find control, declared as add_/remove_ method pairs instead of C# events.
    /// Code holding this interface therefore calls add_Click(handler) and remove_Click(handler)
    /// directly instead of writing += and -=.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comInventoryFind1_Event
    {
        /// <summary>
        /// There are eight pairs, one for each click, key and mouse event. Both methods of a pair
        /// take the same handler type, named after the interface and the event.
        /// </summary>
        void add_Click(__comInventoryFind1_ClickEventHandler handler);
        void remove_Click(__comInventoryFind1_ClickEventHandler handler);
        void add_DblClick(__comInventoryFind1_DblClickEventHandler handler);
        void remove_DblClick(__comInventoryFind1_DblClickEventHandler handler);
        void add_KeyDown(__comInventoryFind1_KeyDownEventHandler handler);
        void remove_KeyDown(__comInventoryFind1_KeyDownEventHandler handler);
        void add_KeyPress(__comInventoryFind1_KeyPressEventHandler handler);
        void remove_KeyPress(__comInventoryFind1_KeyPressEventHandler handler);
        void add_KeyUp(__comInventoryFind1_KeyUpEventHandler handler);
        void remove_KeyUp(__comInventoryFind1_KeyUpEventHandler handler);
        void add_MouseDown(__comInventoryFind1_MouseDownEventHandler handler);
        void remove_MouseDown(__comInventoryFind1_MouseDownEventHandler handler);
        void add_MouseMove(__comInventoryFind1_MouseMoveEventHandler handler);
        void remove_MouseMove(__comInventoryFind1_MouseMoveEventHandler handler);
        void add_MouseUp(__comInventoryFind1_MouseUpEventHandler handler);
        void remove_MouseUp(__comInventoryFind1_MouseUpEventHandler handler);
    }

    /// <summary>
    /// In C#, new comInventoryFind1() creates a comInventoryFind1Class via CoClass and returns it
    /// typed as this interface, which joins _comInventoryFind1 with the pairs above. The Guid is
    /// the IID used when casting a COM object to it.
    /// </summary>
    [ComImport]
    [Guid("A8D8C87E-B323-42AD-815C-5F3E1A5BB27A")]
    [CoClass(typeof(comInventoryFind1Class))]
    public interface comInventoryFind1 : _comInventoryFind1, __comInventoryFind1_Event
    {
    }

    public partial class comInventoryFind1Class
    {
        /// <summary>
        /// The class repeats all sixteen methods as extern declarations with no managed body. Their
        /// names and handler types match the interface one for one, so the class can stand behind
        /// it.
        /// </summary>
        public virtual extern void add_Click(__comInventoryFind1_ClickEventHandler handler);
        public virtual extern void remove_Click(__comInventoryFind1_ClickEventHandler handler);
        public virtual extern void add_DblClick(__comInventoryFind1_DblClickEventHandler handler);
        public virtual extern void remove_DblClick(__comInventoryFind1_DblClickEventHandler handler);
        public virtual extern void add_KeyDown(__comInventoryFind1_KeyDownEventHandler handler);
        public virtual extern void remove_KeyDown(__comInventoryFind1_KeyDownEventHandler handler);
        public virtual extern void add_KeyPress(__comInventoryFind1_KeyPressEventHandler handler);
        public virtual extern void remove_KeyPress(__comInventoryFind1_KeyPressEventHandler handler);
        public virtual extern void add_KeyUp(__comInventoryFind1_KeyUpEventHandler handler);
        public virtual extern void remove_KeyUp(__comInventoryFind1_KeyUpEventHandler handler);
        public virtual extern void add_MouseDown(__comInventoryFind1_MouseDownEventHandler handler);
        public virtual extern void remove_MouseDown(__comInventoryFind1_MouseDownEventHandler handler);
        public virtual extern void add_MouseMove(__comInventoryFind1_MouseMoveEventHandler handler);
        public virtual extern void remove_MouseMove(__comInventoryFind1_MouseMoveEventHandler handler);
        public virtual extern void add_MouseUp(__comInventoryFind1_MouseUpEventHandler handler);
        public virtual extern void remove_MouseUp(__comInventoryFind1_MouseUpEventHandler handler);
    }
}
