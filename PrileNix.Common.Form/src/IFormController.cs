/*
 * Declares what a form controller offers its host: lifecycle and data events, UI state, the item
 * IDs being worked on, and operations that create the related logic object, model and form or that
 * show, insert and delete items. Implementations are created by name through
 * HelperFCommon.GetSysObjectFC. That method looks for a class named after the entity with an "FC"
 * suffix in the Form namespace.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	public delegate void RequestWorkingItemIDDelegate(object sender, EventArgs e);
	public delegate void RequestWorkingItemIDsDelegate(object sender, EventArgs e);
	public delegate void RequestRefreshDelegate(object sender, EventArgs e);
	public delegate void InitDelegate(object sender, EventArgs e);
	public delegate void AfterShowDelegate(object sender, EventArgs e);
	public delegate void BeforeShowDelegate(object sender, EventArgs e);
	public delegate void BeforeChangeDelegate(object sender, EventArgs e);
	public delegate void ChangeDelegate(object sender, EventArgs e);
	public delegate void AfterChangeDelegate(object sender, EventArgs e);
	public delegate void CompletedDelegate(object sender, EventArgs e);
	/// <summary>
	/// Unlike the other delegates, Subscribe and Publish take an extra leading object argument
	/// ahead of sender and EventArgs.
	/// </summary>
	public delegate void SubscribeDelegate(object isc, object sender, EventArgs e);
	public delegate void PublishDelegate(object isc, object sender, EventArgs e);


	public interface IFormController
	{
		//	FC events
		event InitDelegate			Init;
		event RequestWorkingItemIDDelegate RequestWorkingItemID;
		event RequestWorkingItemIDsDelegate RequestWorkingItemIDs;
		event RequestRefreshDelegate RequestRefresh;
		event AfterShowDelegate     AfterShow;
		event BeforeShowDelegate    BeforeShow;
		event BeforeChangeDelegate	BeforeChange;
		event ChangeDelegate		Change;
		event AfterChangeDelegate	AfterChange;
		event SubscribeDelegate		Subscribe;
		event PublishDelegate		Publish;
		event CompletedDelegate		Completed;

		//	UI State properties
		EFormModeFC FormModeFC { get; set;}
		EDockModeBC DockModeBC { get; set;}
		bool FormIsReadOnly { get; set;}

		int RetID { get; set;}
		/// <summary>
		/// WorkingItemID holds one ID and WorkingItemIDs holds a list, each with its own request
		/// event above.
		/// </summary>
		int WorkingItemID { get; set;}
		List<int> WorkingItemIDs { get; set;}

		//	Public methods to instantiate SysObject/SysObjectForm/SysObjectInfo or
		//	subsequent actions
		object GetSysObject();
		object GetSysObjectInfo();
		object GetSysObjectForm();
		void ResetRetID();
		int Show(int id);
		int Insert();
		void Delete(int id);

		//	Advanced to support custom menuitem/toolitems
		List<CustomActionInfo> OnCustomAction();

		void OnInit();

		void OnApproveCompleted(int id);
	}
}
