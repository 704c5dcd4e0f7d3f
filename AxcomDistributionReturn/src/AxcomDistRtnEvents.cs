// Event arguments and handler types of the wrapper, with the fields its multicaster fills.
namespace AxcomDistributionReturn
{
    /// <summary>
    /// Carries the two ids of a CreateNewRelationship event.
    /// </summary>
    public class __comDistRtn_CreateNewRelationshipEvent
    {
        /// <summary>
        /// The fields are public and writable, so any handler can read or change them.
        /// </summary>
        public int formTypeID;
        public int formID;

        public __comDistRtn_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// Handler signature of CreateNewRelationship on the wrapper.
    /// </summary>
    public delegate void __comDistRtn_CreateNewRelationshipEventHandler(object sender, __comDistRtn_CreateNewRelationshipEvent e);

    /// <summary>
    /// Holds the same two ids for a ShowRelationships event.
    /// </summary>
    public class __comDistRtn_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __comDistRtn_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __comDistRtn_ShowRelationshipsEventHandler(object sender, __comDistRtn_ShowRelationshipsEvent e);
}
