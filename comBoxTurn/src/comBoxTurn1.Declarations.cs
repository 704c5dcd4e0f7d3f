// Declarations of the comBoxTurn type library that the decompiled interop lost. Only the event provider is in
// the repo: the source interface IID comes from it, the default interface from the AxcomBoxTurn1 wrapper (023:
// properties and DispIds; the IID and ClearShow's DispId are not in the repo), and the SendSMS parameters from
// the same event of comInvExit (082), whose provider has the same add_/remove_SendSMS shape.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comBoxTurn
{
    /// <summary>
    /// Default interface of comBoxTurn1, as the AxcomBoxTurn1 wrapper calls it.
    /// </summary>
    public interface _comBoxTurn1
    {
        [DispId(1745027076)]
        short UserID { [DispId(1745027076)] get; [DispId(1745027076)] set; }
        [DispId(1745027075)]
        short PositionID { [DispId(1745027075)] get; [DispId(1745027075)] set; }
        [DispId(1745027074)]
        string OLEConnectionString { [DispId(1745027074)] get; [DispId(1745027074)] set; }
        [DispId(1745027073)]
        short EmployeeID { [DispId(1745027073)] get; [DispId(1745027073)] set; }
        [DispId(1745027072)]
        short ShowMode { [DispId(1745027072)] get; [DispId(1745027072)] set; }
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("CE65D368-BAAB-49B0-9FBA-CC3DB7435C65"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comBoxTurn1
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendSMS([In, MarshalAs(UnmanagedType.BStr)] string inCellPhone, [In, MarshalAs(UnmanagedType.BStr)] string inMessage);
    }

    [ComVisible(false)]
    public delegate void __comBoxTurn1_SendSMSEventHandler([In, MarshalAs(UnmanagedType.BStr)] string inCellPhone, [In, MarshalAs(UnmanagedType.BStr)] string inMessage);

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comBoxTurn1), typeof(__comBoxTurn1_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxTurn1_Event
    {
        void add_SendSMS(__comBoxTurn1_SendSMSEventHandler handler);
        void remove_SendSMS(__comBoxTurn1_SendSMSEventHandler handler);
    }

    /// <summary>
    /// Sink that the provider advises on the connection point: one per added handler, holding its cookie.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comBoxTurn1_SinkHelper : __comBoxTurn1
    {
        public int m_dwCookie;
        public __comBoxTurn1_SendSMSEventHandler m_SendSMSDelegate;

        internal __comBoxTurn1_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_SendSMSDelegate = null;
        }

        public void SendSMS(string inCellPhone, string inMessage)
        {
            if (this.m_SendSMSDelegate != null)
            {
                this.m_SendSMSDelegate(inCellPhone, inMessage);
            }
        }
    }

    internal sealed partial class __comBoxTurn1_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comBoxTurn1_EventProvider()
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
                        foreach (__comBoxTurn1_SinkHelper helper in m_aEventSinkHelpers)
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
