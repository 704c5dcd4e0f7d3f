/*
 * Forwards each __comDiscount event it receives to the AxcomDiscount it was built with, packing
 * the formTypeID and formID pair into an event object.
 */
namespace AxcomDistributionSaleDiscount
{
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomDiscountEventMulticaster : 
        comDistributionSaleDiscount.__comDiscount
    {
        /// <summary>
        /// Every forwarded event goes to this control; the constructor stores it without a null
        /// check.
        /// </summary>
        private AxcomDiscount parent;

        public AxcomDiscountEventMulticaster(AxcomDiscount parent)
        {
            this.parent = parent;
        }

        public virtual void CreateNewRelationship(int formTypeID, int formID)
        {
            __comDiscount_CreateNewRelationshipEvent e = 
                new __comDiscount_CreateNewRelationshipEvent(formTypeID, formID);
            // The control, not this forwarder, is passed as sender, so handlers see the control.
            this.parent.RaiseOnCreateNewRelationship(parent, e);
        }

        public virtual void ShowRelationships(int formTypeID, int formID)
        {
            __comDiscount_ShowRelationshipsEvent e = 
                new __comDiscount_ShowRelationshipsEvent(formTypeID, formID);
            this.parent.RaiseOnShowRelationships(parent, e);
        }
    }
}
