/*
 * Looks up a department's description by ID through DepartmentDL.GetInstance.
 */
using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for Department.
    /// </summary>
    public class Department : SysObject<DepartmentInfo, DepartmentDL>
    {
        public static string GetDepartmentName(int departmentID)
        {
            DepartmentDL ddl = new DepartmentDL();
            DepartmentInfo ddi=ddl.GetInstance(departmentID);
            // An unknown ID gives an empty string rather than null, so callers can display the
            // result directly.
            if (ddi == null)
                return string.Empty;
            return ddi.Descr;
        }
    }
}
