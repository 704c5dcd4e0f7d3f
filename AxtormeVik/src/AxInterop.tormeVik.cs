/*
 * Keeps the AxjalraLorAccBatch passed at construction, so this tormeVik.__jalraLorAccBatch
 * implementation stays tied to that parent.
 */
namespace AxtormeVik {
    /// <summary>
    /// Provides direct support for handling incoming events.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxjalraLorAccBatchEventMulticaster : tormeVik.__jalraLorAccBatch {
        
        /// <summary>
        /// Set only by the constructor, which stores whatever it is given, including null.
        /// </summary>
        private AxjalraLorAccBatch parent;
        
        public AxjalraLorAccBatchEventMulticaster(AxjalraLorAccBatch parent) {
            this.parent = parent;
        }
    }
}
