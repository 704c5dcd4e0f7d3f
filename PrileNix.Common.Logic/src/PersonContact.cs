using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for PersonContact.
    /// </summary>
    public class PersonContact:SysObject<PersonContactInfo, PersonContactDL>
    {
        /// <summary>
        /// Adds nothing to SysObject; all behaviour comes from the base class.
        /// </summary>
        public PersonContact() { }
    }
}
