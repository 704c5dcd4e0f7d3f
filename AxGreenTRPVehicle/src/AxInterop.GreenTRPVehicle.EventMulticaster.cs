/*
 * Wraps an AxGrnTRPVehicle in a __GrnTRPVehicle implementation that keeps the parent given at
 * construction.
 */
namespace AxGreenTRPVehicle {
    /// <summary>
    /// COM sees only the implemented interface, with no generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxGrnTRPVehicleEventMulticaster : GreenTRPVehicle.__GrnTRPVehicle {
        
        private AxGrnTRPVehicle parent;
        
        public AxGrnTRPVehicleEventMulticaster(AxGrnTRPVehicle parent) {
            this.parent = parent;
        }
    }
}
