/*
 * Entity class for user permissions that adds a delete keyed by query, user, permission and form,
 * plus static lookups and a permission check that forward to the data layer.
 */
using PrileNix.Common.Model;
using System.Collections.Generic;

namespace PrileNix.Common.Logic
{
    public class UserPermission : SysObject<UserPermissionInfo, PrileNix.Common.Data.UserPermissionDL>
    {
        public int DeleteInstance(int sysQueryID, int userID, int permissionID, int formID)
        {
            PrileNix.Common.Data.UserPermissionDL up_DL = new PrileNix.Common.Data.UserPermissionDL();
            return up_DL.DeleteInstance(sysQueryID, userID, permissionID, formID);
        }

        public static List<int> GetListByPermissionID(int sysQueryID, int permissionID, int formID)
        {
           return PrileNix.Common.Data.UserPermissionDL.GetListByPermissionID(sysQueryID, permissionID, formID);
        }

        public static List<int> GetListByUserID(int sysQueryID, int userID, int formID)
        {
            return PrileNix.Common.Data.UserPermissionDL.GetListByUserID(sysQueryID, userID, formID);
        }

        /// <summary>
        /// Permission 1 with formID -1 is checked first; a user holding it gets true for any
        /// requested permission and form, and only otherwise is the specific permission checked.
        /// </summary>
        public static bool Has(int sysQueryID, int userID, int permissionID, int formID)
        {
            if (PrileNix.Common.Data.UserPermissionDL.Has(sysQueryID, userID, 1, -1)) 
                return true;
            
            return PrileNix.Common.Data.UserPermissionDL.Has(sysQueryID, userID, permissionID, formID);
        }
    }
}
