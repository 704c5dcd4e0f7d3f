// Declarations of the comDate type library that the decompiled files lack: the coclass interface, the event interface, the properties (from comDate1___v0) and the provider finalizer.
namespace comDate
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comDate1Class: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("250D3383-4FCC-4B3E-9E71-03F433A7B643"), CoClass(typeof(comDate1Class))]
    public interface comDate1 : _comDate1, __comDate1_Event
    {
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __comDate1_Event
    {
        /// <summary>
        /// Events appear here as explicit add_/remove_ method pairs rather than C# event
        /// declarations. A caller attaches with add_X and detaches by passing the same delegate to
        /// remove_X. There are six pairs: Changed, DateError, DblClick, KeyDown, KeyPress and
        /// KeyUp.
        /// </summary>
        void add_Changed(__comDate1_ChangedEventHandler handler);
        void remove_Changed(__comDate1_ChangedEventHandler handler);
        void add_DateError(__comDate1_DateErrorEventHandler handler);
        void remove_DateError(__comDate1_DateErrorEventHandler handler);
        void add_DblClick(__comDate1_DblClickEventHandler handler);
        void remove_DblClick(__comDate1_DblClickEventHandler handler);
        void add_KeyDown(__comDate1_KeyDownEventHandler handler);
        void remove_KeyDown(__comDate1_KeyDownEventHandler handler);
        void add_KeyPress(__comDate1_KeyPressEventHandler handler);
        void remove_KeyPress(__comDate1_KeyPressEventHandler handler);
        void add_KeyUp(__comDate1_KeyUpEventHandler handler);
        void remove_KeyUp(__comDate1_KeyUpEventHandler handler);
    }

    public partial interface _comDate1
    {
        // Properties of the control, as comDate1___v0 lists them.
        [DispId(1745027085)] short Error { get; set; }
        /// <summary>
        /// Each DispId is the dispatch identifier used when the property is called through
        /// IDispatch. From Error down to Locked the IDs run without a gap from 1745027085 to
        /// 1745027072, and DateType sits apart at 1745027103. A new property needs an ID none of
        /// these already uses.
        /// </summary>
        [DispId(1745027084)] string ParsDate { get; set; }
        [DispId(1745027083)] DateTime ChrisDate { get; set; }
        [DispId(1745027082)] short ParsYear { get; set; }
        [DispId(1745027081)] short ParsMonth { get; set; }
        [DispId(1745027080)] short ParsDay { get; set; }
        [DispId(1745027079)] bool IsValid { get; set; }
        [DispId(1745027078)] uint BackColor { get; set; }
        [DispId(1745027077)] uint ForeColor { get; set; }
        [DispId(1745027076)] bool Enabled { get; set; }
        [DispId(1745027075)] short MousePointer { get; set; }
        [DispId(1745027074)] stdole.StdPicture MouseIcon { get; set; }
        /// <summary>
        /// -512 is the standard OLE stock Font DispId, which is why Font lies outside the
        /// contiguous range.
        /// </summary>
        [DispId(-512)] stdole.StdFont Font { get; set; }
        [DispId(1745027073)] short Appearance { get; set; }
        [DispId(1745027072)] bool Locked { get; set; }
        [DispId(1745027103)] DateType DateType { get; set; }
    }

    public partial class comDate1Class
    {
        /// <summary>
        /// The class repeats every property of _comDate1 with the same DispId and type. Accessors
        /// marked extern and InternalCall have no C# body and are implemented by the runtime, so
        /// any edit to a property must be made here and in the interface alike.
        /// </summary>
        [DispId(1745027085)] public virtual extern short Error { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027084)] public virtual extern string ParsDate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027083)] public virtual extern DateTime ChrisDate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027082)] public virtual extern short ParsYear { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027081)] public virtual extern short ParsMonth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027080)] public virtual extern short ParsDay { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027079)] public virtual extern bool IsValid { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027078)] public virtual extern uint BackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027077)] public virtual extern uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027076)] public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027075)] public virtual extern short MousePointer { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027074)] public virtual extern stdole.StdPicture MouseIcon { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-512)] public virtual extern stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern short Appearance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern bool Locked { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027103)] public virtual extern DateType DateType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These are the six add_/remove_ pairs of __comDate1_Event, also InternalCall externs,
        /// each matching its interface method by name and handler type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_Changed(__comDate1_ChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_Changed(__comDate1_ChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_DateError(__comDate1_DateErrorEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_DateError(__comDate1_DateErrorEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_DblClick(__comDate1_DblClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_DblClick(__comDate1_DblClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_KeyDown(__comDate1_KeyDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_KeyDown(__comDate1_KeyDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_KeyPress(__comDate1_KeyPressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_KeyPress(__comDate1_KeyPressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_KeyUp(__comDate1_KeyUpEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_KeyUp(__comDate1_KeyUpEventHandler handler);
    }

    internal sealed partial class __comDate1_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__comDate1_EventProvider()
        {
            // Runs Cleanup when the garbage collector finalizes the provider, so sinks still
            // advised on the connection point get unadvised even when the provider was never
            // disposed.
            Cleanup();
        }

        /// <summary>
        /// Works through the sink helper list in order, handing each helper's cookie back to the
        /// connection point, then releases the connection point's wrapper.
        /// </summary>
        private void Cleanup()
        {
            // Takes the provider's own monitor, so cleanup cannot interleave with other code that
            // locks the same object.
            System.Threading.Monitor.Enter(this);
            // Any exception from Unadvise or ReleaseComObject lands in the empty catch. The
            // remaining sinks are then skipped, but nothing escapes the finalizer, where an
            // unhandled exception would end the process.
            try
            {
                // A null connection point leaves nothing to unadvise or release, and the method
                // just exits.
                if (m_ConnectionPoint != null)
                {
                    foreach (__comDate1_SinkHelper tmp in m_aEventSinkHelpers)
                    {
                        // Unadvise needs the exact cookie the sink helper stored when it was
                        // advised in order to detach that sink.
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    }
                    // Decrements the wrapper's reference count on the connection point; the field
                    // itself is not cleared here.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Monitor.Enter sits before the try, so this Exit runs only once the lock is
                // actually held, and it runs whether the body succeeded or threw.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
