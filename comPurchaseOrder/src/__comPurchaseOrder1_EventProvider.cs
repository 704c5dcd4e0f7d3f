/*
 * Locates one event connection point on a COM object and keeps a list of sink helpers for it. The
 * constructor only stores the container, Init must run before the connection point or list is
 * used, and Dispose runs Cleanup before suppressing finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace comPurchaseOrder
{
	// Class: __comPurchaseOrder1_EventProvider
	internal sealed partial class __comPurchaseOrder1_EventProvider : __comPurchaseOrder1_Event, IDisposable
	{
		// Private member
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		void Init()
		{
			IConnectionPoint point = null;
			Guid IID_Event = new Guid(0x7e2db6d0, 0xee19, 0x4647, 0x84, 0x77, 0x85, 0xab, 0xc3, 0x93, 0x32, 0xa6);
			m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out point);
			m_ConnectionPoint =  (IConnectionPoint)point;
			// The list stays null until Init runs.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Constructor
		public __comPurchaseOrder1_EventProvider(System.Object value)
		{
			// The cast throws InvalidCastException if value lacks IConnectionPointContainer.
			m_ConnectionPointContainer =  (IConnectionPointContainer)value;
		}

		public void Dispose()
		{
			Cleanup();
			System.GC.SuppressFinalize(this);
		}
	}
}
