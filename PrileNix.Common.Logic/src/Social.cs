using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for Social.
    /// </summary>
    public class Social : SysObject<SocialInfo, SocialDL>
    {
        /// <summary>
        /// Adds nothing to SysObject; all behaviour comes from the base class.
        /// </summary>
        public Social() { }
    }
}
