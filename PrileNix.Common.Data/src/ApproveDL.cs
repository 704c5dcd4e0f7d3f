/*
 * Reads and updates txApprove rows linked to a main document through txFormRelation, where the
 * main side is a query ID plus instance ID and the detail side is always the Approve query ID.
 * Each method formats one SQL string and runs it through SQLHelper, and the scalar lookups return
 * -1 when no row is found.
 */
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public class ApproveDL: DataHubDL<ApproveInfo>
	{
		public ApproveDL()		
		{			
			SysQueryID=32;						
			Init();			
		}		

		const string QUERY_GetApproveID="SELECT ID FROM txApprove WHERE ApproverID={0} AND EXISTS(SELECT * FROM txFormRelation WHERE SysQueryIDMain={1} AND SysQueryIDDetail={2} AND InstanceIDMain={3} AND txFormRelation.InstanceIDDetail=txApprove.ID)";
		/// <summary>
		/// Yields 1 when no linked approval row is left without IsApproved=1. A document with no
		/// approval rows at all therefore also counts as ready.
		/// </summary>
		const string QUERY_IsApproveReady="SELECT "+
	"\tCASE "+
	"\t\tWHEN "+
	"\t\t\tNOT EXISTS(SELECT * FROM txFormRelation WHERE SysQueryIDMain={0} AND SysQueryIDDetail={1} AND InstanceIDMain={2} "+
	"\t\t\t\t\tAND NOT EXISTS(SELECT * FROM txApprove WHERE txApprove.ID=txFormRelation.InstanceIDDetail AND IsApproved=1)) "+
	"\t\tTHEN 1 "+
	"\t\tELSE 0 "+
	"\tEND";

		const string QUERY_DoApprove="UPDATE txApprove SET IsApproved=1 WHERE ApproverID={0} AND EXISTS(SELECT * FROM txFormRelation WHERE SysQueryIDMain={1} AND SysQueryIDDetail={2} AND InstanceIDMain={3} AND txFormRelation.InstanceIDDetail=txApprove.ID)";

		const string QUERY_CurrentActiveApproveID="SELECT ISNULL(  (SELECT TOP 1 ID FROM txFormRelation LEFT JOIN txApprove ON txFormRelation.InstanceIDDetail=txApprove.ID "+
  "  WHERE SysQueryIDMain={0} AND SysQueryIDDetail={1} AND InstanceIDMain={2} AND IsApproved=0 "+
  "  ORDER BY Seq ASC), -1)";
		
		/// <summary>
		/// The format arguments go in as {0}=approver, {1}=main query ID, {2}=Approve query ID and
		/// {3}=main instance, which matches the order of the WHERE terms. A null or DBNull scalar
		/// becomes -1.
		/// </summary>
		public int GetApproveID(int refSysQueryID,int refInstanceID,int approverID)
		{
			object resultObject=SQLHelper.GetScalar(string.Format(QUERY_GetApproveID,approverID,refSysQueryID,(int)VSysQueryList.Approve,refInstanceID));
			return resultObject==null || resultObject==DBNull.Value ?  -1 : Convert.ToInt32(resultObject);			
		}

		/// <summary>
		/// Picks the pending approval (IsApproved=0) with the lowest Seq. The SQL ISNULL already
		/// returns -1 when nothing is pending.
		/// </summary>
		public int GetCurrentActiveApproveID(int refSysQueryID,int refInstanceID)
		{
			object result=SQLHelper.GetScalar(string.Format(QUERY_CurrentActiveApproveID,refSysQueryID,(int)VSysQueryList.Approve,refInstanceID));			
			return result==null || result==DBNull.Value ?  -1 : (int)result;
		}

		/// <summary>
		/// بررسی تایید نهایی یک تایید وابسته
		/// </summary>
		/// <param name="refSysQueryID">سند وابسته</param>
		/// <param name="refInstanceID">شماره سند وابسته</param>
		public bool IsApproveReady(int refSysQueryID,int refInstanceID)
		{			
			bool bReady=Convert.ToBoolean(SQLHelper.GetScalar(string.Format(QUERY_IsApproveReady,refSysQueryID,(int)VSysQueryList.Approve,refInstanceID)));			
			return bReady;
		}

		/// <summary>
		/// Marks every approval row of this approver that is linked to the main instance, not just
		/// one of them.
		/// </summary>
		public void DoApprove(int refSysQueryID,int refInstanceID,int approverID)
		{
			SQLHelper.RunQuery(string.Format(QUERY_DoApprove,approverID,refSysQueryID,(int)VSysQueryList.Approve,refInstanceID));			
		}
	}
}
