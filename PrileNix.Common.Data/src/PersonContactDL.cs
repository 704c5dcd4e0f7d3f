/*
 * Data access for person contact records; the constructor sets SysQueryID before calling Init.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public class PersonContactDL: DataHubDL<PersonContactInfo>
	{
		public PersonContactDL()		
		{			
			SysQueryID=3;						
			Init();			
		}		
	}
}
