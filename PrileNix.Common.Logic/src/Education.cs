using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for Education.
    /// </summary>
    public class Education : SysObject<EducationInfo, EducationDL>
    {
        /// <summary>
        /// Adds nothing to SysObject; all behaviour comes from the base class.
        /// </summary>
        public Education() { }
    }
}
