/*
 * Connects to one event connection point on a COM object. The constructor only stores the object
 * as a connection point container. Init then looks up the connection point by a fixed interface ID
 * and creates the sink helper list, so it must run before either is used. Dispose runs Cleanup and
 * then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace comGeographyLocation
{
    internal sealed partial class __comGeoLocation1_EventProvider : __comGeoLocation1_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g;
            byte[] bGuid;
            bGuid = new byte[16]{
                0xAB, 0x4B, 0x78, 0x0C, 0xB2, 0x6B, 0x07, 0x44,
                0xBD, 0x85, 0x19, 0x7E, 0xC9, 0x44, 0xE9, 0xBD
                };
            // The Guid byte-array constructor needs exactly 16 bytes.
            g = new System.Guid(bGuid);


            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public __comGeoLocation1_EventProvider(object pUnk)
        {
            // The cast throws if pUnk does not implement IConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnk;
        }

        public  void Dispose()
        {
            Cleanup();
            // Cleanup has already run, so a finalizer pass is not needed.
            GC.SuppressFinalize(this);
        }
    }
}
