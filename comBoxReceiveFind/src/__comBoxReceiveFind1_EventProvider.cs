/*
 * Wraps a COM object's connection-point container so that events of one fixed interface can be
 * reached: the constructor keeps the container, and Init looks up the matching connection point
 * and starts an empty list for sink helpers.
 */
namespace comBoxReceiveFind
{
    using System;
    using System.Runtime.InteropServices;

    using System.Runtime.InteropServices.ComTypes;

    internal sealed class __comBoxReceiveFind1_EventProvider : __comBoxReceiveFind1_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        void Init() {
 
            IConnectionPoint pPoint = null;
 
            // These 16 bytes form the interface id handed to FindConnectionPoint; the Guid(byte[])
            // constructor needs exactly 16 bytes.
            Guid tmp = new Guid(new byte[] {
                                    0x44,
                                    0x50,
                                    0x47,
                                    0x91,
                                    0xAF,
                                    0x93,
                                    0x86,
                                    0x47,
                                    0x96,
                                    0x85,
                                    0x48,
                                    0xF0,
                                    0x8E,
                                    0xF9,
                                    0xB5,
                                    0xCB});
            // A failure HRESULT from the container surfaces as a COMException, which leaves both
            // fields below unassigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pPoint);
            this.m_ConnectionPoint = ((IConnectionPoint)(pPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public __comBoxReceiveFind1_EventProvider(object container) {
            // The cast throws InvalidCastException at construction if the object does not
            // implement IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        public void Dispose() {
            // Only suppresses finalization for this instance; no field is changed.
            GC.SuppressFinalize(this);
        }
    }
}
