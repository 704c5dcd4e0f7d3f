/*
 * Reads and removes user permission rows, each identified by query ID, user, permission and an
 * optional form. Lookups use ISNULL(FormID, -1), so passing -1 as formID matches rows with no
 * form, meaning system-wide grants.
 */
using System.Collections.Generic;
using PrileNix.Common.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;

namespace PrileNix.Common.Data
{
    public class UserPermissionDL : DataHubDL<UserPermissionInfo>
    {
        public UserPermissionDL()
        {
            SysQueryID = (int)ESysQuery.UserPermission;
            Init();
        }

        /// <summary>
        /// A formID of -1 deletes the system-wide row, whose FormID is NULL.
        /// </summary>
        private const string QUERY_DeleteInstance = "DELETE FROM txUserPermission WHERE SysQueryID={0} AND UserID={1} AND PermissionID={2} AND ISNULL(FormID, -1)={3}";

        private const string QUERY_GetListByUserID = "SELECT PermissionID FROM txUserPermission WHERE SysQueryID={0} AND UserID={1} AND ISNULL(FormID, -1)={2}";
        private const string QUERY_GetListByPermissionID = "SELECT UserID FROM txUserPermission WHERE SysQueryID={0} AND PermissionID={1} AND ISNULL(FormID, -1)={2}";

        private const string QUERY_HasOnSys = "SELECT * FROM txUserPermission WHERE SysQueryID={0} AND UserID={1} AND PermissionID={2} AND (FormID IS NULL)";
        
        private const string QUERY_HasOnForm = "SELECT * FROM txUserPermission WHERE SysQueryID={0} AND UserID={1} AND PermissionID={2} AND FormID={3}";
        /// <summary>
        /// Finds any grant of this permission on this form for any user, which tells whether the
        /// form restricts the permission at all.
        /// </summary>
        private const string QUERY_HasOnFormRev = "SELECT * FROM txUserPermission WHERE SysQueryID={0} AND PermissionID={1} AND FormID={2}";


public int DeleteInstance(int sysQueryID, int userID, int permissionID, int formID)
        {
            UserPermissionDL myUP = new UserPermissionDL();

            return SQLHelper.RunQuery(string.Format(QUERY_DeleteInstance, sysQueryID, userID, permissionID, formID));
        }

        /// <summary>
        /// Runs a full SELECT and collects the first column of each row as an int. The query may
        /// select user IDs or permission IDs; no rows gives an empty list.
        /// </summary>
        private static List<int> GetList(string criteria)
        {
            int myUserID;
            List<int> rtn = new List<int>();

            Database db = DatabaseFactory.CreateDatabase();
            IDataReader reader = db.ExecuteReader(CommandType.Text, criteria);

            try
            {
                while (reader.Read())
                {
                    SQLHelper.GetColumnValue(reader, 0, out myUserID);
                    rtn.Add(myUserID);
                }
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
            }
            return rtn;
        }

        public static List<int> GetListByPermissionID(int sysQueryID, int permissionID, int formID)
        {
            return GetList(string.Format(QUERY_GetListByPermissionID, sysQueryID, permissionID, formID));
        }

        public static List<int> GetListByUserID(int sysQueryID, int userID, int formID)
        {
            return GetList(string.Format(QUERY_GetListByUserID, sysQueryID, userID, formID));
        }

        /// <summary>
        /// Admins always pass. With formID -1 only a system-wide grant counts. For a real form, a
        /// user passes when granted on that form, or when nobody holds that permission on the form.
        /// For example, if users 3 and 5 hold permission 2 on form 7, user 4 is refused; if no one
        /// does, everyone passes.
        /// </summary>
        public static bool Has(int sysQueryID, int userID, int permissionID, int formID)
        {
            if (GlobalInfo.IsAdmin)
                return true;

            if (formID == -1)
                return (SQLHelper.CheckExistence(string.Format(QUERY_HasOnSys, sysQueryID, userID, permissionID, formID)));
            else
                return (SQLHelper.CheckExistence(string.Format(QUERY_HasOnForm, sysQueryID, userID, permissionID, formID)) ||  // if it assigned to this form
                            !SQLHelper.CheckExistence(string.Format(QUERY_HasOnFormRev, sysQueryID, permissionID, formID)));             // or it is not restricted to this form
        }
    }
}
