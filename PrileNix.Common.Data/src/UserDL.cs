/*
 * Data access for user records, built entirely on the shared DataHubDL operations.
 */
using System.Data.Common;
using PrileNix.Common.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace PrileNix.Common.Data
{
	public class UserDL: DataHubDL<UserInfo>
	{				
		public UserDL()		
		{			
			SysQueryID=106;						
			Init();			
		}		
	}
}
