/*
 * Forwards each __galmeZo1 callback to its AxgalmeZo1 owner by wrapping the form type and form IDs
 * in an event object and raising the matching owner event.
 */
namespace AxgalmeZo
{
	using System.Runtime.InteropServices;
	/// <summary>
	/// Event multicaster for <see cref="AxgalmeZo1"/>.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxgalmeZo1EventMulticaster : galmeZo.__galmeZo1
	{

		/// <summary>
		/// Owner whose Raise methods receive every forwarded callback; it is set once in the
		/// constructor.
		/// </summary>
		private AxgalmeZo1 parent;

		public AxgalmeZo1EventMulticaster(AxgalmeZo1 parent)
		{
			this.parent=parent;
		}


		public virtual void CreateNewRelationship(int formTypeID, int formID)
		{
			__galmeZo1_CreateNewRelationshipEvent e = new __galmeZo1_CreateNewRelationshipEvent (formTypeID, formID);
			// The owner, not this multicaster, is passed as the sender.
			parent.RaiseOnCreateNewRelationship(parent, e);
		}


		public virtual void ShowRelationships(int formTypeID, int formID)
		{
			__galmeZo1_ShowRelationshipsEvent e = new __galmeZo1_ShowRelationshipsEvent (formTypeID, formID);
			parent.RaiseOnShowRelationships(parent, e);
		}

	}
}
