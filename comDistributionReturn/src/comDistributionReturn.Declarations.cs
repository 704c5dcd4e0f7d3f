// Declarations of the comDistributionReturn type library that the decompiled files lack: the coclass interface, the event interface, the user properties and the provider finalizer.
namespace comDistributionReturn
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comDistRtnClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("1DA99AA9-8ABF-4C84-8AB6-C9067F0DF0FA"), CoClass(typeof(comDistRtnClass))]
    public interface comDistRtn : _comDistRtn, __comDistRtn_Event
    {
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __comDistRtn_Event
    {
        void add_CreateNewRelationship(__comDistRtn_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__comDistRtn_CreateNewRelationshipEventHandler handler);
        void add_ShowRelationships(__comDistRtn_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__comDistRtn_ShowRelationshipsEventHandler handler);
    }

    public partial interface _comDistRtn
    {
        // The user properties the programs set (057, 173); their DispIds are not in the repo.
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short EmployeeID { get; set; }
        short PositionID { get; set; }
    }

    public partial class comDistRtnClass
    {
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_CreateNewRelationship(__comDistRtn_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_CreateNewRelationship(__comDistRtn_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_ShowRelationships(__comDistRtn_ShowRelationshipsEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_ShowRelationships(__comDistRtn_ShowRelationshipsEventHandler handler);
    }

    internal sealed partial class __comDistRtn_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__comDistRtn_EventProvider()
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
                    foreach (__comDistRtn_SinkHelper tmp in m_aEventSinkHelpers)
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
