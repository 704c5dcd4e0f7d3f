namespace comAccountMainBook {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;


    /// <summary>
    ///Connects to the connection point of the COM server that fires the
    ///__comAccountMainBook1_Event events.
    /// </summary>
    internal sealed partial class __comAccountMainBook1_EventProvider : __comAccountMainBook1_Event, IDisposable {

        [NonSerialized()]
        private IConnectionPointContainer m_ConnectionPointContainer;
        [NonSerialized()]
        private ArrayList m_aEventSinkHelpers;
        [NonSerialized()]
        private IConnectionPoint m_ConnectionPoint;


        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            // These 16 bytes must stay in this order; Guid(byte[]) throws ArgumentException unless
            // exactly 16 bytes are given.
            Guid g = new Guid(new Byte[] {
                    0xD7,
                    0x5D,
                    0x1E,
                    0x75,
                    0x28,
                    0xDA,
                    0xF4,
                    0x42,
                    0xAD,
                    0x5A,
                    0x22,
                    0x12,
                    0xD1,
                    0x6,
                    0x0,
                    0xE});
            // Relies on the container set by the constructor; if that was null, this call throws
            // NullReferenceException.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempConnectionPoint);
            this.m_ConnectionPoint = ((IConnectionPoint)(tempConnectionPoint));
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        ///Constructor.  Takes as parameter an object that implements IConnectionPointContainer
        ///This would typically be the RCW for the COM server that fires events, cast to IConnectionPointContainer
        ///</summary>
        public __comAccountMainBook1_EventProvider(Object container) {
            // Throws InvalidCastException when the object does not implement
            // IConnectionPointContainer; null passes through unchecked.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }


        /// <summary>
        ///Releases the event provider and suppresses its finalization.
        ///</summary>
        public void Dispose() {
            this.Cleanup();
            // Cleanup has already run above, so the garbage collector must not run it again.
            GC.SuppressFinalize(this);
        }
    }
}
