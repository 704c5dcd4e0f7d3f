/*
 * Holds the form type ID and form ID that a ShowRelationships event hands to its handlers, as
 * public mutable fields.
 */
namespace AxcomDistributionSaleDiscount
{
    public class __comDiscount_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __comDiscount_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }
}
