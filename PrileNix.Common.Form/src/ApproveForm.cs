/*
 * Edits an ApproveInfo through a hosted UCApprove control. The constructor builds the control and
 * passes it to InitUI. Init sets the approver picker's query, then loads values. SetValues and
 * GetValues copy the approver, approval flag and notes between the object and the control.
 */
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    public class ApproveForm : SysObjectForm<ApproveInfo>
    {
        /// <summary>
        /// Created in the constructor and used by every other member, so it is non-null after
        /// construction.
        /// </summary>
        UCApprove uci = null;

        #region Constructors
        public ApproveForm()
        {
            this.CaptionVisible = true;
            this.Caption = "تصویب کننده و مشخصات تصویب";
            this.Text = "تصویب";
            uci = new UCApprove();
            this.InitUI(this,uci);
        }
        #endregion

        #region Methods
        protected override void Init()
        {
            uci.dopApproverID.SysQueryID = SQz.SQ(2);
            // An uninitialized object leaves the controls at their defaults instead of loading its
            // values.
            if (this.InstanceObjectInfo.SysObjectState.IsInitialized)
            {
                this.SetValues();            
            }
        }
        protected override void SetValues()
        {
            uci.dopApproverID.SelectedItemID = this.InstanceObjectInfo.ApproverID;
            uci.chkIsApproved.Checked = this.InstanceObjectInfo.IsApproved;
            uci.txtNotes.Text = this.InstanceObjectInfo.Notes;
        }
        protected override void GetValues()
        {
            this.InstanceObjectInfo.ApproverID = uci.dopApproverID.SelectedItemID;
            this.InstanceObjectInfo.IsApproved = uci.chkIsApproved.Checked;
            this.InstanceObjectInfo.Notes = uci.txtNotes.Text;
        }
        #endregion
        #region Properties
        #endregion

    }
}
