/*
 * Relays callbacks from a COM event interface to a wrapper control: each callback wraps its form
 * type and form IDs in an event-argument object and hands it to a raise method on the parent.
 */
namespace AxcomBoxReceive {
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomBoxReceive1EventMulticaster : comBoxReceive.__comBoxReceive1 {

        /// <summary>
        /// Set once by the constructor.
        /// </summary>
        private AxcomBoxReceive1 parent;

        public AxcomBoxReceive1EventMulticaster(AxcomBoxReceive1 parent) {
            this.parent = parent;
        }

        public virtual void CreateNewRelationship(int formTypeID, int formID) {
            __comBoxReceive1_CreateNewRelationshipEvent e = new AxcomBoxReceive.__comBoxReceive1_CreateNewRelationshipEvent(formTypeID, formID);
            // The parent is passed as the sender, so handlers see the wrapper control rather than
            // this relay.
            parent.RaiseOnCreateNewRelationship(parent, e);
        }

        public virtual void ShowRelationships(int formTypeID, int formID) {
            __comBoxReceive1_ShowRelationshipsEvent e = new AxcomBoxReceive.__comBoxReceive1_ShowRelationshipsEvent(formTypeID, formID);
            parent.RaiseOnShowRelationships(parent, e);
        }
    }
}
