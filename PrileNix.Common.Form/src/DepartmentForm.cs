/*
 * Edits a DepartmentInfo in UCDepartment: Init points the parent and manager pickers at their
 * queries and, for an initialized record, fills the editor, while SetValues and GetValues copy the
 * title, manager ID and parent ID between record and editor in opposite directions.
 */
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Form for a department: its title, its manager and the department above it, edited in
    /// UCDepartment.
    /// </summary>
    public class DepartmentForm : SysObjectForm<DepartmentInfo>
    {
        private UCDepartment uci;

        public DepartmentForm()
        {
            CaptionVisible = true;
            Caption = "مشخصات دپارتمان";
            Text = "دپارتمان";
            uci = new UCDepartment();
            InitUI(this, uci);
        }

        protected override void Init()
        {
            // Both pickers get their queries here, before SetValues selects an ID in either of
            // them.
            uci.dopParentID.SysQueryID = SQz.SQ(DepartmentInfo.SQID);
            uci.dopManagerID.SysQueryID = SQz.SQ(CommonPersonInfo.SQID);
            // A record that is not initialized leaves the editor as the constructor built it.
            if (InstanceObjectInfo.SysObjectState.IsInitialized)
                SetValues();
        }

        protected override void SetValues()
        {
            uci.txtTitle.Text = InstanceObjectInfo.Descr;
            uci.dopManagerID.SelectedItemID = InstanceObjectInfo.ManagerID;
            uci.dopParentID.SelectedItemID = InstanceObjectInfo.ParentID;
        }

        protected override void GetValues()
        {
            InstanceObjectInfo.Descr = uci.txtTitle.Text;
            InstanceObjectInfo.ManagerID = uci.dopManagerID.SelectedItemID;
            InstanceObjectInfo.ParentID = uci.dopParentID.SelectedItemID;
        }
    }
}
