/*
 * Edits a working group and its users, which are kept as FormRelation rows linking the group's ID
 * to each user's ID. The constructor takes the form's first item selector as the user selector and
 * turns its insert and delete publications into relation inserts and deletes. OnSubscribe loads
 * the related users into the selector, and OnPublish pushes the selector's changes.
 */
using System.Windows.Forms;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using Jalsario.Config;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Summary description for WorkingGroupFC.
    /// </summary>
    public class WorkingGroupFC : FormController<WorkingGroupInfo, WorkingGroup, WorkingGroupForm>
    {
        private UserISC iscUser;

        public WorkingGroupFC()
            : base()
        {
            // User ISC
            iscUser = (UserISC)this.FCSysObjectForm.ISCs[0];
            iscUser.PublishInsert += new ItemSelectorController<UserInfo, User, UserForm>.PublishInsertDelegate(iscUser_PublishInsert);
            iscUser.PublishDelete += new ItemSelectorController<UserInfo, User, UserForm>.PublishDeleteDelegate(iscUser_PublishDelete);
        }

        private void iscUser_PublishInsert(UserInfo sysObjInfo, User sysObj)
        {
            FormRelation.InsertFormRelation(150, this.FCSysObjectInfo.ID, 106, sysObjInfo.ID);
        }

        private void iscUser_PublishDelete(UserInfo sysObjInfo, User sysObj)
        {
            FormRelation.DeleteFormRelation(150, this.FCSysObjectInfo.ID, 106, sysObjInfo.ID);
        }


        public override void OnSubscribe(object isc)
        {
            if (isc is UserISC)
            {
                iscUser = (UserISC)isc;
                User user = new User();
                // Only users whose relation matches this group's ID are loaded, so the group must
                // already have its ID here.
                iscUser.Items = user.GetInstancesAL(new string[] { HelperLCommon.GetRelatedCoditionCriteria(150, 106, this.FCSysObjectInfo.ID) });
            }
        }

        public override void OnPublish(object isc)
        {
            if (isc is UserISC)
            {
                iscUser = (UserISC)isc;
                iscUser.Publish();
            }
        }
    }
}
