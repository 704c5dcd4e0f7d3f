namespace GreenTRPDrivers
{


	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface __GrnTRPDrivers_Event
	{
	}





// *********************************************************************
//  __GrnTRPDrivers_EventProvider
//
//  Wraps the server's connection point container and finds the
//  connection point for the __GrnTRPDrivers_Event events.
// *********************************************************************

	internal sealed class __GrnTRPDrivers_EventProvider : __GrnTRPDrivers_Event, System.IDisposable
	{
		// Reference to the server's connection point container object.
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;


		// Maintains a ArrayList of event sink helpers
		private System.Collections.ArrayList m_aEventSinkHelpers;


		// Reference to the connection point for the events.
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


		// Connects to the connection point container and finds the connection point that deals
		// with the __GrnTRPDrivers_Event events.
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint TempConnectionPoint = default(System.Runtime.InteropServices.ComTypes.IConnectionPoint);
			System.Guid TempGUID = new System.Guid(0xA522A2DD, 0xC03A, 0x4A51, 0xA4, 0x42, 0xB6, 0x5C, 0x10, 0xBF, 0x34, 0xCC);
			// The GUID identifies the event interface; if the container has no connection point
			// for it, the failing HRESULT surfaces as a COMException and no fields are set.
			m_ConnectionPointContainer.FindConnectionPoint(ref TempGUID, out TempConnectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) TempConnectionPoint;
			// The sink list exists only after Init runs.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}


		// Constructor for the connection point wrapper object.
		public __GrnTRPDrivers_EventProvider(object RCWofConnectionPointCont)
		{
			// A COM object without IConnectionPointContainer fails here with InvalidCastException;
			// a null argument passes through unchanged.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWofConnectionPointCont;
		}


		// Destructor
		~__GrnTRPDrivers_EventProvider()
		{
		}
		// Dispose
		public void Dispose()
		{
			// Prevents the finalizer from running later for a disposed instance.
			System.GC.SuppressFinalize(this);
		}


	}

}
