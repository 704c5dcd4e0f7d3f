/*
 * Holds the CreateNewRelationship event's arguments as public fields; the constructor takes
 * formTypeID first, then formID.
 */
namespace AxcomAccountDetail
{
    public class __comAccountDetail1_CreateNewRelationshipEvent
    {
        public int formID;
        public int formTypeID;

        public __comAccountDetail1_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }
}
