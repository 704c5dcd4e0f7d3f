// Declarations of the comBoxBankAccount type library that the decompiled interop lost; rebuilt from
// the AxcomBoxBankAccount1 wrapper (018: properties and DispIds) and the provider (source IID).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comBoxBankAccount
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comBoxBankAccount1 to; same IID as _comBoxBankAccount1.
    /// </summary>
    [ComImport, Guid("D75DE0A9-46A6-4BD3-90B2-BEC35E133F56"), CoClass(typeof(comBoxBankAccount1Class))]
    public interface comBoxBankAccount1 : _comBoxBankAccount1, __comBoxBankAccount1_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("CEEAA280-0265-47C2-ACA2-0BD8C7A9646F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comBoxBankAccount1
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comBoxBankAccount1), typeof(__comBoxBankAccount1_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxBankAccount1_Event
    {
    }

    public partial interface _comBoxBankAccount1
    {
        [DispId(1745027075)]
        short UserID { [DispId(1745027075)] get; [DispId(1745027075)] set; }
        [DispId(1745027074)]
        short PositionID { [DispId(1745027074)] get; [DispId(1745027074)] set; }
        [DispId(1745027073)]
        string OLEConnectionString { [DispId(1745027073)] get; [DispId(1745027073)] set; }
        [DispId(1745027072)]
        short EmployeeID { [DispId(1745027072)] get; [DispId(1745027072)] set; }
    }

    public partial class comBoxBankAccount1Class
    {
        [DispId(1745027075)]
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] set; }
        [DispId(1745027074)]
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] set; }
        [DispId(1745027073)]
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] set; }
        [DispId(1745027072)]
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] set; }
    }

    internal sealed partial class __comBoxBankAccount1_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comBoxBankAccount1_EventProvider()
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
                    if (m_aEventSinkHelpers != null)
                        foreach (__comBoxBankAccount1_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
