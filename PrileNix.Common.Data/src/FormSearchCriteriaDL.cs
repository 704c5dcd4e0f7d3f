/*
 * Stores and reads saved search criteria and view groups for a form category and creator, together
 * with their condition rows. Both live in txFormSearchCriteria: StatusID 1 rows are search
 * criteria, and any other status is a view group. Each criteria row owns rows in
 * txFormSearchCriteriaCondition keyed by FormSearchCriteriaID. Saving a criteria row takes a new
 * ID from FormUIDDL, inserts the header, then replaces its conditions. The list readers wrap each
 * header in a FolderNodeInfo carried as the Tag of a ListTwin. Every method opens its own Database
 * from DatabaseFactory and keeps no state between calls.
 */
using System;
using PrileNix.Common.Model ;
using System.Collections;
using PrileNix.Common.Data ;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common ;
using Jalsario.Utility ;
using System.Data; 

namespace PrileNix.Common.Data
{
	public class FormSearchCriteriaDL 
	{
		/// <summary>
		/// {0} is the form category and {1} the creator; StatusID=1 selects saved searches rather
		/// than view groups.
		/// </summary>
		private const string QUERY_GetSearchCriteriaList = "SELECT ID, Descr, Criteria1, Criteria2, StatusID FROM txFormSearchCriteria WHERE FormCatID={0} AND CreatorID={1} AND StatusID=1" + "ORDER BY ID";
		private const string QUERY_GetSearchConditions = "SELECT FormSearchCriteriaID, SysQueryID, SysQueryFieldID, OP, Val, Criteria, Descr FROM txFormSearchCriteriaCondition WHERE SysQueryID={0} AND FormSearchCriteriaID={1}" ;
		/// <summary>
		/// Same columns as the search list, but StatusID&lt;&gt;1 returns every view group type,
		/// including the default one.
		/// </summary>
		private const string QUERY_GetViewGroups = "SELECT ID, Descr, Criteria1, Criteria2, StatusID FROM txFormSearchCriteria WHERE FormCatID={0} AND CreatorID={1} AND StatusID<>1" + "ORDER BY ID";
		/// <summary>
		/// {0} is matched against FormCatID, {1} against CreatorID and {2} against StatusID, which
		/// is the view group kind.
		/// </summary>
		private const string QUERY_GetDefaultViewGroupCriteria = "SELECT Criteria1 FROM txFormSearchCriteria WHERE FormCatID={0} AND CreatorID={1} AND StatusID={2}";
		
		private const string QUERY_InsertCriteria = "INSERT INTO txFormSearchCriteria(ID, FormCatID, CreatorID, Descr, Notes, Criteria1, Criteria2, StatusID) VALUES(@ID, @FormCatID, @CreatorID, @Descr, @Notes, @Criteria1, @Criteria2, @StatusID)" ;
		private const string QUERY_UpdateCriteria = "UPDATE txFormSearchCriteria SET FormCatID=@FormCatID, CreatorID=@CreatorID, Descr=@Descr, Notes=@Notes, Criteria1=@Criteria1, Criteria2=@Criteria2, StatusID=@StatusID WHERE ID=@ID" ;
		private const string QUERY_DeleteCriteria = "DELETE FROM txFormSearchCriteria WHERE ID=@ID" ;
		
		private const string QUERY_DeleteViewGroups = "DELETE FROM txFormSearchCriteria WHERE CreatorID=@CreatorID AND FormCatID=@SysQueryID AND StatusID<>1" ;
		/// <summary>
		/// Removes the conditions of the same view groups that QUERY_DeleteViewGroups removes,
		/// found through a subquery on the header table.
		/// </summary>
		private const string QUERY_DeleteViewGroupDetails = "DELETE FROM txFormSearchCriteriaCondition WHERE FormSearchCriteriaID IN (SELECT ID FROM txFormSearchCriteria WHERE CreatorID=@CreatorID AND FormCatID=@SysQueryID AND StatusID<>1)" ;
		private const string QUERY_InsertCriteriaCondition = "INSERT INTO txFormSearchCriteriaCondition(FormSearchCriteriaID, SysQueryID, SysQueryFieldID, OP, Val, Criteria, Descr) VALUES(@FormSearchCriteriaID, @SysQueryID, @SysQueryFieldID, @OP, @Val, @Criteria, @Descr)" ;
		/// <summary>
		/// Clears every condition of one criteria row before its new set is inserted.
		/// </summary>
		private const string QUERY_DeleteCriteriaConditions = @"DELETE FROM txFormSearchCriteriaCondition WHERE FormSearchCriteriaID={0}";

