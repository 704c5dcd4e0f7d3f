// Declarations of the comFinalizeAcccountDoc type library that the decompiled files lack: the coclass interface, the source and event interfaces, the properties (from comFinalAccDoc___v0) and the provider finalizer.
namespace comFinalizeAcccountDoc
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comFinalAccDocClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("95320AD7-BE83-4883-A52E-DCD5899FF4CA"), CoClass(typeof(comFinalAccDocClass))]
    public interface comFinalAccDoc : _comFinalAccDoc, __comFinalAccDoc_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("2754E65A-E72B-49FD-838E-1B0DB4C607CA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __comFinalAccDoc
    {
    }

    /// <summary>
    /// Event interface of the control; the control raises no events to the host.
    /// </summary>
    [ComVisible(false)]
    public interface __comFinalAccDoc_Event
    {
    }

    public partial interface _comFinalAccDoc
    {
        // Properties of the control, as comFinalAccDoc___v0 lists them.
        [DispId(1745027078)] object DataSource { get; set; }
        [DispId(1745027077)] object UserName { get; set; }
        [DispId(1745027076)] string OLEConnectionString { get; set; }
        [DispId(1745027075)] short UserID { get; set; }
        [DispId(1745027074)] int EmployeeID { get; set; }
        [DispId(1745027073)] int PositonID { get; set; }
        [DispId(1745027072)] int PositionID { get; set; }
        [DispId(1745027085)] object AccPeriodSpecID { get; set; }
    }

    public partial class comFinalAccDocClass
    {
        [DispId(1745027078)] public virtual extern object DataSource { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027077)] public virtual extern object UserName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027076)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027075)] public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027074)] public virtual extern int EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern int PositonID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern int PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027085)] public virtual extern object AccPeriodSpecID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    internal sealed partial class __comFinalAccDoc_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__comFinalAccDoc_EventProvider()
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
                    foreach (__comFinalAccDoc_SinkHelper tmp in m_aEventSinkHelpers)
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
