/*
 * Declares a class implementing comAccountNewspaper.__comAccNewspaper that keeps the
 * AxcomAccNewspaper passed to its constructor.
 */
namespace AxcomAccountNewspaper {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the implemented interface, with no class
    /// interface generated for this type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomAccNewspaperEventMulticaster : comAccountNewspaper.__comAccNewspaper {
        
        private AxcomAccNewspaper parent;
        public AxcomAccNewspaperEventMulticaster(AxcomAccNewspaper parent) {
            this.parent = parent;
        }
    }
}
