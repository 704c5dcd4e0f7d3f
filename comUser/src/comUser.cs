namespace comUser
{
    /// <summary>
    /// User defined connection point events and event provider interface.
    /// </summary>
    public interface __comUser1_Event
    {
    };

    /// <summary>
    /// "Simple" connectionpoint based events connector wrapper class
    /// </summary>
    internal sealed partial class __comUser1_EventProvider : System.IDisposable, __comUser1_Event
    {
        //Containing ConnectionPoint
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        //Interface pointer of the sender
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        //ArrayList storing the sink helpers
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPointLocal = default(System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            System.Guid __uuidof = new System.Guid(new byte[] {75,185,202,55,207,98,211,78,189,251,113,57,237,175,23,179});
            // Throws a COMException if the sender has no connection point for this interface ID.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref __uuidof, out ConnectionPointLocal);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ConnectionPointLocal;
            // Created only after the lookup succeeds, so a failed lookup leaves the list null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj">The sender</param>
        public __comUser1_EventProvider(object obj)
        {
            // Throws InvalidCastException if the sender is not a connection point container; Init
            // does the connection point lookup.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Explicit call to the destructor
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            // Release already ran above, so the finalizer must not run it a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
