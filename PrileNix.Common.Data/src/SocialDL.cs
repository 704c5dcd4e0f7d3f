/*
 * Data access for social records, built entirely on the shared DataHubDL operations.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public class SocialDL: DataHubDL<SocialInfo>
	{
		public SocialDL()		
		{			
			SysQueryID=92;						
			Init();			
		}		
	}
}
