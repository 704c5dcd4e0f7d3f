/*
 * Adds a reference-type DataStore to the three-parameter item selector controller so it satisfies
 * the four-parameter interface. The store is a plain field that stays null until a caller assigns
 * it.
 */
using Jalsario.Controls;	
using Jalsario.Utility;
using PrileNix.Common.Model;
using PrileNix.Common.Logic;
using Jalsario.Design;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// The class takes its type arguments in the order Info, Object, Form, while the interfaces
	/// take Form, Info, Object.
	/// </summary>
	public abstract class ItemSelectorController<TSysObjectInfo, TSysObject, TSysObjectForm, TDataStore> :
		ItemSelectorController<TSysObjectInfo, TSysObject, TSysObjectForm>, IItemSelectorController<TSysObjectForm, TSysObjectInfo, TSysObject, TDataStore>
		where TSysObjectInfo : ISysObjectInfo, new()
		where TSysObject : ISysObject<TSysObjectInfo>, new()
		where TSysObjectForm : ISysObjectForm<TSysObjectInfo>, new()
		where TDataStore : class
	{
		private TDataStore	_dataStore;

		public ItemSelectorController(DUCItemsSelector dis) : base(dis)
		{
		}

		public TDataStore DataStore
		{
			get	
			{
				return this._dataStore;
			} 
			set 
			{
				this._dataStore = value;
			}
		}
	}
}
