/*
 * Reads cycle links through CycleLinkDL: the starting link for a cycle ID, then either all links
 * or only the current user's links reached from an initial cycle ID.
 */
using System.Collections;

using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for CycleLink.
    /// </summary>
    public class CycleLink : SysObject<CycleLinkInfo, CycleLinkDL>
    {
        public int GetInitialCycleLink(int cycleID)
        {
            CycleLinkDL cldl = new CycleLinkDL();
            return cldl.GetInitialCycleLink(cycleID);
        }
        public ArrayList GetCycleLinksAll(int initialCycleID)
        {
            CycleLinkDL cldl = new CycleLinkDL();
            return cldl.GetCycleLinksAll(initialCycleID);
        }
        /// <summary>
        /// Runs the same lookup as GetCycleLinksAll but filters by GlobalInfo.UserID. The result
        /// therefore follows whatever user ID is set globally at call time, not a parameter.
        /// </summary>
        public ArrayList GetCycleLinksMe(int initialCycleID)
        {
            CycleLinkDL cldl = new CycleLinkDL();
            return cldl.GetCycleLinksMe(initialCycleID, GlobalInfo.UserID);
        }
        public CycleLink() { }
    }
}
