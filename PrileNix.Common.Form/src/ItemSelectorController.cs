/*
 * Binds a DUCItemsSelector list to an edit form and a persistence object. The list's Add, Prop and
 * Remove events open the lazily created form FX and mark each item New, Dirty or Deleted in its
 * SysObjectState; nothing is stored at that point. Publish later walks every item and inserts,
 * updates or deletes it according to that mark. A subscribed Publish event handles the item in
 * place of the default call on a fresh TSysObject. Subclasses supply column headers (CHs) and row
 * texts (CVs). SysConfig saves and restores the list's column widths.
 */
using System.Collections;
using System.Windows.Forms;
using Jalsario.Controls;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using Jalsario.Utility;
using Jalsario.Config;

namespace PrileNix.Common.Form
{
	public partial class ItemSelectorController<TSysObjectInfo, TSysObject, TSysObjectForm> : 
	IItemSelectorController<TSysObjectForm, TSysObjectInfo, TSysObject>,
		IItemSelectorControllerNG
		where TSysObjectInfo : ISysObjectInfo, new()
		where TSysObject : ISysObject<TSysObjectInfo>, new()
		where TSysObjectForm : ISysObjectForm<TSysObjectInfo>, new()
	{
		public event PublishInsertDelegate PublishInsert;
		public event PublishUpdateDelegate PublishUpdate;
		public event PublishDeleteDelegate PublishDelete;

		public ItemSelectorController(DUCItemsSelector dis)
		{
			this._dis = dis;
			this._dis.Add += new DUCItemsSelector.AddDelegate(OnAdd);
			this._dis.Prop += new DUCItemsSelector.PropDelegate(OnProp);
			this._dis.Remove += new DUCItemsSelector.RemoveDelegate(OnRemove);
			
			_dis.EnableReorder = true;
			// The virtual CHs runs from the base constructor, so an override runs before the
			// derived constructor's body and cannot rely on that class's fields.
			_dis.AddColumns(CHs());
		}

		private DUCItemsSelector _dis;
		private TSysObjectForm _fx;

		public virtual TSysObjectForm FX
		{
			get
			{
				// One form is created on first use and reused for every add and edit.
				if (_fx == null)
					_fx  = new TSysObjectForm();
				return _fx;
			}
			set
			{
				_fx = value;
			}
		}
		public virtual DUCItemsSelector DIS
		{
			get
			{
				return _dis; 
			}
			set
			{
				_dis = value; 
			}
		}
		private bool bReadOnly=false;
		public virtual bool ReadOnly
		{
			get	{return bReadOnly;	}
			set {bReadOnly = value;}
		}
        public virtual System.Collections.ArrayList Items
        {
            get
            {
                return _dis.Items;
            }
            set
            {
                // A null value leaves the list untouched. Otherwise the list is cleared and each
                // item is appended, so its row texts come from CVs. Item states are not changed.
                if (value != null)
                {
                    _dis.Clear();
                    foreach (TSysObjectInfo ei in value)
                        Add2ItemSelector(-1, ei);
                }
            }
        }
        public void Add2ItemSelector(int index, TSysObjectInfo ei)
		{
			// An index of -1 appends a row. Any other index replaces the row at that position.
			if (index==-1)
                _dis.AddItem(ei, CVs(ei));
			else
                _dis.UpdateItem(index, ei, CVs(ei));
		}

		#region Design-time Methods

		protected virtual string[] CVs(TSysObjectInfo ei)
		{
			// Two texts match the two default headers returned by CHs.
			return new string[]{ei.ToString(),ei.ToString()};
		}
		protected virtual string[] CHs()
		{
			return new string[]{"",""};
		}

		protected virtual void OnAdd()
		{
			TSysObjectInfo instanceObjectInfo=new TSysObjectInfo();
			FX.InstanceObjectInfo = instanceObjectInfo;
			// The reused form is cleared so it shows no fields from an earlier item.
			this.FX.Clear();
			if (this.FX.ShowDialog()==DialogResult.OK)
			{
				instanceObjectInfo= FX.InstanceObjectInfo;
				// The item is marked and added only on OK. A cancel adds nothing.
				instanceObjectInfo.SysObjectState.Value=EObjectState.New;
				Add2ItemSelector(-1,instanceObjectInfo);
			}
		}
		protected virtual void OnProp()
		{
			int i = _dis.SelectedItemIndex;
			TSysObjectInfo instanceObjectInfo = (TSysObjectInfo)_dis.SelectedItem;
			FX.InstanceObjectInfo = instanceObjectInfo; 
			if (this.FX.ShowDialog()==DialogResult.OK)
			{
				instanceObjectInfo= FX.InstanceObjectInfo;
				instanceObjectInfo.SysObjectState.Value=EObjectState.Dirty;
				// The row is rewritten at the same index so it shows the edited texts.
				Add2ItemSelector(i,instanceObjectInfo);
			}
		}
		protected virtual void OnRemove(object item)
		{
			((TSysObjectInfo)item).SysObjectState.Value=EObjectState.Deleted;
		}

		#endregion

		#region Publish methods

		protected virtual void OnPublishInsert(TSysObjectInfo sysObjInfo, TSysObject sysObj)
		{
			// With no subscriber the item is inserted directly. A subscriber replaces that default
			// entirely.
			if (PublishInsert == null) 
				sysObj.InsertInstance(sysObjInfo);
			else
				PublishInsert(sysObjInfo, sysObj);
		}
		protected virtual void OnPublishUpdate(TSysObjectInfo sysObjInfo, TSysObject sysObj)
		{
			if (PublishUpdate == null) 
				sysObj.UpdateInstance(sysObjInfo);
			else
				PublishUpdate(sysObjInfo, sysObj);
		}

		public virtual void Publish()
		{
			// In read-only mode Publish does nothing.
			if (!bReadOnly)
			{
				// One persistence object serves all items in this pass.
				TSysObject sysObj = new TSysObject();
				foreach (TSysObjectInfo sysObjInfo in _dis.Items)
				{
                    // Items in any state other than these three are skipped.
                    switch (sysObjInfo.SysObjectState.Value)
                    {
                        case EObjectState.Deleted:
							OnPublishDelete(sysObjInfo, sysObj);
							break;
						case EObjectState.Dirty:
							OnPublishUpdate(sysObjInfo, sysObj);
							break;
						case EObjectState.New:
							OnPublishInsert(sysObjInfo, sysObj);
							break;
					}
				}
			}
		}
		public delegate void PublishInsertDelegate(TSysObjectInfo sysObjInfo, TSysObject sysObj);
		public delegate void PublishUpdateDelegate(TSysObjectInfo sysObjInfo, TSysObject sysObj);
		public delegate void PublishDeleteDelegate(TSysObjectInfo sysObjInfo, TSysObject sysObj);

		#endregion
		#region PersistUIState interface

		public virtual void SaveUIState()
		{
			ListViewColumnSizeInfo ls = SysConfig.GetColumnSizeInfo(DIS.ItemsListView);
			SysConfig.SerializeFormDefault(this, ls);
		}
		public virtual void RestoreUIState()
		{
			ListViewColumnSizeInfo ls = new ListViewColumnSizeInfo();
			// The object returned by the deserializer replaces ls before the widths are applied.
			ls = (ListViewColumnSizeInfo)SysConfig.DeSerializeFormDefault(this, ls, typeof(ListViewColumnSizeInfo));
			SysConfig.SetColumnSizeInfo(DIS.ItemsListView, ls);

		}

		#endregion

	}
}
