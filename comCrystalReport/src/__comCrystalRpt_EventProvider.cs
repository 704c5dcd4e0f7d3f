/*
 * Wraps a COM object's connection point container to reach the connection point for one outgoing
 * event interface. The constructor only stores the container, Init looks up the connection point
 * and creates the sink helper list, and Dispose calls Cleanup.
 */
using System;

using System.Collections;

using System.Runtime.InteropServices;

#pragma warning disable 108

namespace comCrystalReport
{
    [ComVisible(false)]
    internal sealed partial class __comCrystalRpt_EventProvider : __comCrystalRpt_Event, IDisposable
    {

        private
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
        m_ConnectionPointContainer;

        private
        System.Collections.ArrayList
        m_aEventSinkHelpers;

        private
        System.Runtime.InteropServices.ComTypes.IConnectionPoint
        m_ConnectionPoint;

        /// <summary>
        /// Neither m_ConnectionPoint nor m_aEventSinkHelpers is set by the constructor, so Init
        /// must run before either is used.
        /// </summary>
        private
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnPt = default(System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            Guid IID__comCrystalRpt_Event = new Guid(0x9f3b1ee8, (ushort)0xcccf, (ushort)0x4ba6, 0x96, 0xef, 0x1f, 0xbd, 0x57, 0xa7, 0x69, 0x5d);
            // The container returns the connection point for the interface ID in the GUID built
            // above.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID__comCrystalRpt_Event, out pConnPt);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnPt);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
           
            return;
        }

        public __comCrystalRpt_EventProvider(object oCP)
        {
            // The cast throws InvalidCastException if oCP does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(oCP);
        }

        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
