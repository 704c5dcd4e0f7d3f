/*
 * Data access for read records, built entirely on the shared DataHubDL operations.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public class ReadDL: DataHubDL<ReadInfo>
	{
		public ReadDL()		
		{			
			SysQueryID=15;						
			Init();			
		}		
	}
}
