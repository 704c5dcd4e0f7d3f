/*
 * Declares the view modes and the item selector controller interfaces. The non-generic interface
 * covers the DUCItemsSelector, its item list, publishing and saving or restoring UI state. The
 * generic interface adds the typed form FX and insert, delete and update publish events.
 */
using System.Collections;
using Jalsario.Controls;
using Jalsario.Utility;
using PrileNix.Common.Model;
using PrileNix.Common.Logic;
using Jalsario.Design;
using Jalsario.Data;
using System.Windows.Forms;

namespace PrileNix.Common.Control
{
	/// <summary>
	/// Values start at 1, so an unset EViewMode field (0) matches neither Tree nor List.
	/// </summary>
	public enum EViewMode
	{
		Tree = 1,
		List = 2
	}
}

namespace PrileNix.Common.Form
{
	public interface IItemSelectorControllerNG
	{
		DUCItemsSelector DIS { get; set;}
		ArrayList Items { get; set; }

		void Publish();

		//	Tags the ctrl and its children's Tag propertry for persistent
		void SaveUIState();
		void RestoreUIState();
	}

	public interface IItemSelectorController<TSysObjectForm, TSysObjectInfo, TSysObject>:
		IItemSelectorControllerNG
		where TSysObjectForm: ISysObjectForm<TSysObjectInfo>, new()
		where TSysObjectInfo: ISysObjectInfo, new()
		where TSysObject : ISysObject<TSysObjectInfo>, new()
	{
		TSysObjectForm FX { get; set;}

		event ItemSelectorController<TSysObjectInfo, TSysObject, TSysObjectForm>.PublishInsertDelegate		PublishInsert;
		event ItemSelectorController<TSysObjectInfo, TSysObject, TSysObjectForm>.PublishDeleteDelegate		PublishDelete;
		event ItemSelectorController<TSysObjectInfo, TSysObject, TSysObjectForm>.PublishUpdateDelegate		PublishUpdate;
	}
}
