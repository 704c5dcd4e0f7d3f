/*
 * Ties CycleInfo records to the generic DataHubDL base through the Cycle query ID.
 */
using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public class CycleDL : DataHubDL<CycleInfo>
	{
		#region Constructor
		public CycleDL()
		{
			SysQueryID = (int)ESysQuery.Cycle ;
			Init() ;
		}
		#endregion
	}
}
