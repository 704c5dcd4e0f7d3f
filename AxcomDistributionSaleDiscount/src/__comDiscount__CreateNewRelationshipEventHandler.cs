/*
 * Handler signature for CreateNewRelationship: the raising object plus its form-ID arguments.
 */
namespace AxcomDistributionSaleDiscount
{
    public delegate void __comDiscount_CreateNewRelationshipEventHandler(object sender, __comDiscount_CreateNewRelationshipEvent e);
}
