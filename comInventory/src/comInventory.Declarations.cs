// Declarations of the comInventory type library that the decompiled files lack: the coclass interface, the event interface, the user properties and the provider finalizer.
namespace comInventory
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comInvClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("50AAEBF3-D692-4E13-8AD4-D3E58FAA37DD"), CoClass(typeof(comInvClass))]
    public interface comInv : _comInv, __comInv_Event
    {
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __comInv_Event
    {
        void add_CreateNewRelationship(__comInv_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__comInv_CreateNewRelationshipEventHandler handler);
        void add_ShowRelationships(__comInv_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__comInv_ShowRelationshipsEventHandler handler);
    }

    public partial interface _comInv
    {
        // The user properties, with the DispIds of the AxcomInv wrapper (032).
        [DispId(0x68030003)] int UserID { get; set; }
        [DispId(0x68030002)] int PositionID { get; set; }
        [DispId(0x68030001)] string OLEConnectionString { get; set; }
        [DispId(0x68030000)] int EmployeeID { get; set; }
    }

    public partial class comInvClass
    {
        [DispId(0x68030003)] public virtual extern int UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030002)] public virtual extern int PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030001)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030000)] public virtual extern int EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_CreateNewRelationship(__comInv_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_CreateNewRelationship(__comInv_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_ShowRelationships(__comInv_ShowRelationshipsEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_ShowRelationships(__comInv_ShowRelationshipsEventHandler handler);
    }

    internal sealed partial class __comInv_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__comInv_EventProvider()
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
                    foreach (__comInv_SinkHelper tmp in m_aEventSinkHelpers)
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
