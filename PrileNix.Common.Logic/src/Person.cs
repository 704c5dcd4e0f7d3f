/*
 * Creates, updates and deletes a person through PersonDL. Create and update pass the person record
 * together with its address, contact, education, social, medical and organization records in one
 * call, and each method returns the data layer's int result.
 */
using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for Person.
    /// </summary>
    public class Person : SysObject<PersonInfo, PersonDL>
    {
        #region RetrieveCriteria
        /// <summary>
        /// Bit-test template where {0} is a role mask. For example, 4 gives (RoleBW &amp; 4
        /// &lt;&gt; 0), matching rows with that bit set in RoleBW.
        /// </summary>
        public const string RoleBW = "(RoleBW & {0} <> 0)";
        #endregion

        public int CreatePerson(CommonPersonInfo cpi, AddressInfo ai, PersonContactInfo pci, PersonInfo pi, EducationInfo edi, SocialInfo si, MedicalInfo mi, OrganizationInfo oi)
        {
            PersonDL pdl = new PersonDL();
            return pdl.CreatePerson(cpi, ai, pci, pi, edi, si, mi, oi);
        }
        public int UpdatePerson(CommonPersonInfo cpi, AddressInfo ai, PersonContactInfo pci, PersonInfo pi, EducationInfo edi, SocialInfo si, MedicalInfo mi, OrganizationInfo oi)
        {
            PersonDL pdl = new PersonDL();
            return pdl.UpdatePerson(cpi, ai, pci, pi, edi, si, mi, oi);
        }
        public int DeletePerson(int id)
        {
            PersonDL pdl = new PersonDL();
            return pdl.DeletePerson(id);
        }
    }
}
