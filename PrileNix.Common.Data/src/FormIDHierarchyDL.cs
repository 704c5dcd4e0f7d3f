/*
 * Keeps txFormIDHierarchy as a closure table: one row per ancestor and descendant pair, with the
 * distance between them. A form's ancestors can therefore be read without recursion.
 */
namespace PrileNix.Common.Data
{
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using Microsoft.Practices.EnterpriseLibrary.Data;		// Class	Database

	public class FormIDHierarchyDL
	{
		private const string QUERY_InsertFormIDHierarchySelf		= "INSERT INTO txFormIDHierarchy(FormCatID, FormParentID, FormID, Distance) VALUES({0}, {1}, {2}, 0)";
		/// <summary>
		/// Copies each ancestor row of the parent with Distance plus 1. If parent 7 has rows (7,0)
		/// and (3,1), adding 9 under 7 inserts (7,1) and (3,2).
		/// </summary>
		private const string QUERY_InsertFormIDHierarchy		= "INSERT INTO txFormIDHierarchy(FormCatID, FormParentID, FormID, Distance) SELECT {0}, FormParentID, {1}, Distance+1 FROM txFormIDHierarchy WHERE FormID={2}";
		private const string QUERY_DeleteFormIDHierarchy		= "DELETE txFormIDHierarchy WHERE {0}={1}";

		#region PUBLIC METHODS
		public int InsertFormIDHierarchy(int formCatID, int parentID, int id)
		{
			Database db=DatabaseFactory.CreateDatabase();
			// The self row with distance 0 is written first.
			string query = string.Format(QUERY_InsertFormIDHierarchySelf, formCatID, id, id);
			int recordsAffected = db.ExecuteNonQuery(CommandType.Text, query);
			query = string.Format(QUERY_InsertFormIDHierarchy, formCatID, id, parentID);
			recordsAffected = db.ExecuteNonQuery(CommandType.Text, query);

			// Only the second insert's count is returned. It is 0 when the parent has no hierarchy
			// rows.
			return recordsAffected;
		}

		public void DeleteFormIDHierarchy(int formCatID, int id)
		{
			Database db=DatabaseFactory.CreateDatabase();
			// First removes rows where id is the ancestor, then rows where it is the descendant.
			string query = string.Format(QUERY_DeleteFormIDHierarchy, "FormParentID", id);
			db.ExecuteNonQuery(CommandType.Text, query);

			query = string.Format(QUERY_DeleteFormIDHierarchy, "FormID", id);
			db.ExecuteNonQuery(CommandType.Text, query);
		}
		#endregion

	}
}
