/*
 * Manages txFormRelation rows, each linking a main instance of one query ID to a detail instance
 * of another. It also builds an EXISTS condition that filters detail rows by their main rows.
 * Every method opens the default database and runs one formatted SQL string.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public class FormRelationDL
	{
		public FormRelationDL() {}
		
		/// <summary>
		/// The IF NOT EXISTS guard turns the insert of an existing link into a no-op, so each link
		/// is stored only once.
		/// </summary>
		const string QUERY_InsertFormRelation="IF NOT EXISTS(SELECT * FROM txFormRelation WHERE SysQueryIDMain={0} AND InstanceIDMain={1} AND SysQueryIDDetail={2} AND InstanceIDDetail={3}) INSERT INTO txFormRelation(SysQueryIDMain, InstanceIDMain, SysQueryIDDetail, InstanceIDDetail) VALUES({0}, {1}, {2}, {3})";
		const string QUERY_DeleteFormRelation="DELETE FROM txFormRelation WHERE SysQueryIDMain={0} AND InstanceIDMain={1} AND SysQueryIDDetail={2} AND InstanceIDDetail={3}";
		const string QUERY_GetInstanceIDMain="SELECT TOP 1 InstanceIDMain FROM txFormRelation WHERE SysQueryIDMain={0}  AND SysQueryIDDetail={1} AND InstanceIDDetail={2}";
		const string QUERY_GetInstanceIDDetail="SELECT TOP 1 InstanceIDDetail FROM txFormRelation WHERE SysQueryIDMain={0} AND InstanceIDMain={1} AND SysQueryIDDetail={2} ";
		/// <summary>
		/// این تابع یک شرط را بر می گرداند که نشان دهنده فرزند بودن یک اقلام نسبت به تعدادی دیگر از اقلام
		/// </summary>
		public string GetFormRelationCriteria(int sysQueryIDMain, string selectedIDsMainParenthesized,int sysQueryIDDetail)
		{			
			SysQueryInfo dsqi=SysConfigDL.GetSysQuery(sysQueryIDDetail,false);
			string bwRelation="EXISTS(SELECT * FROM txFormRelation WHERE (SysQueryIDMain={0}) AND (SysQueryIDDetail={1}) AND (InstanceIDMain IN {2}) AND (InstanceIDDetail={3}.{4}))";
			// An empty ID list becomes (-1) so that the IN clause stays valid. Example: main 5,
			// detail 9 and list (3,4) give EXISTS(... InstanceIDMain IN (3,4) AND
			// InstanceIDDetail=MainTable.PrimaryID), where the table and column come from the
			// detail query's configuration.
			string bw=string.Format(bwRelation,sysQueryIDMain,sysQueryIDDetail,selectedIDsMainParenthesized=="" ? "(-1)" : selectedIDsMainParenthesized,dsqi.MainTable,dsqi.PrimaryID);
			return bw;
		}

		public void InsertFormRelation(int sysQueryIDMain,int instanceIDMain,int sysQueryIDDetail,int instanceIDDetail)
		{
			Database db=DatabaseFactory.CreateDatabase();
			db.ExecuteNonQuery(CommandType.Text,string.Format(QUERY_InsertFormRelation,sysQueryIDMain,instanceIDMain,sysQueryIDDetail,instanceIDDetail));
		}
		
		public void DeleteFormRelation(int sysQueryIDMain,int instanceIDMain,int sysQueryIDDetail,int instanceIDDetail)
		{
			Database db=DatabaseFactory.CreateDatabase();
			db.ExecuteNonQuery(CommandType.Text,string.Format(QUERY_DeleteFormRelation,sysQueryIDMain,instanceIDMain,sysQueryIDDetail,instanceIDDetail));
		}
		
		public int GetInstanceIDMain(int sysQueryIDMain,int sysQueryIDDetail,int instanceIDDetail)
		{
			Database db=DatabaseFactory.CreateDatabase();
			// TOP 1 has no ORDER BY, so when several main instances match, any one of them may be
			// returned. A null result gives -1.
			object result=db.ExecuteScalar(CommandType.Text,string.Format(QUERY_GetInstanceIDMain,sysQueryIDMain,sysQueryIDDetail,instanceIDDetail));
			if(result!=null)
				return Convert.ToInt32(result);
			else
				return -1;
		}
		
		public int GetInstanceIDDetail(int sysQueryIDMain,int instanceIDMain,int sysQueryIDDetail)
		{
			Database db=DatabaseFactory.CreateDatabase();
			// Does the same lookup in the other direction, returning one detail instance for a
			// main instance, or -1.
			object result=db.ExecuteScalar(CommandType.Text,string.Format(QUERY_GetInstanceIDDetail,sysQueryIDMain,instanceIDMain,sysQueryIDDetail));
			if(result!=null)
				return Convert.ToInt32(result);
			else
				return -1;
		}

	}
}
