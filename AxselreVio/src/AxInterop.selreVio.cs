/*
 * Receives COM event calls through the __jalraLorEst interface and forwards each one to the owning
 * AxjalraLorEst, packing both integer arguments into an event object and passing the parent as
 * sender.
 */
using System.Runtime.InteropServices;
namespace AxselreVio
{
	/// <summary>
	/// Handles Multicasting of events
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class AxjalraLorEstEventMulticaster : selreVio.__jalraLorEst
	{

		/// <summary>
		/// Set only by the constructor; both forwarding methods raise their events through this
		/// instance.
		/// </summary>
		private AxjalraLorEst parent;

		public AxjalraLorEstEventMulticaster(AxjalraLorEst parent)
		{
			this.parent = parent;
		}

		public virtual void CreateNewRelationship(int formTypeID, int formID)
		{
			__jalraLorEst_CreateNewRelationshipEvent e = new __jalraLorEst_CreateNewRelationshipEvent(formTypeID, formID);
			parent.RaiseOnCreateNewRelationship(parent, e);
		}

		public virtual void ShowRelationships(int formTypeID, int formID)
		{
			__jalraLorEst_ShowRelationshipsEvent e = new __jalraLorEst_ShowRelationshipsEvent(formTypeID, formID);
			parent.RaiseOnShowRelationships(parent, e);
		}

	}
}
