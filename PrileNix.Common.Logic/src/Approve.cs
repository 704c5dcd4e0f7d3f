/*
 * Passes approval work to ApproveDL. Each call is keyed by a sys query ID and an instance ID, and
 * some also take an approver ID. Each method builds a new ApproveDL and returns its result
 * unchanged, so nothing is kept between calls.
 */
using PrileNix.Common.Data;
using PrileNix.Common.Model;
namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for Approve.
    /// </summary>
    public class Approve : SysObject<ApproveInfo, ApproveDL>
    {
        public int GetApproveID(int refSysQueryID, int refInstanceID, int approverID)
        {
            ApproveDL adl = new ApproveDL();
            return adl.GetApproveID(refSysQueryID, refInstanceID, approverID);
        }
        public int GetCurrentActiveApproveID(int refSysQueryID, int refInstanceID)
        {
            ApproveDL adl = new ApproveDL();
            return adl.GetCurrentActiveApproveID(refSysQueryID, refInstanceID);
        }
        /// <summary>
        /// Returns the data layer's readiness answer as is. DoApprove does not call this, so any
        /// check before approving is left to the caller.
        /// </summary>
        public bool IsApproveReady(int refSysQueryID, int refInstanceID)
        {
            ApproveDL adl = new ApproveDL();
            return adl.IsApproveReady(refSysQueryID, refInstanceID);
        }

        public void DoApprove(int refSysQueryID, int refInstanceID, int approverID)
        {
            ApproveDL adl = new ApproveDL();
            adl.DoApprove(refSysQueryID, refInstanceID, approverID);
        }
    }
}
