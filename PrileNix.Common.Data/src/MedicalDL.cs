/*
 * Data access for medical records; the constructor sets SysQueryID before calling Init.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public class MedicalDL: DataHubDL<MedicalInfo>
	{
		public MedicalDL()		
		{			
			SysQueryID=52;						
			Init();			
		}		
	}
}
