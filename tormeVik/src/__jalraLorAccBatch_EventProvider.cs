namespace tormeVik
{
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Summary description for __jalraLorAccBatch_EventProvider.
    /// 
    /// Handles the IConnectionPoint related code automatically created in a source interface wrapper class
    /// for calling back COM events.
    /// </summary>
    internal sealed partial class __jalraLorAccBatch_EventProvider : __jalraLorAccBatch_Event, System.IDisposable
    {
        /// <summary>
        /// this is used to find the IConnectionPoint in Init
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// An arraylist is used to keep track of multiple advise sinks.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// this is the source IConnectionPoint we make the advise on
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pCP = null;
            // The bytes form the interface ID of the event source whose connection point is
            // requested.
            System.Guid tmp = new System.Guid(new byte[] { 0x4D, 0x0F, 0xA9, 0x26, 0xD4, 0x40, 0x2B, 0x45, 0x93, 0x53, 0x0F, 0xBA, 0xB3, 0x41, 0x5E, 0x59 });
            // If the component has no connection point for this ID, the failing HRESULT surfaces
            // as a COMException.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException when the wrapped object does not implement
        /// IConnectionPointContainer; the connection point and sink list stay null until Init runs.
        /// </summary>
        public __jalraLorAccBatch_EventProvider(System.Object RCW)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
        }

        public void Dispose()
        {
            Cleanup();
            // Finalization is suppressed after explicit cleanup.
            System.GC.SuppressFinalize(this);
        }
    }
}
