/*
 * Saves, reads and deletes per-user settings keyed by user, form name and object name, with the
 * payload held as binary FormInfo. Insert adds a row without checking for one with the same key.
 * Replacing a default therefore takes a delete before the insert, and a read uses only the first
 * row returned.
 */
namespace PrileNix.Common.Data
{
    using System;
    using System.Data;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using PrileNix.Common.Model;

    public class UserFormInfoDefaultDL
    {
        private const string QUERY_InsertUserFormInfoDefault = "INSERT INTO txUserFormInfoDefault(ID, UserID, FormName, ObjectName, FormInfo) VALUES(@ID, @UserID, @FormName, @ObjectName, @FormInfo)";
        /// <summary>
        /// The form and object names are placed inside quoted literals here, while the delete query
        /// binds the same values as parameters.
        /// </summary>
        private const string QUERY_GetUserFormInfoDefault = "SELECT ID, UserID, FormName, ObjectName, FormInfo FROM txUserFormInfoDefault WHERE UserID={0} AND FormName='{1}' AND ObjectName='{2}'";
        private const string QUERY_DeleteUserFormInfoDefault = "DELETE FROM txUserFormInfoDefault WHERE UserID=@UserID AND FormName=@FormName AND ObjectName=@ObjectName";

        public void InsertUserFormInfoDefault(UserFormInfoDefault ufid)
        {
            Database db = DatabaseFactory.CreateDatabase();
            // The ID comes from FormUIDDL and is written back into ufid, so the caller holds the
            // stored ID afterwards.
            ufid.ID = FormUIDDL.GetUID(127);
            DbCommand dbCommand = db.GetSqlStringCommand(QUERY_InsertUserFormInfoDefault);
            SQLHelper.AddInParameter(db, dbCommand, "@ID", DbType.Int32, ufid.ID);
            SQLHelper.AddInParameter(db, dbCommand, "@UserID", DbType.Int32, ufid.UserID);
            SQLHelper.AddInParameter(db, dbCommand, "@FormName", DbType.String, ufid.FormName);
            SQLHelper.AddInParameter(db, dbCommand, "@ObjectName", DbType.String, ufid.ObjectName);
            // FormInfo is bound as DbType.Binary.
            SQLHelper.AddInParameter(db, dbCommand, "@FormInfo", DbType.Binary, ufid.FormInfo);

            db.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// The stored default of one object on one form for the user, or null when none is stored.
        /// </summary>
        public UserFormInfoDefault GetUserFormInfoDefault(int userID, string formName, string objectName)
        {
            Database db = DatabaseFactory.CreateDatabase();
            UserFormInfoDefault ufid = null;
            using (IDataReader dr = db.ExecuteReader(CommandType.Text, string.Format(QUERY_GetUserFormInfoDefault, userID, formName, objectName)))
            {
                // Only the first row is read. There is no ORDER BY, so if several rows share the
                // key, which one comes back is not fixed.
                if (dr.Read())
                {
                    ufid = new UserFormInfoDefault();
                    // Passing the members as out arguments requires them to be fields, since C#
                    // cannot pass properties by out.
                    SQLHelper.GetColumnValue(dr, 0, out ufid.ID);
                    SQLHelper.GetColumnValue(dr, 1, out ufid.UserID);
                    SQLHelper.GetColumnValue(dr, 2, out ufid.FormName);
                    SQLHelper.GetColumnValue(dr, 3, out ufid.ObjectName);
                    SQLHelper.GetColumnValue(dr, 4, out ufid.FormInfo);
                }
            }
            return ufid;
        }

        /// <summary>
        /// Silme işlemini gerçekleştirir.
        /// </summary>
        /// <param name="userID">Kullanıcı kimliği.</param>
        /// <param name="formName">Form adı.</param>
        /// <param name="objectName">Nesne adı.</param>
        /// <returns>Her zaman 1.</returns>
        public int DeleteUserFormInfoDefault(int userID, string formName, string objectName)
        {
            Database db = DatabaseFactory.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(QUERY_DeleteUserFormInfoDefault);
            SQLHelper.AddInParameter(db, dbCommand, "@UserID", DbType.Int32, userID);
            SQLHelper.AddInParameter(db, dbCommand, "@FormName", DbType.String, formName);
            SQLHelper.AddInParameter(db, dbCommand, "@ObjectName", DbType.String, objectName);

            // Removes every row with the key, including duplicates left by repeated inserts, and
            // returns 1 whatever was deleted.
            db.ExecuteNonQuery(dbCommand);
            return 1;

        }
    }
}
