/*
 * Handler signature for CreateNewRelationship: the sender plus its argument object.
 */
namespace AxcomAccountDetail
{
    public delegate void __comAccountDetail1_CreateNewRelationshipEventHandler(object sender, __comAccountDetail1_CreateNewRelationshipEvent e);
}
