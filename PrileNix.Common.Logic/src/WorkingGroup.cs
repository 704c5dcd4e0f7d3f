using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for WorkingGroup.
    /// </summary>
    public class WorkingGroup : SysObject<WorkingGroupInfo, WorkingGroupDL>
    {
        /// <summary>
        /// Adds nothing to SysObject; all behaviour comes from the base class.
        /// </summary>
        public WorkingGroup() { }
    }
}
