// Declarations of the galmeZo type library that the decompiled files lack: the coclass interface, the event interface, the properties and the provider finalizer.
namespace galmeZo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of galmeZo1Class: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("5BD7A9F6-8D92-4DB6-ACB9-6EE4FE6D6CE3"), CoClass(typeof(galmeZo1Class))]
    public interface galmeZo1 : _galmeZo1, __galmeZo1_Event
    {
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __galmeZo1_Event
    {
        void add_CreateNewRelationship(__galmeZo1_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__galmeZo1_CreateNewRelationshipEventHandler handler);
        void add_ShowRelationships(__galmeZo1_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__galmeZo1_ShowRelationshipsEventHandler handler);
    }

    public partial interface _galmeZo1
    {
        // Properties of the control, with the DispIds of the AxgalmeZo1 wrapper (051).
        [DispId(1745027074)] int UserID { get; set; }
        [DispId(1745027073)] int PositionID { get; set; }
        [DispId(1745027072)] string OLEConnectionString { get; set; }
    }

    public partial class galmeZo1Class
    {
        [DispId(1745027074)] public virtual extern int UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern int PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_CreateNewRelationship(__galmeZo1_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_CreateNewRelationship(__galmeZo1_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_ShowRelationships(__galmeZo1_ShowRelationshipsEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_ShowRelationships(__galmeZo1_ShowRelationshipsEventHandler handler);
    }

    internal sealed partial class __galmeZo1_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__galmeZo1_EventProvider()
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
                    foreach (__galmeZo1_SinkHelper tmp in m_aEventSinkHelpers)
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
