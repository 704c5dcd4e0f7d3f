namespace comAccountContractRotate {

    using System;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;
    
    /// <summary>
    ///Interface implementation for the provider of a source interface implemented as a 
    ///connectionpoint.
    ///</summary>
    ///<remarks>
    ///This provider manages the connections to the sink interface on the source object.
    ///Remember to clean up these connections by disposing the provider.
    ///</remarks>
    internal sealed partial class __comAccCntRt_EventProvider : comAccountContractRotate.__comAccCntRt_Event, IDisposable {

        /// <summary>
        ///A reference to the IConnectionPointContainer on the source object.
        ///</summary>
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        ///Arraylist of EventSinkHelperWithCookie, which contains a helper sink with a connection cookie.
        ///</summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        ///Reference to the connectionpoint for the sink interface on the source object.
        ///</summary>
        private ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Internal function for initializing this connection point. It will Look for the right
        ///connectionpoint on the source. Calling other functions that manipulte this provider will
        ///fail if this function has not been called first.
        ///</summary>
        private void Init() {
            ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] {216, 122, 0, 220, 196, 220, 120, 66, 141, 199, 230, 181, 194, 139, 3, 129});
            // The GUID identifies the sink interface. A source that does not expose it returns a
            // failing HRESULT, which surfaces as an exception, leaving m_ConnectionPoint and the
            // helper list unset.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = ((ComTypes.IConnectionPoint)(tempConnectionPoint));
            // The helper list exists only once Init has run, so it is null before then.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Constructor. You need to pass an object that can be upcast to
        ///IConnectionPointContainer.
        ///</summary>
        /// <param name="source">source object</param>
        public __comAccCntRt_EventProvider(object source) {
            // The cast throws InvalidCastException when source does not implement
            // IConnectionPointContainer. No connection point is looked up here; that waits for
            // Init.
            m_ConnectionPointContainer = ((ComTypes.IConnectionPointContainer)(source));
        }

        /// <summary>
        ///IDisposable::Dispose function.
        ///</summary>
        public void Dispose() {
            // Cleanup runs first so that, if it throws, finalization is not suppressed.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
