/*
 * Form controller for departments that adds nothing to the generic FormController behaviour.
 */
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	public class DepartmentFC : FormController <DepartmentInfo, Department, DepartmentForm>
	{
		public DepartmentFC()
		{
		}

	}
}
