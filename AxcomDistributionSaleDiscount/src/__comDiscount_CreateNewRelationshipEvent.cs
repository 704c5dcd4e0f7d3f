/*
 * Holds the form type ID and form ID that a CreateNewRelationship event hands to its handlers, as
 * public mutable fields.
 */
namespace AxcomDistributionSaleDiscount
{
    public class __comDiscount_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __comDiscount_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }
}
