/*
 * Handler signature for ShowRelationships: the sender plus its argument object.
 */
namespace AxcomAccountDetail
{
    public delegate void __comAccountDetail1_ShowRelationshipsEventHandler(object sender, __comAccountDetail1_ShowRelationshipsEvent e);
}
