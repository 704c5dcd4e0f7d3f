/*
 * Lists one user's saved reports for one sys query. It fills a where-clause template and passes it
 * to the inherited GetInstancesAL.
 */
using System.Collections;

using Jalsario.Utility;

using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for FormReport.
    /// </summary>
    public class FormReport : SysObject<FormReportInfo, FormReportDL>
    {
        #region RetrieveCriteria
        /// <summary>
        /// Format template where {0} is the sys query ID and {1} the creator ID. For example, 12
        /// and 5 yield (SysQueryID=12 AND CreatorID=5).
        /// </summary>
        public const string UserReports_WC =
            "(SysQueryID={0} AND CreatorID={1})";
        #endregion

        public ArrayList GetAllUserReport(int sysQueryID, int userID)
        {
            FormReportDL frdl = new FormReportDL();
            return frdl.GetInstancesAL(string.Format(UserReports_WC, sysQueryID, userID));
        }
        public FormReport() { }
    }
}
