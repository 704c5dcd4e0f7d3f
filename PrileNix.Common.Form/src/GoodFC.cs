/*
 * Form controller for goods that ties a child good-unit editor to the good being edited. The
 * constructor takes the editor from the form's ISC list and hooks its insert and delete events.
 * OnSubscribe loads the editor's items by the good's GoodUnitID. New units are inserted under that
 * same ID, and deletes go by unit ID.
 */
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	public class GoodFC : FormController<GoodInfo, Good, GoodForm>
	{
		private GoodUnitISC iscGoodUnit;

		public GoodFC()
		{
			// Assumes the form's first ISC is the good-unit editor; the cast throws if it is
			// anything else.
			iscGoodUnit = (GoodUnitISC)this.FCSysObjectForm.ISCs[0];
			iscGoodUnit.PublishInsert += new GoodUnitISC.PublishInsertDelegate(iscGoodUnit_PublishInsert);
			iscGoodUnit.PublishDelete += new GoodUnitISC.PublishDeleteDelegate(iscGoodUnit_PublishDelete);
		}

		public override void OnBeforeShow()
		{
			// Fills the display description from the stored GoodUnitID before the form is shown.
			this.FCSysObjectInfo.GoodUnitDescr = GoodUnit.GetInstanceX(
				this.FCSysObjectInfo.GoodUnitID).Descr;
		}

		private void iscGoodUnit_PublishInsert(Model.GoodUnitInfo sysObjInfo, GoodUnit sysObj)
		{
			// New units take the good's GoodUnitID as parent, the same ID that OnSubscribe loads
			// items by.
			sysObjInfo.ParentID = this.FCSysObjectInfo.GoodUnitID;
			sysObj.InsertInstance(sysObjInfo);
		}

		private void iscGoodUnit_PublishDelete(Model.GoodUnitInfo sysObjInfo, GoodUnit sysObj)
		{
			sysObj.DeleteInstance(sysObjInfo.ID);
		}

		public override void OnSubscribe(object isc)
		{
			if (isc is GoodUnitISC)
			{
				this.iscGoodUnit = (isc as GoodUnitISC);
				this.iscGoodUnit.Items = new GoodUnit().GetGoodAllGoodUnits(FCSysObjectInfo.GoodUnitID);
			}
		}

		public override void OnPublish(object isc)
		{
			if (isc is GoodUnitISC)
			{
				this.iscGoodUnit = isc as GoodUnitISC;
				this.iscGoodUnit.Publish();
			}
		}
	}
}
