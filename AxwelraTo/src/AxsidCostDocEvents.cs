// Event arguments and handler types of the wrapper, with the fields its multicaster fills.
namespace AxwelraTo
{
    /// <summary>
    /// Holds a form-type identifier and a form identifier, stored unchanged with no range check.
    /// Both fields stay writable for handlers.
    /// </summary>
    public class __pelrorixCostDoc_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __pelrorixCostDoc_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __pelrorixCostDoc_CreateNewRelationshipEventHandler(object sender, __pelrorixCostDoc_CreateNewRelationshipEvent e);

    /// <summary>
    /// Same two fields as the CreateNewRelationship argument, in a distinct type so each event
    /// keeps its own handler signature.
    /// </summary>
    public class __pelrorixCostDoc_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __pelrorixCostDoc_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __pelrorixCostDoc_ShowRelationshipsEventHandler(object sender, __pelrorixCostDoc_ShowRelationshipsEvent e);
}
