/*
 * Receives the two COM event callbacks and forwards each to the owning wrapper, packing the form
 * type ID and form ID into an event-argument object.
 */
namespace AxcomSaleAssignment {

    /// <summary>
    /// With no class interface generated, COM sees only the implemented event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomSaleAssignEventMulticaster : comSaleAssignment.__comSaleAssign {
        
        /// <summary>
        /// Each callback raises through this wrapper, so it must be non-null before COM fires
        /// events.
        /// </summary>
        private AxcomSaleAssign parent;
        
        public AxcomSaleAssignEventMulticaster(AxcomSaleAssign parent) {
            this.parent = parent;
        }
        
        public virtual void CreateNewRelationship(int formTypeID, int formID) {
            AxcomSaleAssignment.__comSaleAssign_CreateNewRelationshipEvent e = new AxcomSaleAssignment.__comSaleAssign_CreateNewRelationshipEvent(formTypeID, formID);
            // The wrapper is passed as the sender, so handlers see the wrapper rather than this
            // object.
            this.parent.RaiseOnCreateNewRelationship(this.parent, e);
        }
        
        public virtual void ShowRelationships(int formTypeID, int formID) {
            AxcomSaleAssignment.__comSaleAssign_ShowRelationshipsEvent e = new AxcomSaleAssignment.__comSaleAssign_ShowRelationshipsEvent(formTypeID, formID);
            this.parent.RaiseOnShowRelationships(this.parent, e);
        }
    }
}
