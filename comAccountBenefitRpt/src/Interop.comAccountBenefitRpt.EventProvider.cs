namespace comAccountBenefitRpt {
    using System.Runtime.InteropServices.ComTypes;
    using System;
    internal sealed partial class __comAccBenefitRpt_EventProvider : __comAccBenefitRpt_Event, IDisposable {
        // Connection point container.
        private IConnectionPointContainer m_ConnectionPointContainer;
        // Array of EventSinkHelpers (wrapper around a connection point). 
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The constructor does not call this, so the connection point and sink list stay null
        /// until it runs.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp = null;
            // COM event interface IID.
            Guid IID_DIComAccBenefitRptEvents = new System.Guid(
            new byte[16] {0x7B, 0xE1, 0x23, 0xBF, 0x53, 0x40, 0xAC, 0x4B, 
                      0x8C, 0x88, 0x28, 0x20, 0x3D, 0x65, 0xAE, 0x1E});
            // A missing connection point for this IID surfaces as an exception, not a null.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_DIComAccBenefitRptEvents, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            // Instantiate EventSinkHelper array
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        // Constructor used to connect event handlers
        public __comAccBenefitRpt_EventProvider(object conn) {
            // Throws InvalidCastException if conn is not a connection point container.
            m_ConnectionPointContainer = (IConnectionPointContainer)conn;
        }
        public void Dispose() {
            Cleanup();
            // Cleanup has already run, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }
        // Connection point variable.
        private IConnectionPoint m_ConnectionPoint;
    }
}
