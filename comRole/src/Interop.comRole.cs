/*
 * Adapts a COM object into an event source: the constructor casts it to IConnectionPointContainer,
 * Init asks that container for one connection point by a fixed GUID, and Dispose runs Cleanup.
 * Init must follow construction, since it reads the container.
 */
namespace comRole {
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System;

    internal sealed partial class __comRol1_EventProvider : __comRol1_Event, IDisposable {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Created only in Init, so it stays null until Init runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init() {
            IConnectionPoint local0 = null;
            // The interface ID of the outgoing event interface whose connection point is
            // requested.
            Guid local1 = new Guid(new byte[] {
                        78,
                        11,
                        14,
                        88,
                        184,
                        14,
                        113,
                        69,
                        160,
                        205,
                        43,
                        192,
                        121,
                        229,
                        2,
                        189});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref local1, out local0);
            this.m_ConnectionPoint = ((IConnectionPoint)(local0));
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __comRol1_EventProvider(object crole1) {
            // A null argument passes this cast and fails later in Init, while an object lacking
            // the interface throws InvalidCastException here.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(crole1));
        }

        public void Dispose() {
            Cleanup();
            GC.SuppressFinalize(this);
        }

    }
}
