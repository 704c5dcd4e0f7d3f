/*
 * Runs generic edit and insert dialogs for a record type. The controller builds the form once.
 * Each call then loads or creates the record through a fresh logic object and shows the form
 * modally. On OK it writes the result back and calls hook methods in a fixed order. The three
 * fields are state that the hooks share, and every entry point reassigns the logic object and the
 * record. Item-selector controllers on the form get OnSubscribe before an edit dialog opens and
 * OnPublish after saving. OnChange picks update or insert from FormModeFC, so each entry point
 * sets the mode before the hooks run.
 */
using System.Windows.Forms;
using Jalsario.Config;
using PrileNix.Common.Model;
using PrileNix.Common.Logic;


namespace PrileNix.Common.Form
{
    #region FormController<TSysObjectInfo,TSysObjectForm>
    public class FormController<TSysObjectInfo, TSysObject, TSysObjectForm> : FormControllerRoot
            where TSysObjectInfo : ISysObjectInfo, new()
        where TSysObject : Logic.ISysObject<TSysObjectInfo>, new()
        where TSysObjectForm : ISysObjectForm<TSysObjectInfo>, new()
    {

        #region Fields
        /// <summary>
        /// One form instance is reused by every Show and Insert call, and each call clears it
        /// first.
        /// </summary>
        private TSysObjectForm _sysObjForm;
        private TSysObjectInfo _sysObjInfo;
        private TSysObject _sysObj;
        #endregion


        #region Methods
        public TSysObjectForm FCSysObjectForm { get { return _sysObjForm; } set { _sysObjForm = value; } }

        public TSysObjectInfo FCSysObjectInfo { get { return _sysObjInfo; } set { _sysObjInfo = value; } }

        public TSysObject FCSysObject { get { return _sysObj; } set { _sysObj = value; } }

        public override object GetSysObject()
        {
            return _sysObj;
        }

        public override object GetSysObjectInfo()
        {
            return _sysObjInfo;
        }

        public override object GetSysObjectForm()
        {
            return _sysObjForm;
        }
        #endregion

        public FormController()
        {
            // For a reference type, default is null, so a new form is created; the same pattern
            // below creates the logic and info objects.
            _sysObjForm = default(TSysObjectForm) == null ? new TSysObjectForm() : default(TSysObjectForm);
        }
        /// <summary>
        /// If GetInstance finds nothing, no dialog opens and the value left by ResetRetID is
        /// returned; after OK the record's PID is returned.
        /// </summary>
        public override int Show(int id)
        {
            ResetRetID();
            _sysObjForm.Clear();
            FormModeFC = EFormModeFC.Edit;
            OnInit();

            // A new logic object per call, so nothing from an earlier call is reused for loading
            // or saving.
            _sysObj = default(TSysObject) == null ? new TSysObject() : default(TSysObject);
            _sysObjInfo = _sysObj.GetInstance(id);

            if (_sysObjInfo != null)
            {

                OnBeforeShow();
                // The record must be assigned before the read-only check, because
                // OnQueryReadOnlyStatus reads _sysObjInfo.
                _sysObjForm.InstanceObjectInfo = _sysObjInfo;
                foreach (IItemSelectorControllerNG isc in _sysObjForm.ISCs)
                    OnSubscribe(isc);
                _sysObjForm.ReadOnly = OnQueryReadOnlyStatus();

                if (_sysObjForm.ShowDialog() == DialogResult.OK)
                {
                    OnAfterShow();
                    // The edited record is read back from the form before the change hooks, so
                    // OnChange saves what the dialog holds.
                    _sysObjInfo = _sysObjForm.InstanceObjectInfo;
                    OnBeforeChange();
                    OnChange();
                    OnAfterChange();
                    foreach (IItemSelectorControllerNG isc in _sysObjForm.ISCs)
                        OnPublish(isc);
                    OnCompleted();
                    // Here RetID is set after OnCompleted; Insert sets it before OnAfterChange, so
                    // its later hooks already see the new PID.
                    RetID = _sysObjInfo.PID;
                }
            }
            return RetID;
        }

        public override int Insert()
        {
            ResetRetID();
            _sysObjForm.Clear();
            FormModeFC = EFormModeFC.Insert;
            OnInit();

            // Selector lists are emptied for a blank record, and unlike Show no OnSubscribe call
            // is made.
            foreach (IItemSelectorControllerNG item in _sysObjForm.ISCs)
                item.DIS.Clear();

            _sysObjInfo = default(TSysObjectInfo) == null ? new TSysObjectInfo() : default(TSysObjectInfo);
            _sysObj = default(TSysObject) == null ? new TSysObject() : default(TSysObject);

            OnBeforeShow();
            _sysObjForm.InstanceObjectInfo = _sysObjInfo;
            // Insert mode never asks OnQueryReadOnlyStatus, so the permission check does not apply
            // here.
            _sysObjForm.ReadOnly = false;

            if ((_sysObjForm.ShowDialog() == DialogResult.OK))
            {
                OnAfterShow();
                _sysObjInfo = _sysObjForm.InstanceObjectInfo;
                OnBeforeChange();
                OnChange();
                RetID = _sysObjInfo.PID;
                OnAfterChange();
                foreach (object isc in _sysObjForm.ISCs)
                    OnPublish(isc);
                OnCompleted();
            }

            return RetID;
        }

        /// <summary>
        /// No ResetRetID here, so if the dialog is cancelled or has no items, RetID keeps its
        /// earlier value.
        /// </summary>
        public void BulkInsert(SysObjectBulkForm fx)
        {
            FormModeFC = EFormModeFC.BulkInsert;
            OnInit();
            OnBeforeShow();

            _sysObj = default(TSysObject) == null ? new TSysObject() : default(TSysObject);

            if (fx.ShowDialog() == DialogResult.OK)
            {
                OnAfterShow();
                // Each alive item in turn becomes _sysObjInfo and runs the change hooks; the mode
                // is not Edit, so OnChange inserts it, and RetID ends as the last item's PID.
                foreach (TSysObjectInfo Item in fx.ISC.DIS.ItemsAlive)
                {
                    _sysObjInfo = Item;
                    OnBeforeChange();
                    OnChange();
                    RetID = _sysObjInfo.PID;
                    OnAfterChange();

                }
            }
            // Runs whether the dialog was accepted or cancelled.
            OnCompleted();
        }

        public override void Delete(int id)
        {
        }

        // وقتی ایجاد وویرایش تازه شروع شده باید این تابع فراخوانده شود
        // چک کردن دسترسی خواندن نوشتن به شی کاربری که بر روی فرم قرار دارد
        // اصولا یکبار هنگام ایجاد و ویرایش وهر بار هنگام بازگشت و دوباره ایجاد وویرایش
        // باید چک شود که خواندن نوشتن هست یا خیر ودر صورت عدم وجود فقط خواندنی باشد
        public override bool OnQueryReadOnlyStatus()
        {
            bool bHasReadWriteLock;

            // Checks permission level 5 for the current user on the record's SQID and PID, so
            // _sysObjInfo must already be set.
            bHasReadWriteLock = UserPermission.Has(_sysObjInfo.GetSQID(), GlobalInfo.UserID, 5, _sysObjInfo.PID);
            // Equivalent to form.ReadOnly || FormIsReadOnly || !bHasReadWriteLock; for example,
            // false, false and a granted lock give false, so the form is editable.
            return !(!_sysObjForm.ReadOnly && !FormIsReadOnly) || !bHasReadWriteLock;
        }

        /// <summary>
        /// ایجاد ویرایش
        /// </summary>
        public override void OnChange()
        {
            // هر نوع کنترلی برای کنترل فرمهای مدیریتی 
            // چه برای ایجاد و چه برای ویرایش
            if (FormModeFC == EFormModeFC.Edit)
                _sysObj.UpdateInstance(_sysObjInfo);
            else
                _sysObj.InsertInstance(_sysObjInfo);
        }

    }
    #endregion
}
