// Declarations of the comBackToTempState type library that the decompiled interop lost; rebuilt from
// the provider (its add_/remove_ methods).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comBackToTempState
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comBackToTemp to; same IID as _comBackToTemp.
    /// </summary>
    [ComImport, Guid("7FA1D55A-437F-4A07-8E88-5BA3C6FC5A09"), CoClass(typeof(comBackToTempClass))]
    public interface comBackToTemp : _comBackToTemp, __comBackToTemp_Event
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comBackToTemp), typeof(__comBackToTemp_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBackToTemp_Event
    {
        /// <summary>
        /// This interface declares eight events, each with its own add_/remove_ pair and its own
        /// delegate type. The ComEventInterface attribute routes the calls to
        /// __comBackToTemp_EventProvider, which listens on the __comBackToTemp source interface.
        /// </summary>
        void add_Click(__comBackToTemp_ClickEventHandler handler);
        void remove_Click(__comBackToTemp_ClickEventHandler handler);
        void add_DblClick(__comBackToTemp_DblClickEventHandler handler);
        void remove_DblClick(__comBackToTemp_DblClickEventHandler handler);
        void add_KeyDown(__comBackToTemp_KeyDownEventHandler handler);
        void remove_KeyDown(__comBackToTemp_KeyDownEventHandler handler);
        void add_KeyPress(__comBackToTemp_KeyPressEventHandler handler);
        void remove_KeyPress(__comBackToTemp_KeyPressEventHandler handler);
        void add_KeyUp(__comBackToTemp_KeyUpEventHandler handler);
        void remove_KeyUp(__comBackToTemp_KeyUpEventHandler handler);
        /// <summary>
        /// MouseDown, MouseMove and MouseUp each take a separate handler type. One handler
        /// therefore cannot serve all three without being wrapped.
        /// </summary>
        void add_MouseDown(__comBackToTemp_MouseDownEventHandler handler);
        void remove_MouseDown(__comBackToTemp_MouseDownEventHandler handler);
        void add_MouseMove(__comBackToTemp_MouseMoveEventHandler handler);
        void remove_MouseMove(__comBackToTemp_MouseMoveEventHandler handler);
        void add_MouseUp(__comBackToTemp_MouseUpEventHandler handler);
        void remove_MouseUp(__comBackToTemp_MouseUpEventHandler handler);
    }

    public partial class comBackToTempClass
    {
        /// <summary>
        /// The class repeats the sixteen add_/remove_ methods of __comBackToTemp_Event with the
        /// same names and handler types. They are extern and have no body, so the runtime supplies
        /// each call.
        /// </summary>
        public virtual extern void add_Click(__comBackToTemp_ClickEventHandler handler);
        public virtual extern void remove_Click(__comBackToTemp_ClickEventHandler handler);
        public virtual extern void add_DblClick(__comBackToTemp_DblClickEventHandler handler);
        public virtual extern void remove_DblClick(__comBackToTemp_DblClickEventHandler handler);
        public virtual extern void add_KeyDown(__comBackToTemp_KeyDownEventHandler handler);
        public virtual extern void remove_KeyDown(__comBackToTemp_KeyDownEventHandler handler);
        public virtual extern void add_KeyPress(__comBackToTemp_KeyPressEventHandler handler);
        public virtual extern void remove_KeyPress(__comBackToTemp_KeyPressEventHandler handler);
        public virtual extern void add_KeyUp(__comBackToTemp_KeyUpEventHandler handler);
        public virtual extern void remove_KeyUp(__comBackToTemp_KeyUpEventHandler handler);
        public virtual extern void add_MouseDown(__comBackToTemp_MouseDownEventHandler handler);
        public virtual extern void remove_MouseDown(__comBackToTemp_MouseDownEventHandler handler);
        public virtual extern void add_MouseMove(__comBackToTemp_MouseMoveEventHandler handler);
        public virtual extern void remove_MouseMove(__comBackToTemp_MouseMoveEventHandler handler);
        public virtual extern void add_MouseUp(__comBackToTemp_MouseUpEventHandler handler);
        public virtual extern void remove_MouseUp(__comBackToTemp_MouseUpEventHandler handler);
    }

    internal sealed partial class __comBackToTemp_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comBackToTemp_EventProvider()
        {
            // Cleanup takes the lock itself, so nothing else needs to be held when it is called.
            Cleanup();
        }

        /// <summary>
        /// Cleanup disconnects every sink by its cookie and then releases the connection point.
        /// Both steps run inside one monitor and one try.
        /// </summary>
        private void Cleanup()
        {
            // Enter is called before the try, so the finally releases only a monitor that is
            // actually held.
            System.Threading.Monitor.Enter(this);
            try
            {
                // With no connection point there is nothing to unadvise or release, and control
                // goes straight to the finally.
                if (m_ConnectionPoint != null)
                {
                    // A null helper list skips the Unadvise loop, but the connection point is
                    // still released.
                    if (m_aEventSinkHelpers != null)
                        foreach (__comBackToTemp_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // Release follows all the Unadvise calls. Any exception from them is
                    // swallowed, so Release is skipped if an earlier call failed.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The monitor is released in finally, whether Cleanup completed or an exception
                // was swallowed.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
