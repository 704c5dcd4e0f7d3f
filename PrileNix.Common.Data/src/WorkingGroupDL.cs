/*
 * Binds the generic data layer to query configuration 150 for WorkingGroupInfo records, then
 * builds its tree queries.
 */
using System.Data.Common;
using PrileNix.Common.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace PrileNix.Common.Data
{
    public class WorkingGroupDL : DataHubDL<WorkingGroupInfo>
    {
		public WorkingGroupDL()
		{
			SysQueryID = 150;

			base.Init();
		}
    }
}
