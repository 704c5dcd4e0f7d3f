// Declarations of the comUser type library that the decompiled files lack: the coclass interface, the source interface (IID from the event provider), the properties and the provider finalizer.
namespace comUser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comUser1Class: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("71E3FE20-667B-4974-955A-02088D4806FF"), CoClass(typeof(comUser1Class))]
    public interface comUser1 : _comUser1, __comUser1_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("37CAB94B-62CF-4ED3-BDFB-7139EDAF17B3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __comUser1
    {
    }

    public partial interface _comUser1
    {
        // Properties of the control, with the DispIds of the AxcomUser1 wrapper (043).
        [DispId(0x68030006)] string DataSource { get; set; }
        [DispId(0x68030005)] string UserName { get; set; }
        [DispId(0x68030004)] object IsInvoice { get; set; }
        [DispId(0x68030003)] string OLEConnectionString { get; set; }
        [DispId(0x68030002)] short UserID { get; set; }
        [DispId(0x68030001)] short PositionID { get; set; }
        [DispId(0x68030000)] short EmployeeID { get; set; }
    }

    public partial class comUser1Class
    {
        [DispId(0x68030006)] public virtual extern string DataSource { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030005)] public virtual extern string UserName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030004)] public virtual extern object IsInvoice { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030003)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030002)] public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030001)] public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030000)] public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    internal sealed partial class __comUser1_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__comUser1_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__comUser1_SinkHelper tmp in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
