// Event arguments and handler types of the wrapper, with the fields its multicaster fills.
namespace AxDistPromoterProgram
{
    /// <summary>
    /// Built with the form type and form ID and passed to CreateNewRelationship handlers by
    /// AxDistPromoterProg.RaiseOnCreateNewRelationship. The fields are plain public ints with no
    /// checks.
    /// </summary>
    public class __DistPromoterProg_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __DistPromoterProg_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __DistPromoterProg_CreateNewRelationshipEventHandler(object sender, __DistPromoterProg_CreateNewRelationshipEvent e);

    /// <summary>
    /// Same shape as the create-new-relationship arguments; it reaches ShowRelationships handlers
    /// through RaiseOnShowRelationships.
    /// </summary>
    public class __DistPromoterProg_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __DistPromoterProg_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __DistPromoterProg_ShowRelationshipsEventHandler(object sender, __DistPromoterProg_ShowRelationshipsEvent e);
}
