/*
 * Stores and removes a cycle's file attachments as rows that point to a binary record, using the
 * base DataHubDL insert and query helpers.
 */
using System.Data.Common;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public class CycleAttachmentDL: DataHubDL<CycleAttachmentInfo>
	{
		public CycleAttachmentDL()		
		{			
			SysQueryID=7;						
			Init();			
		}

		const string QUERY_GetCycleAttachments_WC="CycleID={0} AND ObjTypeID={1}";
		const string QUERY_DeleteCycleAttachment="DELETE FROM txCycleAttachment WHERE CycleID={0} AND ObjID={1} AND ObjTypeID={2}";

		/// <summary>
		/// Saves the file through BinaryDL first so that its new ID can be stored as ObjID. The
		/// record then gets ObjClassID -1, the File type and an empty description.
		/// </summary>
		public void InsertCycleAttachment(int cycleID,string filename)
		{
			BinaryDL binaryDL=new BinaryDL();
			int binaryID=binaryDL.InsertBinary(filename);

			CycleAttachmentInfo cycleAttachmentInfo=new CycleAttachmentInfo();
			cycleAttachmentInfo.CycleID=cycleID;
			cycleAttachmentInfo.ObjID=binaryID;
			cycleAttachmentInfo.ObjClassID=-1;
			cycleAttachmentInfo.ObjTypeID=(int)VDocAttachmentType.File;
			cycleAttachmentInfo.Descr=string.Empty;
			base.InsertInstance(cycleAttachmentInfo);
		}
		
		/// <summary>
		/// Builds the same record as the file-name overload, but for a binary that already exists.
		/// </summary>
		public void InsertCycleAttachment(int cycleID,int binaryID)
		{			
			CycleAttachmentInfo cycleAttachmentInfo=new CycleAttachmentInfo();
			cycleAttachmentInfo.CycleID=cycleID;
			cycleAttachmentInfo.ObjID=binaryID;
			cycleAttachmentInfo.ObjClassID=-1;
			cycleAttachmentInfo.ObjTypeID=(int)VDocAttachmentType.File;
			cycleAttachmentInfo.Descr=string.Empty;
			base.InsertInstance(cycleAttachmentInfo);
		}

		public ArrayList GetCycleAttachments(int cycleID,int objTypeID)
		{
			// The formatted string is only a WHERE condition, not a full query, and it is passed
			// to GetInstancesAL.
			return GetInstancesAL(new string[1]{string.Format(QUERY_GetCycleAttachments_WC,cycleID,objTypeID)});
		}		

		public void DeleteCycleAttachment(int cycleID,int objID,int objTypeID)
		{			
			// Matches on cycle, object and type together, so every row that matches all three is
			// removed.
			string qury=string.Format(QUERY_DeleteCycleAttachment,cycleID,objID,objTypeID);		

			SQLHelper.RunQuery(qury);			
		}

	}
}
