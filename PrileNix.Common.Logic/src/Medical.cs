using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for Medical.
    /// </summary>
    public class Medical : SysObject<MedicalInfo, MedicalDL>
    {
        /// <summary>
        /// Adds nothing to SysObject; all behaviour comes from the base class.
        /// </summary>
        public Medical() { }
    }
}
