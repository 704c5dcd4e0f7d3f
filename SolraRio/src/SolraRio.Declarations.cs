// Declarations of the SolraRio type library that the decompiled files lack: the coclass interface, the event interface, the properties and the provider finalizer.
namespace SolraRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of pelrorixPromotionClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("B3C23882-7897-49D8-A2B0-A09A9475F7DA"), CoClass(typeof(pelrorixPromotionClass))]
    public interface pelrorixPromotion : _pelrorixPromotion, __pelrorixPromotion_Event
    {
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __pelrorixPromotion_Event
    {
        void add_CreateNewRelationship(__pelrorixPromotion_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__pelrorixPromotion_CreateNewRelationshipEventHandler handler);
        void add_ShowRelationships(__pelrorixPromotion_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__pelrorixPromotion_ShowRelationshipsEventHandler handler);
    }

    public partial interface _pelrorixPromotion
    {
        // Properties of the control, with the names and DispIds of the AxsidPromotion wrapper (054); PositionId is spelled so by the control.
        [DispId(1745027074)] int UserID { get; set; }
        [DispId(1745027073)] int PositionId { get; set; }
        [DispId(1745027072)] string OLEConnectionString { get; set; }
    }

    public partial class pelrorixPromotionClass
    {
        [DispId(1745027074)] public virtual extern int UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern int PositionId { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_CreateNewRelationship(__pelrorixPromotion_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_CreateNewRelationship(__pelrorixPromotion_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_ShowRelationships(__pelrorixPromotion_ShowRelationshipsEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_ShowRelationships(__pelrorixPromotion_ShowRelationshipsEventHandler handler);
    }

    internal sealed partial class __pelrorixPromotion_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__pelrorixPromotion_EventProvider()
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
                    foreach (__pelrorixPromotion_SinkHelper tmp in m_aEventSinkHelpers)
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
