// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comLogin
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The login control has two events, Fail and Success. They are exposed as add_/remove_ method
    /// pairs rather than C# events, so callers subscribe by calling add_Success(handler) directly.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comLogin1_Event
    {
        /// <summary>
        /// Both methods of a pair take the same handler type, named after the interface and the
        /// event.
        /// </summary>
        void add_Fail(__comLogin1_FailEventHandler handler);
        void remove_Fail(__comLogin1_FailEventHandler handler);
        void add_Success(__comLogin1_SuccessEventHandler handler);
        void remove_Success(__comLogin1_SuccessEventHandler handler);
    }

    /// <summary>
    /// In C#, new comLogin1() creates a comLogin1Class through CoClass and returns it typed as this
    /// interface, which joins _comLogin1 with the pairs above.
    /// </summary>
    [ComImport]
    [Guid("E6B6D470-8014-4656-97C2-A9E0B22C9C9C")]
    [CoClass(typeof(comLogin1Class))]
    public interface comLogin1 : _comLogin1, __comLogin1_Event
    {
    }

    public partial class comLogin1Class
    {
        /// <summary>
        /// The class repeats the four methods as extern declarations with no managed body, matching
        /// the interface so it can satisfy it.
        /// </summary>
        public virtual extern void add_Fail(__comLogin1_FailEventHandler handler);
        public virtual extern void remove_Fail(__comLogin1_FailEventHandler handler);
        public virtual extern void add_Success(__comLogin1_SuccessEventHandler handler);
        public virtual extern void remove_Success(__comLogin1_SuccessEventHandler handler);
    }


    partial class __comLogin1_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comLogin1_EventProvider()
        {
            // The finalizer runs when the provider is collected and only calls Cleanup.
            Cleanup();
        }

        private void Cleanup()
        {
            // Locking on the provider keeps Cleanup apart from other code that locks the same
            // instance while touching the sink list.
            lock (this)
            {
                try
                {
                    // With no connection point there is nothing to undo. The catch below swallows
                    // errors, since an exception leaving a finalizer ends the process.
                    if (m_ConnectionPoint == null) return;
                    // Each sink is detached by its own m_dwCookie before the connection point
                    // itself is released at 659.
                    foreach (__comLogin1_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
