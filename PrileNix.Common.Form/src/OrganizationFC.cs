/*
 * Controller for organization records that takes all its behavior from the generic FormController
 * with OrganizationInfo, Organization and OrganizationForm.
 */
using System.Windows.Forms;
using PrileNix.Common.Model;
using PrileNix.Common.Data;
using PrileNix.Common.Logic;

namespace PrileNix.Common.Form
{
    public class OrganizationFC : FormController<OrganizationInfo, Organization, OrganizationForm>
    {

        public OrganizationFC()
            : base()
        { }
    }
}
