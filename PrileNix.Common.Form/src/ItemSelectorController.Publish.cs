using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	public partial class ItemSelectorController<TSysObjectInfo, TSysObject, TSysObjectForm>
	{
		/// <summary>
		/// As for insert and update: with no subscriber the business object deletes the record
		/// itself; a subscriber takes over the delete.
		/// </summary>
		protected virtual void OnPublishDelete(TSysObjectInfo sysObjInfo, TSysObject sysObj)
		{
			if (PublishDelete == null)
				sysObj.DeleteInstance(sysObjInfo.PID);
			else
				PublishDelete(sysObjInfo, sysObj);
		}
	}
}
