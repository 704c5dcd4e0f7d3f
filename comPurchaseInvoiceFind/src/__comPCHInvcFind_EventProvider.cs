/*
 * Connects to a COM object's event source: the constructor keeps the object as a connection point
 * container, and Init looks up one connection point by interface ID and creates an empty
 * sink-helper list. Init must run before either field is used, since the constructor sets neither.
 */
using System.Runtime.InteropServices.ComTypes;
using System;
using System.Collections;
namespace comPurchaseInvoiceFind
{
    internal sealed partial class __comPCHInvcFind_EventProvider : __comPCHInvcFind_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            IConnectionPoint pconnpt = null;
            // Interface ID of the event interface whose connection point is requested.
            System.Guid riid = new System.Guid(new byte[] { 3, 0xab, 0xfb, 0x79, 0xfc, 0x74, 0xf6, 0x45, 0x95, 200, 0x75, 0x7f, 13, 0x85, 0xa1, 0x65 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pconnpt);
            m_ConnectionPoint = (IConnectionPoint)pconnpt;
            m_aEventSinkHelpers = new ArrayList();
        }

        public __comPCHInvcFind_EventProvider(object pUnkObj)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnkObj;
        }

        public void Dispose()
        {
            Cleanup();
            // Called after Cleanup so that finalization is skipped for an object that has already
            // been disposed.
            GC.SuppressFinalize(this);
        }
    }
}
