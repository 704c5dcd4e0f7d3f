/*
 * Links a managed event interface to a COM object's connection point. The constructor keeps the
 * object as a connection point container, and Init looks up the connection point for one fixed
 * interface ID and starts an empty sink helper list. Dispose runs Cleanup. Both fields stay null
 * until Init runs.
 */
#pragma warning disable 1591

namespace comBoxBankAccount
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class __comBoxBankAccount1_EventProvider : __comBoxBankAccount1_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid tempGuid = new Guid(new byte[] {
                0x80, 0xA2, 0xEA, 0xCE, 0x65, 2, 0xC2, 0x47, 0xAC, 0xA2, 
                11, 0xD8, 0xC7, 0xA9, 100, 0x6F});
            // FindConnectionPoint takes the ID by ref, so it has to sit in a local variable.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public __comBoxBankAccount1_EventProvider(object RCWFromCookie)
        {
            // The cast throws InvalidCastException if the object lacks IConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWFromCookie;
        }

        public void Dispose()
        {
            Cleanup();
            // Cleanup has already run here, so suppressing finalization stops the garbage
            // collector from running it a second time.
            GC.SuppressFinalize(this);
        }
    }
}
