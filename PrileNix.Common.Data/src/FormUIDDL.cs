/*
 * Issues new sequential form IDs per category and reads back the stored UID record of a form.
 * GetUID takes the highest ID already recorded in txFormUID and the highest primary ID in the
 * category's main table, adds one to the larger, and inserts the result into txFormUID within a
 * single transaction. Installations that are not activated also get a row-count limit on most
 * categories.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PrileNix.Common.Model;
using Jalsario.Utility;
namespace PrileNix.Common.Data
{
	public class FormUIDDL		
	{
		#region SQL
		const string QUERY_InsertUID="INSERT INTO txFormUID {0} (CreatorID, CreateDateCx, CreateDatePx, UString, GlobalUID, FormCatID, FormID) VALUES(@CreatorID, @CreateDateCx, @CreateDatePx, @UString, @GlobalUID, @FormCatID, @FormID)";
		const string QUERY_GetFormUID="SELECT UID, CreatorID, CreateDateCx, FormCatID, FormID FROM txFormUID WHERE FormCatID={0} AND FormID={1} ";
		const string QUERY_GetMaxFormID="SELECT max(FormID) FROM txFormUID {0} WHERE FormCatID={1}";		
		const string QUERY_GetCountFormID="SELECT count(*) FROM {0}";		
		const string QUERY_GetMaxTableID="SELECT max({0}) FROM {1}";		

		#endregion
		
		/// <summary>
		/// Returns the new ID and also stores it in GlobalInfo.LastGeneratedID.
		/// </summary>
		public static int GetUID(int formCatID)		
		{							
			Database db=DatabaseFactory.CreateDatabase();												

			// ساخت دستورات تولید یک شماره سند جدید			
			string queryText=string.Empty;		
			string tableLockHint=string.Empty;
			const string sqlServer2000="SQL2000";
			Microsoft.Practices.EnterpriseLibrary.Data.Configuration.DatabaseSettings databaseSettings=(Microsoft.Practices.EnterpriseLibrary.Data.Configuration.DatabaseSettings)System.Configuration.ConfigurationManager.GetSection(Microsoft.Practices.EnterpriseLibrary.Data.Configuration.DatabaseSettings.SectionName);			
			// The TABLOCKX hint is added only when the configured default database name equals
			// SQL2000. Otherwise the hint string stays empty and {0} disappears from both
			// statements.
			bool bSQL2000=!(databaseSettings.DefaultDatabase==sqlServer2000);
			if(!bSQL2000)
				tableLockHint="WITH (TABLOCKX)";
			
			// Get MaxID from philisiphical table
			queryText=string.Format(QUERY_GetMaxFormID,tableLockHint,formCatID);
			DbCommand cmdGetMaxFormID=db.GetSqlStringCommand(queryText);

			// Get MaxID from realist table
			SysQueryInfo sysQueryInfo=SysConfigDL.GetSysQuery(formCatID,false);
			// The main table and its key column come from the category's SysQuery configuration,
			// so IDs already present in that table are not reused.
			queryText=string.Format(QUERY_GetMaxTableID,sysQueryInfo.PrimaryID,sysQueryInfo.MainTable);
			DbCommand cmdGetMaxTableFormID=db.GetSqlStringCommand(queryText);
	
			// insert command
			DbCommand cmdInsertUID=db.GetSqlStringCommand(string.Format(QUERY_InsertUID,tableLockHint));
			SQLHelper.AddInParameter(db,cmdInsertUID,"@CreatorID",DbType.Int32,GlobalInfo.UserID);
			SQLHelper.AddInParameter(db,cmdInsertUID,"@CreateDateCx",DbType.DateTime,DateTime.Now);
			SQLHelper.AddInParameter(db,cmdInsertUID,"@CreateDatePx",DbType.String,new PersianDate(DateTime.Now).ParsDate);
			SQLHelper.AddInParameter(db,cmdInsertUID,"@UString",DbType.String,"dummy");
			SQLHelper.AddInParameter(db,cmdInsertUID,"@GlobalUID",DbType.String,"guid");
			SQLHelper.AddInParameter(db,cmdInsertUID,"@FormCatID",DbType.Int32,formCatID);

			// Perform Transaction
			int fomID=-1;
			using (System.Data.Common.DbConnection connection=db.CreateConnection())
			{
				connection.Open();
				// Both max reads and the insert share this transaction, so the chosen ID and its
				// row are committed together or not at all.
				System.Data.Common.DbTransaction dbTransaction=connection.BeginTransaction();
				try
				{
					// Get Max FormID
					cmdGetMaxFormID.Transaction=dbTransaction;
					cmdGetMaxFormID.Connection=connection;
					object resultFormID=cmdGetMaxFormID.ExecuteScalar();
					// MAX over no rows returns DBNull, which is read as 0, so a category's first
					// ID is 1.
					int maxIDFormID=(resultFormID==DBNull.Value)? 0 : Convert.ToInt32(resultFormID);
					// Get MaxTableID
					cmdGetMaxTableFormID.Transaction=dbTransaction;
					cmdGetMaxTableFormID.Connection=connection;
					object resultTableID=cmdGetMaxTableFormID.ExecuteScalar();
					int maxIDTableID=(resultTableID==DBNull.Value)? 0 : Convert.ToInt32(resultTableID);
					
					// Example: a highest FormID of 40 and a highest table ID of 45 give 46.
					fomID=Math.Max(maxIDFormID,maxIDTableID) + 1;					
									
					cmdInsertUID.Transaction=dbTransaction;
					cmdInsertUID.Connection=connection;
					// @FormID is added only here, once its value is known.
					SQLHelper.AddInParameter(db,cmdInsertUID,"@FormID",DbType.Int32,fomID);
					cmdInsertUID.ExecuteNonQuery();
					dbTransaction.Commit();
				}
				catch(Exception)
				{
					// On any failure the transaction is rolled back and the exception rethrown,
					// leaving no txFormUID row and no LastGeneratedID update.
					dbTransaction.Rollback();
					throw;
				}
				connection.Close();
			}
			// در نسخه آزمایشی برنامه امکان ثبت 32 سند وجود دارد
			if(!GlobalInfo.Activated)
			{
				// Unless the installation is activated, categories other than Good, Cycle, Person
				// and TradeSellLine fail with EvalException once their main table holds 32 or more
				// rows. This check runs after the commit, so the txFormUID row is already stored.
				if(!(formCatID==(int)ENFormCategory.Good || formCatID==(int)ENFormCategory.Cycle || formCatID==(int)ENFormCategory.Person || formCatID==(int)ENFormCategory.TradeSellLine))
				{
					queryText=string.Format(QUERY_GetCountFormID,sysQueryInfo.MainTable);	
					object resultCount=db.ExecuteScalar(CommandType.Text,queryText);
					int maxIDCount=(resultCount==DBNull.Value)? 0 : Convert.ToInt32(resultCount);
					if(maxIDCount >= 32)
						throw new EvalException("در نسخه آزمایشی حداکثر امکان ایجاد 32 آیتم وجود دارد");
				}
			}
			GlobalInfo.LastGeneratedID=fomID;
			return fomID;
		}

		public FormUIDInfo GetUIDInfo(int sysQueryID,int id)
		{
			Database db=DatabaseFactory.CreateDatabase();
			FormUIDInfo formUIDInfo=new FormUIDInfo();
			string sqlStr=string.Format(QUERY_GetFormUID,sysQueryID,id);
			using (IDataReader reader = db.ExecuteReader(CommandType.Text, sqlStr))
			{				
				// Each row overwrites the same object, so the last row wins. With no row, the
				// returned FormUIDInfo keeps its defaults.
				while (reader.Read())
				{					
					SQLHelper.GetColumnValue(reader,0,out formUIDInfo.UID);					
					SQLHelper.GetColumnValue(reader,1,out formUIDInfo.CreatorID);
					SQLHelper.GetColumnValue(reader,2,formUIDInfo.PDCreateDate);
					SQLHelper.GetColumnValue(reader,3,out formUIDInfo.FormCatID);
					SQLHelper.GetColumnValue(reader,4,out formUIDInfo.FormID);
				}
			}
			return formUIDInfo;
		}

	}
}
