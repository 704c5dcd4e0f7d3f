/*
 * Wraps a COM object's connection point container and finds one connection point, named by a fixed
 * interface GUID; Init must run after the constructor before either the connection point or the
 * sink-helper list is set, and Dispose runs Cleanup.
 */
namespace WelbeRio
{
    using System;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    internal sealed partial class __PELRORIXWelbeRio_EventProvider : __PELRORIXWelbeRio_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Stays null until Init runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers = null;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pcp = null;
            // Interface ID of the event source to look up in the container.
            System.Guid g = new System.Guid(new byte[] { 0xd4, 0x9b, 0x3d, 0x84, 0x4b, 0x6f, 0x84, 0x47, 0xa8, 0x56, 0x3, 0x14, 0x34, 0xb6, 0xe1, 0xee });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pcp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pcp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public __PELRORIXWelbeRio_EventProvider(object pInterface)
        {
            // The cast throws InvalidCastException if pInterface lacks IConnectionPointContainer;
            // no connection point is looked up here.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pInterface;
        }

        /// <summary>
        /// Assigned only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        public void Dispose()
        {
            Cleanup();
            // Called after Cleanup, so finalization is skipped only once Cleanup has returned.
            GC.SuppressFinalize(this);
        }
    }
}
