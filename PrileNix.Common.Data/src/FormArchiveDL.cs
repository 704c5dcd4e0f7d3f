/*
 * Manages per-user archive folders in txFormArchiveFolder and records in txFormArchive which form
 * item was filed into which folder. Folders for one form category and creator are read back and
 * built in memory into a CNode tree. That tree hangs under an empty root node that has no row of
 * its own. New folder IDs come from FormUIDDL.GetUID and are passed in the INSERT. Every method
 * creates its own Database from the factory and runs a single statement.
 */
namespace PrileNix.Common.Data
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using Jalsario.Utility;
	using PrileNix.Common.Model;

	public class FormArchiveDL
	{
		private const string QUERY_UpdateArchiveBrief		= "UPDATE txFormArchiveFolder SET Descr=@Descr WHERE ID=@ID";
		private const string QUERY_InsertArchive			= "INSERT INTO txFormArchiveFolder(ID, FormCatID, ParentID, CreatorID, Descr, Notes) VALUES(@ID, @FormCatID, @ParentID, @CreatorID, @Descr, @Notes)";
		private const string QUERY_UpdateArchive			= "UPDATE txFormArchiveFolder SET FormCatID=@FormCatID, ParentID=@ParentID, CreatorID=@CreatorID, Descr=@Descr, Notes=@Notes WHERE ID=@ID";
		private const string QUERY_RemoveArchive			= "DELETE FROM txFormArchiveFolder WHERE ID=@ID";
        private const string QUERY_InsertDoArchive = "INSERT INTO txFormArchive(FormCatID, FormID, ArchiveFolderID, UserID) VALUES(@FormCatID, @FormID, @ArchiveFolderID, @UserID)";

        /// <summary>
        /// Adds one link row per call with no duplicate check. formQueryID is stored in the
        /// FormCatID column.
        /// </summary>
        public void ArchiveFormItem(int formQueryID, int formID, int archiveFolderID, int userID)
		{
			Database db=DatabaseFactory.CreateDatabase();
			DbCommand dbCommand=db.GetSqlStringCommand(QUERY_InsertDoArchive);
			SQLHelper.AddInParameter(db, dbCommand, "@FormCatID",DbType.Int32, formQueryID);
            SQLHelper.AddInParameter(db, dbCommand, "@FormID", DbType.Int32, formID);
            SQLHelper.AddInParameter(db, dbCommand, "@ArchiveFolderID", DbType.Int32, archiveFolderID);
            SQLHelper.AddInParameter(db, dbCommand, "@UserID", DbType.Int32, userID);
			
            db.ExecuteNonQuery(dbCommand);
		}
		
		public CNode GetArchiveTree(int formCatID, int contactID)
		{
            // ORDER BY ID is what lets the helper find parents. Each parent must have a smaller ID
            // than its children and the same category and creator, so that it is already in the
            // hashtable when a child arrives.
            string query = String.Format("SELECT ParentID, ID, Descr FROM txFormArchiveFolder WHERE FormCatID={0} AND CreatorID={1} ORDER BY ID", formCatID, contactID);

			Database db=DatabaseFactory.CreateDatabase();
			DataSet ds = db.ExecuteDataSet(CommandType.Text, query);
			DataTable dt=ds.Tables[0];
			return GetArchiveTreeHelper(dt);
		}

		private CNode GetArchiveTreeHelper(DataTable dt)
		{
			// Maps each folder ID to its node, so that later rows can attach themselves to an
			// earlier parent in a single pass.
			Hashtable hash = new Hashtable();			
			CNode retNode = new CNode();
			

			for(int i=0;i<dt.Rows.Count;i++)
			{
				CNode cNode = new CNode();
				cNode.Data=dt.Rows[i]["Descr"];
				FolderNodeInfo fni = new FolderNodeInfo();
				fni.ID=(int)dt.Rows[i]["ID"];
				// A NULL ParentID is stored as -1 and marks a top-level folder.
				fni.ParentID=dt.Rows[i].IsNull("ParentID")?-1:(int)dt.Rows[i]["ParentID"];
				fni.Description=dt.Rows[i]["Descr"].ToString();
				// The Archive flag is ORed into the category, leaving any bits already set.
				fni.CategoryID |= Model.EFolderCategory.Archive;
				cNode.Tag=fni;

				// Hashtable.Add throws ArgumentException if the same ID appears twice.
				hash.Add(dt.Rows[i]["ID"], cNode);

				if(!dt.Rows[i].IsNull("ParentID"))
				{
					// The parent row must appear earlier in the result. Otherwise the lookup
					// returns null and the Add below throws NullReferenceException.
					CNode parentNode=(CNode)hash[dt.Rows[i]["ParentID"]];
					parentNode.CNodes.Add(cNode);
				}
				else
				{
					retNode.CNodes.Add(cNode);
				}
			}

			// An empty table yields a root with no children.
			return retNode ;
		}

        public int InsertArchiveNode(int formCatID, int parentID, int creatorID, string desc, string notes)
		{
			Database db=DatabaseFactory.CreateDatabase();
            int id = FormUIDDL.GetUID(27);
			DbCommand dbCommand=db.GetSqlStringCommand(QUERY_InsertArchive);
            SQLHelper.AddInParameter(db, dbCommand, "@ID", DbType.Int32, id);
			SQLHelper.AddInParameter(db, dbCommand, "@FormCatID",DbType.Int32, formCatID);
			SQLHelper.AddInParameter(db, dbCommand, "@ParentID",DbType.Int32, parentID);
			SQLHelper.AddInParameter(db, dbCommand, "@CreatorID",DbType.Int32, creatorID);
			
			SQLHelper.AddInParameter(db, dbCommand, "@Descr",DbType.String, desc);
			SQLHelper.AddInParameter(db, dbCommand, "@Notes",DbType.String, notes);

			db.ExecuteNonQuery(dbCommand);
			// Returns 1 whatever happened. The generated id is not handed back.
			return 1;
		}
		
		/// <summary>
		/// Changes only the folder's Descr and always returns 1, even when no row has that id.
		/// </summary>
		public int UpdateArchiveNode(int id, int parentID, string desc)
		{
			Database db=DatabaseFactory.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(QUERY_UpdateArchiveBrief);
            SQLHelper.AddInParameter(db, dbCommand, "@Descr", DbType.String, desc);
			SQLHelper.AddInParameter(db, dbCommand, "@ID", DbType.Int32, id);			

			db.ExecuteNonQuery(dbCommand);
			return 1;
		}

		/// <summary>
		/// Deletes just this folder row. Child folders and txFormArchive rows are left untouched.
		/// </summary>
		public int DeleteArchiveNode(int id)
		{
			Database db=DatabaseFactory.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(QUERY_RemoveArchive);
			SQLHelper.AddInParameter(db, dbCommand, "@ID", DbType.Int32, id);


			db.ExecuteNonQuery(dbCommand);
			return 1;
		}
	}
}
