/*
 * FormControllerRoot is a base form controller that other controllers extend by overriding its
 * virtual methods. Most On* methods raise the event of the same name only when it has subscribers,
 * passing this controller as sender and a new EventArgs. The WorkingItemID and WorkingItemIDs
 * getters first raise a request event so that a handler can push the current value through the
 * setter before it is read. The default Show and Insert return -1, and the other hooks either do
 * nothing or return fixed defaults.
 */
using System;
using System.Collections.Generic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Form Controller
    /// </summary>
    public class FormControllerRoot : IFormController
    {
        //Events
        public event InitDelegate Init;
        public event RequestWorkingItemIDDelegate RequestWorkingItemID;
        public event RequestWorkingItemIDsDelegate RequestWorkingItemIDs;
        public event RequestRefreshDelegate RequestRefresh;
        public event BeforeShowDelegate BeforeShow;
        public event AfterShowDelegate AfterShow;
        public event BeforeChangeDelegate BeforeChange;
        public event ChangeDelegate Change;
        public event AfterChangeDelegate AfterChange;
        public event PublishDelegate Publish;
        public event SubscribeDelegate Subscribe;
        public event CompletedDelegate Completed;
        //Fnc
        private int retID = -1;
        public bool FormIsReadOnly { get { return formIsReadOnly; } set { formIsReadOnly = value; } }
        private bool formIsReadOnly = false;
        public EFormModeFC FormModeFC { get; set; }
        public int RetID { get { return retID; } set { retID = value; } }
        public void ResetRetID() { retID = -1; }
        public EDockModeBC DockModeBC { get; set; }
        private int workingItemID;
        public int WorkingItemID
        {
            get
            {
                // The request event runs before the read, so a handler can assign WorkingItemID
                // through the setter and the caller gets that fresh value. With no handler, the
                // last stored value is returned, or 0 if nothing was ever set.
                OnRequestWorkingItemID();
                return workingItemID;
            }
            set
            {
                workingItemID = value;
            }
        }
        private List<int> workingItemIDs;
        public List<int> WorkingItemIDs
        {
            get
            {
                // Same pull pattern as WorkingItemID. If no handler assigns the list and nothing
                // was set, this returns null.
                OnRequestWorkingItemIDs();
                return workingItemIDs;
            }
            set
            {
                workingItemIDs = value;
            }
        }

        //virtual
        virtual public int Show(int id) { return -1; }
        virtual public int Insert() { return -1; }
        virtual public void Delete(int id) { }
        /// <summary>
        /// Raises RequestRefresh only when it has subscribers, so calling this with no subscribers
        /// does nothing.
        /// </summary>
        virtual public void RefreshRequired() { if (RequestRefresh != null) RequestRefresh(this, new EventArgs()); }
        //Extended
        virtual public object GetSysObject() { return null; }
        virtual public object GetSysObjectInfo() { return null; }
        virtual public object GetSysObjectForm() { return null; }
        //Events
        virtual public void OnRequestWorkingItemID() { if (RequestWorkingItemID != null) RequestWorkingItemID(this, new EventArgs()); }
        virtual public void OnRequestWorkingItemIDs() { if (RequestWorkingItemIDs != null) RequestWorkingItemIDs(this, new EventArgs()); }
        /// <summary>
        /// Returns a new empty list on every call, so callers can enumerate the result without a
        /// null check.
        /// </summary>
        virtual public List<CustomActionInfo> OnCustomAction() { return new List<CustomActionInfo>(); }
        virtual public void OnInit() { if (Init != null) Init(this, new EventArgs()); }
        virtual public void OnBeforeShow() { if (BeforeShow != null) BeforeShow(this, new EventArgs()); }
        virtual public void OnAfterShow() { if (AfterShow != null) AfterShow(this, new EventArgs()); }
        /// <summary>
        /// The default always reports the form as editable. It does not consult FormIsReadOnly.
        /// </summary>
        virtual public bool OnQueryReadOnlyStatus() { return false; }
        virtual public void OnBeforeChange() { if (BeforeChange != null) BeforeChange(this, new EventArgs()); }
        virtual public void OnChange() { if (Change != null) Change(this, new EventArgs()); }
        virtual public void OnAfterChange() { if (AfterChange != null) AfterChange(this, new EventArgs()); }
        /// <summary>
        /// Subscribe and Publish pass isc as the first argument ahead of this controller, unlike
        /// the other events.
        /// </summary>
        virtual public void OnSubscribe(object isc) { if (Subscribe != null) Subscribe(isc, this, new EventArgs()); }
        virtual public void OnPublish(object isc) { if (Publish != null) Publish(isc, this, new EventArgs()); }
        virtual public void OnCompleted() { if (Completed != null) Completed(this, new EventArgs()); }
        /// <summary>
        /// Empty by default; overrides receive the id.
        /// </summary>
        virtual public void OnApproveCompleted(int id) { }
    }
}
