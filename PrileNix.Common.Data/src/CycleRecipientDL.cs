/*
 * Keeps a cycle's recipients in txCycleRecipient, where bActiveSeq marks the row that currently
 * counts for a person. The inbox and sent-box listings read only active rows. Inserting a
 * recipient first deactivates that person's earlier rows across all cycles linked to the same
 * initial cycle, then inserts the new row as active.
 */
using System.Data;
using System.Data.Common;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;
using PrileNix.Common.Data;

namespace PrileNix.Common.Data
{
	public class CycleRecipientDL: DataHubDL<CycleRecipientInfo>
	{
		public CycleRecipientDL()		
		{			
			SysQueryID=10;						
			Init();			
		}

		const string QUERY_GetCycleRecipientPersonIDs="SELECT RecipientPersonID FROM txCycleRecipient WHERE CycleID={0} AND RecipientTypeID={1}";
		
		const string QUERY_SentBox_WC="bActiveSeq=1 AND RecipientTypeID={0} AND RecipientPersonID={1}";
		const string QUERY_Inbox_WC="bActiveSeq=1 AND RecipientTypeID<>{0} AND RecipientPersonID={1}";		
		
		const string QUERY_SetPrevCycleRecipientsDeActive="UPDATE txCycleRecipient SET bActiveSeq=0 WHERE RecipientPersonID={0} AND (CycleID={1} OR EXISTS(SELECT * FROM txCycleLink WHERE txCycleLink.InitialCycleID={2} AND txCycleLink.CycleID=txCycleRecipient.CycleID)) AND RecipientTypeID<>{3}";
		const string QUERY_SetPrevCycleOwnerRecipientDeActive="UPDATE txCycleRecipient SET bActiveSeq=0 WHERE RecipientPersonID={0} AND (CycleID={1} OR EXISTS(SELECT * FROM txCycleLink WHERE txCycleLink.InitialCycleID={2} AND txCycleLink.CycleID=txCycleRecipient.CycleID)) AND RecipientTypeID={3}";
		/// <summary>
		/// Owner rows and non-owner rows are deactivated separately: an owner insert clears only
		/// earlier owner rows, and any other type clears only non-owner rows. Example: adding
		/// person 5 to cycle 12, whose initial cycle is 10, clears that person's non-owner rows on
		/// cycle 12 and on every cycle linked to 10. When cycle 12 has no link, initialCycleID is
		/// -1.
		/// </summary>
		public override int InsertInstance(CycleRecipientInfo instanceObjectInfo)
		{			
			int initialCycleID=new CycleLinkDL().GetInitialCycleLink(instanceObjectInfo.CycleID);

			string queryDeActiveSeq; 
			if(instanceObjectInfo.RecipientTypeID==(int)ETypeRecipientType.EOwner)
				queryDeActiveSeq=string.Format(QUERY_SetPrevCycleOwnerRecipientDeActive,instanceObjectInfo.RecipientPersonID,instanceObjectInfo.CycleID,initialCycleID,(int)ETypeRecipientType.EOwner);
			else
				queryDeActiveSeq=string.Format(QUERY_SetPrevCycleRecipientsDeActive,instanceObjectInfo.RecipientPersonID,instanceObjectInfo.CycleID,initialCycleID,(int)ETypeRecipientType.EOwner);

			SQLHelper.RunQuery(queryDeActiveSeq);
			
			instanceObjectInfo.bActiveSeq=true;

			return base.InsertInstance(instanceObjectInfo);
		}
		
		/// <summary>
		/// Returns the person IDs as boxed ints, read with GetInt32 from the first column.
		/// </summary>
		public ArrayList GetCycleRecipients(int cycleID,int recipientTypeID)
		{
			ArrayList al=new ArrayList();
			Database db=DatabaseFactory.CreateDatabase();
			string sqlStr=string.Format(QUERY_GetCycleRecipientPersonIDs,cycleID,recipientTypeID);
			using (IDataReader reader = db.ExecuteReader(CommandType.Text, sqlStr))
			{				
				while (reader.Read())
				{										
					int recipientPersonID=reader.GetInt32(0);
					al.Add(recipientPersonID);
				}
			}			
			return al;
		}

		/// <summary>
		/// بازگشت آن دسته از چرخه هایی که در کارتابل کاربر هستند
		/// </summary>
		public DataTable GetInbox(string criteria,int userID)
		{
			// The caller's criteria and the active non-owner filter are passed as two separate
			// conditions.
			return GetInstancesDT(new string[]{criteria,string.Format(QUERY_Inbox_WC,(int)ETypeRecipientType.EOwner,userID)});
		}

		public DataTable GetSentbox(string criteria,int userID)
		{
			return GetInstancesDT(new string[]{criteria,string.Format(QUERY_SentBox_WC,(int)ETypeRecipientType.EOwner,userID)});
		}

	}
}
