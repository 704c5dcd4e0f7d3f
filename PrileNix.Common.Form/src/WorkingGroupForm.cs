/*
 * Edit form for a working group, with two user selectors. The all-users list (iscAlluser) is the
 * source, and the member list (iscUser) holds the group. The add buttons copy users from the
 * source into the member list, with a warning for each ID already present. The delete buttons mark
 * members Deleted and record them in ItemsRemoved. Init fills the source list once, then loads the
 * group's description and notes. GetValues writes them back.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using PrileNix.Common.Data;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using PrileNix.Common.Control;

using Jalsario.Utility;
using MRConfig = PrileNix.Common.Model.Config;
using MRDataFormatter = PrileNix.Common.Model.DataFormatter;
using Jalsario.Controls;

namespace PrileNix.Common.Form
    {
    public class WorkingGroupForm : SysObjectForm<WorkingGroupInfo>
        {
        #region Instance Variable

        private UserISC iscAlluser;
        private UserISC iscUser;

        private UCWorkingGroup uci;

        #endregion
        
        #region Ctor

        public WorkingGroupForm()
            : base()
            {
            CaptionVisible = true;
            this.Caption = "";
            this.Text = "";

            this.uci = new UCWorkingGroup();

            this.InitUI(this, uci);

            // Only the member selector is added to ISCs; the all-users selector stays outside that
            // collection.
            this.iscUser = new UserISC(uci.disUser);
            this.ISCs.Add(iscUser);

            this.iscAlluser = new UserISC(uci.disAllUser);

            uci.btnAddAll.Click += new System.EventHandler(btnAddAll_Click);
            uci.btnAddSelected.Click += new System.EventHandler(btnAddSelected_Click);
            uci.btnDelAll.Click += new System.EventHandler(btnDelAll_Click);
            uci.btnDelSelected.Click += new System.EventHandler(btnDelSelected_Click);

            // A Remove raised by the member selector's own UI drops the item from its Items.
            this.iscUser.DIS.Remove += new DUCItemsSelector.RemoveDelegate(DIS_Remove);
            }

        private void DIS_Remove(object item)
            {
            this.iscUser.DIS.Items.Remove(item);
            }
        #endregion

        #region Private Methods

        /// <summary>
        /// For each selected member, removes the row at the current selected index, removes the
        /// user from the ISC's Items, marks it Deleted and adds it to ItemsRemoved. The selector is
        /// refreshed once after the loop.
        /// </summary>
        private void btnDelSelected_Click(object sender, EventArgs e)
            {
            UserInfo user;

            foreach (Object item in this.iscUser.DIS.SelectedItems)
                {

                user = (UserInfo)item;

                this.iscUser.DIS.Items.RemoveAt(this.iscUser.DIS.SelectedItemIndex);

                this.iscUser.Items.Remove(user);

                user.SysObjectState.Value = EObjectState.Deleted;

                this.iscUser.DIS.ItemsRemoved.Add(user);
                this.DIS_Remove(user);
                }
            this.iscUser.DIS.Refresh();
            }

        /// <summary>
        /// Marks every listed member Deleted and adds each to ItemsRemoved before the list is
        /// refreshed.
        /// </summary>
        private void btnDelAll_Click(object sender, System.EventArgs e)
            {
            UserInfo user;

            foreach (Object item in this.iscUser.DIS.Items)
                {
                user = (UserInfo)item;

                user.SysObjectState.Value = EObjectState.Deleted;

                this.iscUser.DIS.ItemsRemoved.Add(user);
                this.DIS_Remove(user);
                }
            this.iscUser.DIS.Refresh();
            }

        /// <summary>
        /// Only the single selected user is used, and nothing happens if none is selected. The user
        /// is marked New before the duplicate test. Example: with members of ID 3 and 5, choosing
        /// ID 5 shows the warning, while ID 7 is added with its person's text and username as the
        /// two columns.
        /// </summary>
        private void btnAddSelected_Click(object sender, EventArgs e)
            {
            ArrayList arr = new ArrayList();

            foreach (UserInfo u in this.iscUser.DIS.Items)
                arr.Add(u.ID);

            UserInfo user = (UserInfo)this.iscAlluser.DIS.SelectedItem;
            if (user == null)
                return;
            user.SysObjectState.Value = EObjectState.New;

            if (arr.Contains(user.ID))
                Routines.ShowMessageBoxFa("کاربر با شناسه کاربری'" + user.Username + "' در گروه کاری موجود می باشد.", "اطلاعات تکراری", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                this.iscUser.DIS.AddItem(user,new string[]{ SysObject<CommonPersonInfo, CommonPersonDL>.GetInstanceX(user.ID).ToString(),user.Username});
            }

        /// <summary>
        /// The member ID list is built once before the loop. Each source user gets either a
        /// warning, one message box per duplicate, or a new row.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
            {
            ArrayList arr = new ArrayList();

            foreach (UserInfo u in this.iscUser.DIS.Items)
                arr.Add(u.ID);


            foreach (UserInfo user in this.iscAlluser.DIS.Items)
                {
                user.SysObjectState.Value = EObjectState.New;

                if (arr.Contains(user.ID))
                    Routines.ShowMessageBoxFa("کاربر با شناسه کاربری'" + user.Username + "' در گروه کاری موجود می باشد.", "اطلاعات تکراری", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    this.iscUser.DIS.AddItem(user, new string[] { SysObject<CommonPersonInfo, CommonPersonDL>.GetInstanceX(user.ID).ToString(), user.Username });

                }
            }
        #endregion
        #region dDesign Methods

        protected override void Init()
            {
            // The source list is loaded only while the ISC's Items is empty, so calling Init again
            // adds no second copy.
            if (this.iscAlluser.Items.Count == 0)
                {
                User userMR = new User();

                ArrayList instanceObjects = userMR.GetInstancesAL();

                foreach (UserInfo instance in instanceObjects)
                    {
                    this.iscAlluser.DIS.AddItem(instance,new string[]{ SysObject<CommonPersonInfo, CommonPersonDL>.GetInstanceX(instance.ID).ToString(),instance.Username});
                    }
                }

            // The form fields are filled only for an object whose state is initialized; otherwise
            // they keep their current text.
            if (this.InstanceObjectInfo.SysObjectState.IsInitialized)
                {
                this.SetValues();
                }
            }

        protected override void SetValues()
            {
            this.uci.txtDescr.Text = this.InstanceObjectInfo.Descr;
            this.uci.txtNotes.Text = this.InstanceObjectInfo.Notes;
            }

        protected override void GetValues()
            {
            this.InstanceObjectInfo.Descr = this.uci.txtDescr.Text;
            this.InstanceObjectInfo.Notes = this.uci.txtNotes.Text;
            }

        #endregion
        }
    }
