/*
 * Exposes events from a COM object by wrapping its connection point container. The constructor
 * stores the container, and Init uses it to look up the connection point for one event interface
 * and to start a list of sink helpers, so the constructor must run before Init. Dispose runs
 * Cleanup and then stops finalization.
 */
using System;

namespace comAccountMergeDoc
{
    internal sealed partial class __comAccountMergeDoc1_EventProvider : global::comAccountMergeDoc.__comAccountMergeDoc1_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            tmp = null;
            // Identifies the event interface whose connection point is requested.
            global::System.Guid IID___comAccountMergeDoc1_Event = new global::System.Guid(new byte[] { 6, 208, 55, 84, 238, 205, 83, 75, 163, 158, 252, 238, 17, 181, 224, 60 });
            // COM interop reports a failed lookup as an exception, so m_ConnectionPoint is only
            // set on success.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID___comAccountMergeDoc1_Event, out tmp);
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public __comAccountMergeDoc1_EventProvider(object pContainer)
        {
            // The cast throws InvalidCastException if pContainer lacks IConnectionPointContainer.
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        public void Dispose()
        {
            Cleanup();
            // Called after Cleanup so the garbage collector skips any finalizer for this object.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
