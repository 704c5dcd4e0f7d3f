/*
 * Receives calls made through the __comInv event interface and forwards each to the owning
 * AxcomInv, wrapping the form type and form IDs in an event object and raising the matching event.
 */
using System.Runtime.InteropServices;
using AxcomInventory;
using comInventory;
namespace AxcomInventory
{
	#region  EVENT MULTICASTER CLASS 
	[ClassInterface(ClassInterfaceType.None)]
	public class AxcomInvEventMulticaster : __comInv
	{
		private AxcomInv parent;
		public AxcomInvEventMulticaster(AxcomInv parent) : 
				base()
		{
			this.parent = parent;
		}

		public virtual void CreateNewRelationship(int formTypeID, int formID)
		{
			var tempVar = new __comInv_CreateNewRelationshipEvent(formTypeID, formID);
			// The parent control is passed as the sender rather than this multicaster, so handlers
			// see the control as the event source.
			parent.RaiseOnCreateNewRelationship(this.parent, tempVar);
		}

		public virtual void ShowRelationships(int formTypeID, int formID)
		{
			var tempVar = new __comInv_ShowRelationshipsEvent(formTypeID, formID);
			parent.RaiseOnShowRelationships(this.parent, tempVar);
		}
	}
	 #endregion
}
