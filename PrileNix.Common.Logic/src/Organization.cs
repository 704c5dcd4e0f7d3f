using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for Organization.
    /// </summary>
    public class Organization : SysObject<OrganizationInfo, OrganizationDL>
    {
        /// <summary>
        /// Adds nothing to SysObject; all behaviour comes from the base class.
        /// </summary>
        public Organization() { }
    }
}
