/*
 * Forwards the control's two relationship callbacks to the owning AxcomAccountDetail1, wrapping
 * each form type ID and form ID pair in an event-argument object.
 */
namespace AxcomAccountDetail
{
    /// <summary>
    /// With no class interface generated, COM reaches this object only through the interface it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomAccountDetail1EventMulticaster : comAccountDetail.__comAccountDetail1
    {
        private AxcomAccountDetail1 parent;

        public AxcomAccountDetail1EventMulticaster(AxcomAccountDetail1 parent)
        {
            this.parent = parent;
        }

        public virtual void CreateNewRelationship(int formTypeID, int formID)
        {
            AxcomAccountDetail.__comAccountDetail1_CreateNewRelationshipEvent e = new AxcomAccountDetail.__comAccountDetail1_CreateNewRelationshipEvent(formTypeID, formID);
            // The parent is passed as sender, so handlers see the wrapper rather than this
            // multicaster.
            parent.RaiseOnCreateNewRelationship(parent, e);
        }
        public virtual void ShowRelationships(int formTypeID, int formID)
        {
            AxcomAccountDetail.__comAccountDetail1_ShowRelationshipsEvent e = new AxcomAccountDetail.__comAccountDetail1_ShowRelationshipsEvent(formTypeID, formID);
            parent.RaiseOnShowRelationships(parent, e);
        }
    }
}
