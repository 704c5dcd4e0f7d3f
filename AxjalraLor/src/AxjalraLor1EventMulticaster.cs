/*
 * Receives COM event callbacks and relays each one to the owning AxjalraLor1 control, packing the
 * two integer arguments into an event object and raising the matching event there.
 */
namespace AxjalraLor {
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// COM sees this sink only through its __jalraLor1 event interface, because no class interface
    /// is generated.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxjalraLor1EventMulticaster : jalraLor.__jalraLor1 {
        
        /// <summary>
        /// Set only by the constructor, and every callback forwards through it.
        /// </summary>
        private AxjalraLor1 parent;
        
        public AxjalraLor1EventMulticaster(AxjalraLor1 parent) {
            this.parent = parent;
        }

        public virtual void CreateNewRelationship(int formTypeID, int formID) {
            AxjalraLor.__jalraLor1_CreateNewRelationshipEvent e = new AxjalraLor.__jalraLor1_CreateNewRelationshipEvent(formTypeID, formID);
            // The control, not this sink, is passed as sender, so handlers see events coming from
            // the control.
            this.parent.RaiseOnCreateNewRelationship(parent, e);
        }
        
        public virtual void ShowRelationships(int formTypeID, int formID) {
            AxjalraLor.__jalraLor1_ShowRelationshipsEvent e = new AxjalraLor.__jalraLor1_ShowRelationshipsEvent(formTypeID, formID);
            // Same pattern as CreateNewRelationship, with the ShowRelationships event object.
            this.parent.RaiseOnShowRelationships(parent, e);
        }
    }
}
