/*
 * Exposes events of a COM object through its connection point container: the constructor stores
 * the container, Init looks up the connection point for one fixed interface identifier and starts
 * an empty sink-helper list, and Dispose runs any declared finalizer through reflection.
 */
namespace comPurchaseReturnFind
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class __GrnPCHReturnSrch_EventProvider : __GrnPCHReturnSrch_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint point = null;
            Guid guid = new Guid(new byte[] { 
                0xfc, 0xce, 0x65, 170, 0x62, 0x52, 0x77, 0x45, 0x99, 0xab, 0x13, 0xdf, 0xc7, 0x76, 0x1b, 0xf2
             });
            // The connection point comes back through the out parameter, and the guid is passed by
            // ref as the COM signature requires.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = (IConnectionPoint)point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __GrnPCHReturnSrch_EventProvider(object pUnkCP)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pUnkCP;
        }

        public void Dispose()
        {
            MethodInfo finalize = this.GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic);
            if (finalize != null)
            {
                finalize.Invoke(this, null);
            }
            // Suppressing after the manual call keeps the garbage collector from running the
            // finalizer a second time.
            GC.SuppressFinalize(this);
        }
    }
}
