/*
 * Receives the two COM callbacks of the __pelrorixPromotion interface and relays each to an
 * AxsidPromotion control, packing the form type and form IDs into an event-argument object.
 */
namespace AxSolraRio
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// No class interface is generated, so COM reaches this sink only through the
    /// __pelrorixPromotion interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxsidPromotionEventMulticaster : SolraRio.__pelrorixPromotion
    {
        /// <summary>
        /// The control that every callback is relayed to; it is assigned only in the constructor.
        /// </summary>
        private AxsidPromotion parent;

        public AxsidPromotionEventMulticaster(AxsidPromotion parent)
        {
            this.parent = parent;
        }

        public virtual void CreateNewRelationship(int formTypeID, int formID)
        {
            __pelrorixPromotion_CreateNewRelationshipEvent e = new __pelrorixPromotion_CreateNewRelationshipEvent(formTypeID, formID);
            // The parent is passed as sender, so handlers see the control rather than this sink.
            parent.RaiseOnCreateNewRelationship(parent, e);
        }

        public virtual void ShowRelationships(int formTypeID, int formID)
        {
            __pelrorixPromotion_ShowRelationshipsEvent e = new __pelrorixPromotion_ShowRelationshipsEvent(formTypeID, formID);
            // Works the same way as CreateNewRelationship, but with the show-relationships event
            // type.
            parent.RaiseOnShowRelationships(parent, e);
        }
    }
}
