using System.Runtime.InteropServices;


namespace AxcomBoxBankAccount {
	/// <summary>
	/// Event sink that AxcomBoxBankAccount1.CreateSink connects; __comBoxBankAccount1 has no events,
	/// so it only holds the parent. COM sees only the implemented event interface, no class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxcomBoxBankAccount1EventMulticaster : comBoxBankAccount.__comBoxBankAccount1 {
		
		private AxcomBoxBankAccount1 parent;
		
		public AxcomBoxBankAccount1EventMulticaster(AxcomBoxBankAccount1 parent) {
			this.parent = parent;
		}
	}
}
