/*
 * Receives relationship callbacks through the welraTo.__pelrorixCostDoc interface and forwards
 * each to the owning AxsidCostDoc as an event carrying the form type and form IDs.
 */
namespace AxwelraTo
{
  /// <summary>
  /// No class interface is generated, so COM reaches this object only through the interface it
  /// implements.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class AxsidCostDocEventMulticaster : welraTo.__pelrorixCostDoc
  {
    
    /// <summary>
    /// Set once in the constructor; every callback is forwarded to it.
    /// </summary>
    private AxsidCostDoc parent;
    
    public AxsidCostDocEventMulticaster(AxsidCostDoc parent)
    {
      this.parent = parent;
    }
    
    public virtual void CreateNewRelationship(int formTypeID, int formID)
    {
      __pelrorixCostDoc_CreateNewRelationshipEvent e = new __pelrorixCostDoc_CreateNewRelationshipEvent(formTypeID, formID);
      // The parent is passed as sender, so handlers see the control rather than this multicaster.
      this.parent.RaiseOnCreateNewRelationship(parent, e);
    }
    
    public virtual void ShowRelationships(int formTypeID, int formID)
    {
      __pelrorixCostDoc_ShowRelationshipsEvent e = new __pelrorixCostDoc_ShowRelationshipsEvent(formTypeID, formID);
      this.parent.RaiseOnShowRelationships(parent, e);
    }
  }
}
