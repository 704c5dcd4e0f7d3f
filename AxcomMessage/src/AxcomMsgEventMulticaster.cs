using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxcomMessage
{
	/// <summary>
	/// NB: The interface implemented must be the outgoing server interface, 
	/// not the coclass or default interface
	/// </summary>
    [ClassInterface(ClassInterfaceType.None)]
	public class AxcomMsgEventMulticaster : comMessage.__comMsg
		{
		
			private AxcomMsg parent;

			public AxcomMsgEventMulticaster(AxcomMsg parent)
				{
					this.parent = parent;
				}

		    /// <summary>
		    /// Called by the component on each timer tick, which carries no data.
		    /// </summary>
		    public virtual void Timer()
		    {
		        var e = new EventArgs();
		        // Sender is the hosting control, not this sink.
		        parent.RaiseOnTimer(parent,e);
		    }

		}
}
