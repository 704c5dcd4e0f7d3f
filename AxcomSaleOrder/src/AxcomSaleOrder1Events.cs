// Event arguments and handler types of the wrapper, with the fields its multicaster fills.
namespace AxcomSaleOrder
{
    /// <summary>
    /// Carries two identifiers of a form for CreateNewRelationship. The constructor stores them
    /// unchanged with no range check, so zero or negative values reach handlers as given.
    /// </summary>
    public class __comSaleOrder1_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __comSaleOrder1_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// Handlers get the raising object as sender and the argument object, whose public fields they
    /// may read or overwrite.
    /// </summary>
    public delegate void __comSaleOrder1_CreateNewRelationshipEventHandler(object sender, __comSaleOrder1_CreateNewRelationshipEvent e);

    public class __comSaleOrder1_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __comSaleOrder1_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __comSaleOrder1_ShowRelationshipsEventHandler(object sender, __comSaleOrder1_ShowRelationshipsEvent e);

    /// <summary>
    /// Both strings are stored as passed, so either may be null or empty when a handler sees it.
    /// </summary>
    public class __comSaleOrder1_SendSMSEvent
    {
        public string inCellPhone;
        public string inMessage;

        public __comSaleOrder1_SendSMSEvent(string inCellPhone, string inMessage)
        {
            this.inCellPhone = inCellPhone;
            this.inMessage = inMessage;
        }
    }

    public delegate void __comSaleOrder1_SendSMSEventHandler(object sender, __comSaleOrder1_SendSMSEvent e);

    /// <summary>
    /// All five fields are public and writable. In the comSaleRtrn wrapper in this document, the
    /// multicaster copies such fields back to the control after the handlers return, so a handler's
    /// edits become what the control receives.
    /// </summary>
    public class __comSaleOrder1_PrintByDotNetEvent
    {
        public string outTemplateFileName;
        public string outOLEConnectionString;
        public string outFormulas;
        public string outSQLQuery;
        public bool doPreview;

        public __comSaleOrder1_PrintByDotNetEvent(string outTemplateFileName, string outOLEConnectionString, string outFormulas, string outSQLQuery, bool doPreview)
        {
            this.outTemplateFileName = outTemplateFileName;
            this.outOLEConnectionString = outOLEConnectionString;
            this.outFormulas = outFormulas;
            this.outSQLQuery = outSQLQuery;
            this.doPreview = doPreview;
        }
    }

    public delegate void __comSaleOrder1_PrintByDotNetEventHandler(object sender, __comSaleOrder1_PrintByDotNetEvent e);
}
