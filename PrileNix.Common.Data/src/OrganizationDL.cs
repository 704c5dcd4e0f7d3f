/*
 * Data access for organization records through the shared DataHubDL operations.
 */
using System.Data.Common;
namespace PrileNix.Common.Data
{
	public class OrganizationDL: DataHubDL<PrileNix.Common.Model.OrganizationInfo>
	{				
		public OrganizationDL()		
		{			
			SysQueryID=63;						
			Init();			
		}		
	}
}
