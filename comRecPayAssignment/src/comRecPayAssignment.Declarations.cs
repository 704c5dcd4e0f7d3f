// Declarations of the comRecPayAssignment type library that the decompiled files lack: the coclass interfaces, the event interfaces, the properties (from the 039 wrappers) and the provider finalizers.
namespace comRecPayAssignment
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comRecPayAssignClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("08FF98D9-7F90-48A0-B1F9-AF54B1BBEA30"), CoClass(typeof(comRecPayAssignClass))]
    public interface comRecPayAssign : _comRecPayAssign, __comRecPayAssign_Event
    {
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __comRecPayAssign_Event
    {
        void add_CreateNewRelationship(__comRecPayAssign_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__comRecPayAssign_CreateNewRelationshipEventHandler handler);
        void add_ShowRelationships(__comRecPayAssign_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__comRecPayAssign_ShowRelationshipsEventHandler handler);
    }

    public partial interface _comRecPayAssign
    {
        // Properties of the control, with the DispIds of the AxcomRecPayAssign wrapper (039).
        [DispId(1745027075)] short UserID { get; set; }
        [DispId(1745027074)] short PositionID { get; set; }
        [DispId(1745027073)] string OLEConnectionString { get; set; }
        [DispId(1745027072)] short EmployeeID { get; set; }
    }

    public partial class comRecPayAssignClass
    {
        [DispId(1745027075)] public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027074)] public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_CreateNewRelationship(__comRecPayAssign_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_CreateNewRelationship(__comRecPayAssign_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_ShowRelationships(__comRecPayAssign_ShowRelationshipsEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_ShowRelationships(__comRecPayAssign_ShowRelationshipsEventHandler handler);
    }

    /// <summary>
    /// Coclass interface of comRecPayHistoryClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("2F205097-8CB5-48F5-8BA0-760E29EFBA6A"), CoClass(typeof(comRecPayHistoryClass))]
    public interface comRecPayHistory : _comRecPayHistory, __comRecPayHistory_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("D6153484-72FD-4393-BA9D-81B3F5F696AE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __comRecPayHistory
    {
    }

    /// <summary>
    /// Event interface of the control; the control raises no events to the host.
    /// </summary>
    [ComVisible(false)]
    public interface __comRecPayHistory_Event
    {
    }

    public partial interface _comRecPayHistory
    {
        // Properties of the control, with the DispIds of the AxcomRecPayHistory wrapper (039).
        [DispId(1745027075)] decimal Value { get; set; }
        [DispId(1745027074)] short UserID { get; set; }
        [DispId(1745027073)] short PositionID { get; set; }
        [DispId(1745027072)] string OLEConnectionString { get; set; }
    }

    public partial class comRecPayHistoryClass
    {
        [DispId(1745027075)] public virtual extern decimal Value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027074)] public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    internal sealed partial class __comRecPayAssign_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__comRecPayAssign_EventProvider()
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
                    foreach (__comRecPayAssign_SinkHelper tmp in m_aEventSinkHelpers)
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

    internal sealed partial class __comRecPayHistory_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__comRecPayHistory_EventProvider()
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
                    foreach (__comRecPayHistory_SinkHelper tmp in m_aEventSinkHelpers)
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
