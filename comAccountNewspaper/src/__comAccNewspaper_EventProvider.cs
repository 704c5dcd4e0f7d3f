namespace comAccountNewspaper
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    
    /// <summary>
    /// COM notification event helper class.
    /// </summary>
    internal sealed partial class __comAccNewspaper_EventProvider : __comAccNewspaper_Event, IDisposable
    {
        /// <summary>
        /// Container for managing outbound connections
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// List of current delegates attached to the connection point.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Outboud interface that the events the COM object provides are found on.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Searches for the connection point for the source interface and caches the Container and Connection Point.
        /// </summary>
        private void Init()
        {
            // This retrieves the IConnectionPoint object for the 
            // default source interface of the attached COM object.
            IConnectionPoint pConnectionPoint = null;
            Guid SourceGuid = new Guid(new byte[] { 0x49, 0x5d, 0x95, 0x87, 0x37, 0x6d, 0xc6, 0x49, 0x8e, 0xfc, 0xe6, 0xe6, 0x32, 0xf8, 0x76, 0x97 });
            // A failing HRESULT, such as no connection point for this GUID, surfaces as a
            // COMException.
            m_ConnectionPointContainer.FindConnectionPoint(ref SourceGuid, out pConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            // Each Init starts an empty list, dropping any helpers recorded before.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="rcw">Runtime Callable Wrapper that the event provider wraps.</param>
        public __comAccNewspaper_EventProvider(object rcw)
        {
            // The cast throws InvalidCastException if the wrapped object does not expose
            // IConnectionPointContainer. Only the container is kept here; the connection point is
            // looked up later in Init.
            m_ConnectionPointContainer = (IConnectionPointContainer)rcw;
        }
        /// <summary>
        /// Dispose method to disconnect from the connection point before it is destroyed.
        /// </summary>
        public void Dispose()
        {
            // C# forbids calling a finalizer directly; reflection's Invoke dispatches virtually,
            // so this type's own Finalize runs.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Finalization has already run, so the GC must not run it again.
            System.GC.SuppressFinalize(this);
        }
    }
}
