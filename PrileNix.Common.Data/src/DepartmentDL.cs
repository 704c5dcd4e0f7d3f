/*
 * Binds DepartmentInfo to the generic data layer under system query ID 14.
 */
namespace PrileNix.Common.Data
{
	using PrileNix.Common.Model;

	public class DepartmentDL : DataHubDL<DepartmentInfo>
	{
		public DepartmentDL() : base()
		{
			SysQueryID = 14;
			Init();
		}
	}
}
