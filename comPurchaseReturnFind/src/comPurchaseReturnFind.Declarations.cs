// Declarations of the comPurchaseReturnFind type library that the decompiled files lack: the coclass interface, the source and event interfaces and the provider finalizer.
namespace comPurchaseReturnFind
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of GrnPCHReturnSrchClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("5F4BA79A-B3E5-4AC1-8823-9FAB375C16B1"), CoClass(typeof(GrnPCHReturnSrchClass))]
    public interface GrnPCHReturnSrch : _GrnPCHReturnSrch, __GrnPCHReturnSrch_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("AA65CEFC-5262-4577-99AB-13DFC7761BF2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __GrnPCHReturnSrch
    {
    }

    /// <summary>
    /// Event interface of the control; the control raises no events to the host.
    /// </summary>
    [ComVisible(false)]
    public interface __GrnPCHReturnSrch_Event
    {
    }

    internal sealed partial class __GrnPCHReturnSrch_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose reaches it through reflection.
        /// </summary>
        ~__GrnPCHReturnSrch_EventProvider()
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
                    foreach (__GrnPCHReturnSrch_SinkHelper tmp in m_aEventSinkHelpers)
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
