/*
 * Takes the control's two COM events, each carrying a form type ID and a form ID, and wraps each
 * pair in an event-argument object. It then hands that object to the owning AxsidInvTracePpt
 * wrapper, which raises it as a .NET event.
 */
namespace AxWelleTec {
    
    
    /// <summary>
    ///Support class for the pelrorixInvTracePptEvents event sink interface.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxsidInvTracePptEventMulticaster : WelleTec.__pelrorixInvTracePpt {
        
        /// <summary>
        /// The wrapper that each incoming event is forwarded to; it is set once, in the
        /// constructor.
        /// </summary>
        private AxsidInvTracePpt parent;
        
        /// <summary>
        ///AxsidInvTracePptEventMulticaster constructor.
        ///</summary>
        public AxsidInvTracePptEventMulticaster(AxsidInvTracePpt parent) {
            this.parent = parent;
        }

        public virtual void CreateNewRelationship(int formTypeID, int formID) {
            __pelrorixInvTracePpt_CreateNewRelationshipEvent e = new __pelrorixInvTracePpt_CreateNewRelationshipEvent(formTypeID, formID);
            // parent is passed as the sender, so handlers see the wrapper rather than this
            // multicaster.
            parent.RaiseOnCreateNewRelationship(parent, e);
        }
        
        public virtual void ShowRelationships(int formTypeID, int formID) {
            // formTypeID and formID go into the event object in the same order they arrived.
            __pelrorixInvTracePpt_ShowRelationshipsEvent e = new __pelrorixInvTracePpt_ShowRelationshipsEvent(formTypeID, formID);
            parent.RaiseOnShowRelationships(parent, e);
        }
    }
}
