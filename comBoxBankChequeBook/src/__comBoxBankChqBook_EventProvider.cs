/*
 * Wraps a COM object's outgoing event connection point: the constructor stores the object as its
 * connection point container, Init looks up one fixed event interface and starts an empty helper
 * list, and Dispose runs Cleanup. The constructor does not call Init, so Init must run before the
 * connection point or the list is used.
 */
namespace comBoxBankChequeBook 
{
    #pragma warning disable 0108
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    internal sealed partial class __comBoxBankChqBook_EventProvider : comBoxBankChequeBook.__comBoxBankChqBook_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // The event interface ID is built from a fixed 16-byte table; the lookup raises an
            // error if the container does not expose it.
            System.Guid eventGuid = new Guid(new byte[] { 0x7B,0xA8,0x7C,0x8E,0x55,0xAE,0xC7,0x45,0x91,0x3A,0xBC,0x60,0xFF,0xE5,0x7C,0x38});
            m_ConnectionPointContainer.FindConnectionPoint(ref eventGuid, out tmp);

            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public __comBoxBankChqBook_EventProvider(object pConnectionPointContainerObject) {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pConnectionPointContainerObject;
        }

        public void Dispose() {
            Cleanup();
            // Finalization is skipped because Dispose has already run Cleanup.
            System.GC.SuppressFinalize(this);
        }
    }
}
