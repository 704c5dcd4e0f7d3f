/*
 * Data access for form report records, with a WHERE fragment that selects one creator's reports
 * for a query ID.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public class FormReportDL: DataHubDL<FormReportInfo>
	{
		public FormReportDL()		
		{			
			SysQueryID=114;
			Init();			
		}		

		public const string UserReports_WC="(SysQueryID={0} AND CreatorID={1})";		
	}
}