		#region Settings
		public int SaveCriteria(int formCatID, int creatorID, string desc, string notes, 
			string criteria1, string criteria2,
			 int statusID, ArrayList searchConditions)
		{
			Database db = DatabaseFactory.CreateDatabase() ;

			int criteriaID = FormUIDDL.GetUID(ESysQuery.FormSearchCriteria) ;
			DbCommand dbCmd = db.GetSqlStringCommand(QUERY_InsertCriteria) ;
			SQLHelper.AddInParameter(db, dbCmd, "@ID", DbType.Int32, criteriaID) ;
			SQLHelper.AddInParameter(db, dbCmd, "@FormCatID", DbType.Int32, formCatID) ;
			SQLHelper.AddInParameter(db, dbCmd, "@CreatorID", DbType.Int32, creatorID) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Descr", DbType.String, desc) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Notes", DbType.String, notes) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Criteria1", DbType.String, criteria1) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Criteria2", DbType.String, criteria2) ;
			SQLHelper.AddInParameter(db, dbCmd, "@StatusID", DbType.Int32, statusID) ;

			db.ExecuteNonQuery(dbCmd) ;
			// Runs after the header insert, so the conditions are written against a header that
			// already exists.
			SaveCriteriaConditions(criteriaID, searchConditions) ;
			return criteriaID ;
		}

		/// <summary>
		/// Replaces all conditions of a criteria row: the old ones are deleted first, then each
		/// item is inserted one at a time. An empty list leaves the criteria with no conditions.
		/// The list must not be null, because foreach would throw after the delete has already run.
		/// Each item is cast to SearchCriteriaConditionInfo.
		/// </summary>
		public void SaveCriteriaConditions(int formSearchCriteriaID, ArrayList searchConditions)
		{
			Database db = DatabaseFactory.CreateDatabase() ;
			db.ExecuteNonQuery(CommandType.Text, string.Format(QUERY_DeleteCriteriaConditions, formSearchCriteriaID)) ;

			foreach(SearchCriteriaConditionInfo acci in searchConditions)
				SaveCriteriaCondition(formSearchCriteriaID, acci) ;
		}
		
		/// <summary>
		/// Inserts one condition row. The caller supplies the owning criteria ID, and
		/// FormSearchCriteriaID on the info object is not used for this.
		/// </summary>
		public void SaveCriteriaCondition(int formSearchCriteriaID, SearchCriteriaConditionInfo scci)
		{
			Database db = DatabaseFactory.CreateDatabase() ;
			DbCommand dbCmd = db.GetSqlStringCommand(QUERY_InsertCriteriaCondition) ;
			SQLHelper.AddInParameter(db, dbCmd, "@FormSearchCriteriaID", DbType.Int32, formSearchCriteriaID) ;
			SQLHelper.AddInParameter(db, dbCmd, "@SysQueryID", DbType.Int32, scci.SysQueryID) ;
			SQLHelper.AddInParameter(db, dbCmd, "@SysQueryFieldID", DbType.Int32, scci.SysQueryFieldID) ;
			SQLHelper.AddInParameter(db, dbCmd, "@OP", DbType.Int32, scci.OP) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Val", DbType.String, scci.Val) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Criteria", DbType.String, scci.Criteria) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Descr", DbType.String, scci.Description) ;
			
			db.ExecuteNonQuery(dbCmd) ;
		}

		/// <summary>
		/// Overwrites every column of the criteria row with this ID and returns 1 whether or not a
		/// row matched. Conditions are not touched, so callers that change them also call
		/// SaveCriteriaConditions.
		/// </summary>
		public int UpdateCriteria(int id, int formCatID, int creatorID, string desc, string notes, 
			string criteria1, string criteria2,
			 int statusID)
		{
			Database db = DatabaseFactory.CreateDatabase() ;

			DbCommand dbCmd = db.GetSqlStringCommand(QUERY_UpdateCriteria) ;
			SQLHelper.AddInParameter(db, dbCmd, "@FormCatID", DbType.Int32, formCatID) ;
			SQLHelper.AddInParameter(db, dbCmd, "@CreatorID", DbType.Int32, creatorID) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Descr", DbType.String, desc) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Notes", DbType.String, notes) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Criteria1", DbType.String, criteria1) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Criteria2", DbType.String, criteria2) ;
			SQLHelper.AddInParameter(db, dbCmd, "@StatusID", DbType.Int32, statusID) ;
			
			SQLHelper.AddInParameter(db, dbCmd, "@ID", DbType.Int32, id) ;
			
			db.ExecuteNonQuery(dbCmd) ;
			return 1 ;
		}

		/// <summary>
		/// Deletes only the header row with this ID and returns 1 whether or not a row existed. Its
		/// condition rows are handled separately, through SaveCriteriaConditions.
		/// </summary>
		public int DeleteCriteria(int id)
		{
			Database db = DatabaseFactory.CreateDatabase() ;

			DbCommand dbCmd = db.GetSqlStringCommand(QUERY_DeleteCriteria) ;
			SQLHelper.AddInParameter(db, dbCmd, "@ID", DbType.Int32, id) ;	
			db.ExecuteNonQuery(dbCmd) ;
			return 1 ;
		}
		#endregion

		/// <summary>
		/// Reads the creator's saved searches for a form category in ID order. Each becomes a
		/// ListTwin whose Data is the description for display and whose Tag holds the full
		/// FolderNodeInfo. Columns are read by position in SELECT order: ID, Descr, Criteria1,
		/// Criteria2, StatusID.
		/// </summary>
		public CList GetSearchCriteriaList(int formCatID, int contactID)
		{
			Database db = DatabaseFactory.CreateDatabase() ;
			CList cl = new CList() ;

			string q = string.Format(QUERY_GetSearchCriteriaList, formCatID, contactID) ;
			IDataReader reader = db.ExecuteReader(CommandType.Text, q) ;

			int formSearchCriteriaID ;
			string descr ;
			
			try
			{
				while(reader.Read())
				{
					FolderNodeInfo fNode = new FolderNodeInfo() ;
					SQLHelper.GetColumnValue(reader, 0, out formSearchCriteriaID) ;
					
					fNode.ID = formSearchCriteriaID ;
					
					SQLHelper.GetColumnValue(reader, 1, out descr) ;
					fNode.Description = descr ;

					SQLHelper.GetColumnValue(reader, 2, out descr) ;
					fNode.Criteria = descr ;

					SQLHelper.GetColumnValue(reader, 3, out descr) ;
					fNode.CriteriaDetail = descr ;

					// The ID variable is reused here to read StatusID.
					SQLHelper.GetColumnValue(reader, 4, out formSearchCriteriaID) ;
					fNode.StatusID = formSearchCriteriaID ;
					// OR-ing the flag keeps any category bits FolderNodeInfo already starts with;
					// view groups never receive this flag.
					fNode.CategoryID |= EFolderCategory.SearchCriteria ;

					ListTwin lt = new ListTwin() ;
					lt.Data = fNode.Description ;
					lt.Tag = fNode ;
					cl.Add(lt) ;
				}
			}
			finally
			{
				if(reader != null)
					reader.Dispose() ;
			}

			return cl ;
		}

		/// <summary>
		/// Returns the condition rows for one criteria under one query ID. The seven columns map in
		/// SELECT order straight onto the info object's fields through out parameters. No rows
		/// gives an empty list.
		/// </summary>
		public ArrayList GetSearchConditions(int sysQueryID, int searchCriteriaID)
		{
			ArrayList rtn = new ArrayList() ;
			Database db = DatabaseFactory.CreateDatabase() ;
			string q = string.Format(QUERY_GetSearchConditions, sysQueryID, searchCriteriaID) ;
			IDataReader reader = db.ExecuteReader(CommandType.Text, q) ;

			try
			{
				while(reader.Read())
				{
					SearchCriteriaConditionInfo sci = new SearchCriteriaConditionInfo() ;
					SQLHelper.GetColumnValue(reader, 0 , out sci.FormSearchCriteriaID) ;
					SQLHelper.GetColumnValue(reader, 1 , out sci.SysQueryID) ;
					SQLHelper.GetColumnValue(reader, 2 , out sci.SysQueryFieldID) ;
					SQLHelper.GetColumnValue(reader, 3 , out sci.OP) ;
					SQLHelper.GetColumnValue(reader, 4 , out sci.Val) ;
					SQLHelper.GetColumnValue(reader, 5 , out sci.Criteria) ;
					SQLHelper.GetColumnValue(reader, 6 , out sci.Description) ;
					rtn.Add(sci) ;
				}
			}
			finally
			{
				if(reader != null)
					reader.Dispose() ;
			}
			return rtn ;
		}

		public void DeleteViewGroups(int userID, int sysQueryID)
		{
			// deletes both USER and ADMIN view groups
			Database db = DatabaseFactory.CreateDatabase() ;
			// Conditions go first because their subquery finds the target groups through the
			// header rows. Deleting the headers first would leave those condition rows with
			// nothing to match.
			DbCommand dbCmd = db.GetSqlStringCommand(QUERY_DeleteViewGroupDetails) ;
			
			SQLHelper.AddInParameter(db, dbCmd, "@CreatorID", DbType.Int32, userID) ;
			SQLHelper.AddInParameter(db, dbCmd, "@SysQueryID", DbType.Int32, sysQueryID) ;
			db.ExecuteNonQuery(dbCmd) ;

			dbCmd = db.GetSqlStringCommand(QUERY_DeleteViewGroups) ;
			
			SQLHelper.AddInParameter(db, dbCmd, "@CreatorID", DbType.Int32, userID) ;
			SQLHelper.AddInParameter(db, dbCmd, "@SysQueryID", DbType.Int32, sysQueryID) ;
			db.ExecuteNonQuery(dbCmd) ;
		}

		/// <summary>
		/// Same reading as GetSearchCriteriaList but for non-search statuses; the node's category
		/// is left as constructed.
		/// </summary>
		public CList GetViewGroups(int formCatID, int contactID)
		{
			Database db = DatabaseFactory.CreateDatabase() ;
			CList cl = new CList() ;

			string q = string.Format(QUERY_GetViewGroups, formCatID, contactID) ;
			IDataReader reader = db.ExecuteReader(CommandType.Text, q) ;
			int temp ;
			string descr ;
			
			try
			{
				while(reader.Read())
				{
					FolderNodeInfo fNode = new FolderNodeInfo() ;
					SQLHelper.GetColumnValue(reader, 0, out temp) ;
					
					fNode.ID = temp ;
					
					SQLHelper.GetColumnValue(reader, 1, out descr) ;
					fNode.Description = descr ;

					SQLHelper.GetColumnValue(reader, 2, out descr) ;
					fNode.Criteria = descr ;

					SQLHelper.GetColumnValue(reader, 3, out descr) ;
					fNode.CriteriaDetail = descr ;

					SQLHelper.GetColumnValue(reader, 4, out temp) ;
					fNode.StatusID = temp ;

					ListTwin lt = new ListTwin() ;
					lt.Data = fNode.Description ;
					lt.Tag = fNode ;
					cl.Add(lt) ;
				}
			}
			finally
			{
				if(reader != null)
					reader.Dispose() ;
			}

			return cl ;
		}

		/// <summary>
		/// Returns Criteria1 of the user's default view group. The query ID fills the FormCatID
		/// slot, so for example userID 12 and sysQueryID 40 match FormCatID=40 and CreatorID=12. If
		/// several rows match, the last one read wins. If none match, the result stays
		/// string.Empty.
		/// </summary>
		public string GetDefaultViewGroupCriteria(int userID, int sysQueryID)
		{
			Database db = DatabaseFactory.CreateDatabase() ;
			string rtn = string.Empty ;
			string q = string.Format(QUERY_GetDefaultViewGroupCriteria, sysQueryID, userID,(int)EViewGroup.Default) ;
			IDataReader reader = db.ExecuteReader(CommandType.Text, q) ;

			try
			{
				while(reader.Read())
				{
					SQLHelper.GetColumnValue(reader, 0, out rtn) ;
				}
			}
			finally
			{
				if(reader != null)
					reader.Dispose() ;
			}

			return rtn ;
		}
	}
}
