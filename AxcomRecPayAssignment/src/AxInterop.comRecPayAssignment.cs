/*
 * Turns calls from the COM control into .NET events: the assign multicaster implements the COM
 * event interface, packs each call's form type and form IDs into an event-args object, and passes
 * it to its wrapper's Raise method. The history multicaster stores its wrapper but forwards no
 * calls.
 */
namespace AxcomRecPayAssignment
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomRecPayAssignEventMulticaster : comRecPayAssignment.__comRecPayAssign
    {
        
        /// <summary>
        /// Wrapper that gets every forwarded event. It is set only in the constructor.
        /// </summary>
        private AxcomRecPayAssign parent;

        public AxcomRecPayAssignEventMulticaster(AxcomRecPayAssign parent)
        {
            this.parent = parent;
        }

        public virtual void CreateNewRelationship(int formTypeID, int formID)
        {
            __comRecPayAssign_CreateNewRelationshipEvent e = new __comRecPayAssign_CreateNewRelationshipEvent(formTypeID, formID);
            // The wrapper is passed as the sender.
            this.parent.RaiseOnCreateNewRelationship(parent, e);
        }

        public virtual void ShowRelationships(int formTypeID, int formID)
        {
            __comRecPayAssign_ShowRelationshipsEvent e = new __comRecPayAssign_ShowRelationshipsEvent(formTypeID, formID);
            this.parent.RaiseOnShowRelationships(parent, e);
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomRecPayHistoryEventMulticaster : comRecPayAssignment.__comRecPayHistory
    {
        
        private AxcomRecPayHistory parent;

        public AxcomRecPayHistoryEventMulticaster(AxcomRecPayHistory parent)
        {
            this.parent = parent;
        }
    }
}
