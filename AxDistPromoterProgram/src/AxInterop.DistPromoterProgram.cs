/*
 * Receives the two callbacks of the DistPromoterProg event interface and forwards each to the
 * parent wrapper, packing both integer arguments into an event object passed to its Raise method.
 */
namespace AxDistPromoterProgram
{

/// <summary>
/// With ClassInterfaceType.None, COM exposes no class interface, only the implemented event
/// interface.
/// </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class AxDistPromoterProgEventMulticaster: DistPromoterProgram.__DistPromoterProg
{
	/// <summary>
	/// Set once in the constructor.
	/// </summary>
	AxDistPromoterProg parent;

	public AxDistPromoterProgEventMulticaster( AxDistPromoterProg parent )
	{
		this.parent = parent;
	}

	public virtual void CreateNewRelationship(int formTypeID, int formID)
	{
		__DistPromoterProg_CreateNewRelationshipEvent e = new __DistPromoterProg_CreateNewRelationshipEvent(formTypeID, formID);
		parent.RaiseOnCreateNewRelationship(parent, e);
	}

	public virtual void ShowRelationships(int formTypeID, int formID)
	{
		__DistPromoterProg_ShowRelationshipsEvent e = new __DistPromoterProg_ShowRelationshipsEvent(formTypeID, formID);
		parent.RaiseOnShowRelationships(parent, e);
	}

}
}
