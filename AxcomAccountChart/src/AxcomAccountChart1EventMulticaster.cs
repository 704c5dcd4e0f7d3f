/*
 * Implements the COM event interface __comAccountChart1 for the AxcomAccountChart1 it is given.
 */
using System.Runtime.InteropServices;


namespace AxcomAccountChart {
	/// <summary>
	/// COM sees only the implemented interface; no class interface is generated.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxcomAccountChart1EventMulticaster : comAccountChart.__comAccountChart1 {
		
		private AxcomAccountChart1 parent;
		
		public AxcomAccountChart1EventMulticaster(AxcomAccountChart1 parent) {
			this.parent = parent;
		}
	}
}
