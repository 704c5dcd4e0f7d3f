/*
 * Wraps a COM object's connection point container for event hookup: the constructor keeps the
 * container, and Init, which must run before the fields are used, looks up one connection point by
 * its interface ID and starts an empty sink-helper list.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace comAccountChart {
	internal sealed partial class __comAccountChart1_EventProvider : __comAccountChart1_Event, IDisposable {
		private IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init() {
			IConnectionPoint tmp = null; Guid tmp0 = new Guid(new byte[] {0x36,(byte)0xD,(byte)0xB5,(byte)0xE9,(byte)0x0,(byte)0xB5,(byte)0xC4,(byte)0x4F,(byte)0x9C,(byte)0xC4,(byte)0x91,(byte)0x2F,(byte)0x84,(byte)0xEC,(byte)0x45,(byte)0x83 }); this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp0,out tmp);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public __comAccountChart1_EventProvider(Object container)
		{
			// The cast throws InvalidCastException when the object lacks
			// IConnectionPointContainer.
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}
		public void Dispose()
		{
			Cleanup();
			// Runs after Cleanup so no finalizer runs later.
			GC.SuppressFinalize(this);
		}
	}
}
