// Declarations of the comBoxBankChequeBook type library that the decompiled interop lost; rebuilt from
// the AxcomBoxBankChqBook wrapper (019: properties and DispIds) and the provider (source IID).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comBoxBankChequeBook
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comBoxBankChqBook to; same IID as _comBoxBankChqBook.
    /// </summary>
    [ComImport, Guid("6A7238FA-2F82-4160-8BDF-7F120FFBD7DD"), CoClass(typeof(comBoxBankChqBookClass))]
    public interface comBoxBankChqBook : _comBoxBankChqBook, __comBoxBankChqBook_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("8E7CA87B-AE55-45C7-913A-BC60FFE57C38"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comBoxBankChqBook
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comBoxBankChqBook), typeof(__comBoxBankChqBook_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxBankChqBook_Event
    {
    }

    public partial interface _comBoxBankChqBook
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

    public partial class comBoxBankChqBookClass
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

    internal sealed partial class __comBoxBankChqBook_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comBoxBankChqBook_EventProvider()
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
                        foreach (__comBoxBankChqBook_SinkHelper helper in m_aEventSinkHelpers)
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
