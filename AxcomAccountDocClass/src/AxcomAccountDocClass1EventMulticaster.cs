namespace AxcomAccountDocClass
{
    /// <summary>
    /// Event sink that AxcomAccountDocClass1.CreateSink connects to the control's
    /// __comAccountDocClass1 source interface. No class interface is generated, so COM sees only the
    /// implemented event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomAccountDocClass1EventMulticaster : comAccountDocClass.__comAccountDocClass1
    {
        private AxcomAccountDocClass1 parent;

        public AxcomAccountDocClass1EventMulticaster(AxcomAccountDocClass1 parent)
        {
            this.parent = parent;
        }

        public virtual void CreateNewRelationship(int formTypeID, int formID)
        {
            AxcomAccountDocClass.__comAccountDocClass1_CreateNewRelationshipEvent e = new AxcomAccountDocClass.__comAccountDocClass1_CreateNewRelationshipEvent(formTypeID, formID);
            parent.RaiseOnCreateNewRelationship(parent, e);
        }

        public virtual void ShowRelationships(int formTypeID, int formID)
        {
            AxcomAccountDocClass.__comAccountDocClass1_ShowRelationshipsEvent e = new AxcomAccountDocClass.__comAccountDocClass1_ShowRelationshipsEvent(formTypeID, formID);
            parent.RaiseOnShowRelationships(parent, e);
        }
    }
}
