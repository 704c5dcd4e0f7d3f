/*
 * Connects to the event source of a COM object: the constructor keeps the object as a connection
 * point container, and Init then looks up one connection point by interface GUID and starts an
 * empty list for sink helpers.
 */
using System;
using System.Runtime.InteropServices;

namespace comBoxHeadDate
{
    internal sealed class __comBoxHeadDate1_EventProvider : __comBoxHeadDate1_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint aConnectionPoint = null;
            System.Guid tmp = new System.Guid(new byte[] { 0x7f, 0x2e, 0x1b, 0x40, 0x3e, 0x4c, 0xac, 0x4c, 0x93, 0x16, 0x4b, 0xee, 0x4c, 0x0c, 0xe3, 0xa4 });
            // Init relies on the constructor having set the container; before that, this call
            // meets a null reference.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out aConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)(aConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public __comBoxHeadDate1_EventProvider(Object containingObject)
        {
            // An object lacking this interface makes the cast throw InvalidCastException.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(containingObject);
        }

        public void Dispose()
        {
            // Dispose only suppresses finalization; nothing here releases the connection point.
            GC.SuppressFinalize(this);
        }
    }
}
