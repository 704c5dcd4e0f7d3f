/*
 * Edits an OrganizationInfo by handing the form's record to UCOrganization and letting the
 * editor's own Init, SetValues and GetValues do the work.
 */
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Form for an organisation's registration record, edited in UCOrganization.
    /// </summary>
    public class OrganizationForm : SysObjectForm<OrganizationInfo>
    {
        private UCOrganization uci;

        public OrganizationForm()
        {
            CaptionVisible = true;
            Caption = "مشخصات سازمان";
            Text = "سازمان";
            uci = new UCOrganization();
            InitUI(this, uci);
        }

        protected override void Init()
        {
            // The record is passed again in each of the three methods, so the editor acts on
            // whatever record the form holds at that moment.
            uci.InstanceOrganizationInfo = InstanceObjectInfo;
            uci.Init();
        }

        protected override void SetValues()
        {
            uci.InstanceOrganizationInfo = InstanceObjectInfo;
            uci.SetValues();
        }

        protected override void GetValues()
        {
            uci.InstanceOrganizationInfo = InstanceObjectInfo;
            uci.GetValues();
        }
    }
}
