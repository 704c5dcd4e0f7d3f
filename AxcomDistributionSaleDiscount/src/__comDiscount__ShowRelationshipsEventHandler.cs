/*
 * Handler signature for ShowRelationships: the raising object plus its form-ID arguments.
 */
namespace AxcomDistributionSaleDiscount
{
    public delegate void __comDiscount_ShowRelationshipsEventHandler(object sender, __comDiscount_ShowRelationshipsEvent e);
}
