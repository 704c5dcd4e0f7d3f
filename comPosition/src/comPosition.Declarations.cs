// Declarations of the comPosition type library that the decompiled files lack: the coclass interface, the source interface (IID from the event provider) and the provider finalizer.
namespace comPosition
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comPosition1Class: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("2088A391-1800-4727-BAC8-59038DB1ABA4"), CoClass(typeof(comPosition1Class))]
    public interface comPosition1 : _comPosition1, __comPosition1_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("97C6F8B5-3758-4131-B0D2-9926B30ADB6E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __comPosition1
    {
    }

    internal sealed partial class __comPosition1_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__comPosition1_EventProvider()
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
                    foreach (__comPosition1_SinkHelper tmp in m_aEventSinkHelpers)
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
