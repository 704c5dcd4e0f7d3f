/*
 * Implements the GreenTRPDrivers.__GrnTRPDrivers interface and keeps the AxGrnTRPDrivers instance
 * given at construction.
 */
namespace AxGreenTRPDrivers
{
    #region AxGrnTRPDriversEventMulticaster Class
    
    /// <summary>
    /// With ClassInterfaceType.None, COM generates no class interface, so COM clients see only the
    /// implemented interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxGrnTRPDriversEventMulticaster : GreenTRPDrivers.__GrnTRPDrivers
    {
        private AxGrnTRPDrivers parent;
        
        public AxGrnTRPDriversEventMulticaster(AxGrnTRPDrivers parent)
        {
            this.parent = parent;
        }
    }
}
#endregion
