using System.Data.Common;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public class CycleLinkDL: DataHubDL<CycleLinkInfo>
	{
		public CycleLinkDL()		
		{			
			SysQueryID=147;						
			Init();			
		}

		const string QUERY_GetInitialCycleLink_WC="CycleID={0}";
		const string QUERY_GetInitialCycleLinksAll_WC="InitialCycleID={0}";
		/// <summary>
		/// Keeps only linked cycles where the user appears as a recipient.
		/// </summary>
		const string QUERY_GetInitialCycleLinksMe_WC="InitialCycleID={0} AND EXISTS(SELECT * FROM txCycleRecipient WHERE RecipientPersonID={1} AND CycleID=txCycleLink.CycleID)";

		/// <summary>
		/// پیدا کردن چرخه اصلی
		/// </summary>
		/// <param name="cycleID"></param>
		/// <returns></returns>
		public int GetInitialCycleLink(int cycleID)
		{
			// Only the first matching link row is used; -1 means the cycle has no link row.
			ArrayList al=GetInstancesAL(new string[1]{string.Format(QUERY_GetInitialCycleLink_WC,cycleID)});			
			if(al.Count>0)
				return ((CycleLinkInfo)al[0]).InitialCycleID;
			else
				return -1;
		}

		/// <summary>
		/// بدست آوردن چرخه های درگیر در گردش کار یک چرخه
		/// </summary>		
		public ArrayList GetCycleLinksAll(int initialCycleID)
		{			
			return GetInstancesAL(new string[1]{string.Format(QUERY_GetInitialCycleLinksAll_WC,initialCycleID)});
		}

		/// <summary>
		/// بدست آوردن چرخه های درگیر در گردش کار یک چرخه مرتبط با یک نفر 
		/// </summary>
		public ArrayList GetCycleLinksMe(int initialCycleID,int userID)
		{			
			return GetInstancesAL(new string[1]{string.Format(QUERY_GetInitialCycleLinksMe_WC,initialCycleID,userID)});
		}
	}
}
