/*
 * Fetches a form instance's UID record from FormUIDDL, either returning it or attaching it to a
 * SysObjectInfo.
 */
using Jalsario.Utility;

using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for FormUID.
    /// </summary>
    public class FormUID
    {
        /// <summary>
        /// Uses the object's own GetSQID() and PID as the key, and replaces its UIDInfo with the
        /// result.
        /// </summary>
        public static void Set(SysObjectInfo ei)
        {
            FormUIDDL deudl = new FormUIDDL();
            ei.UIDInfo=deudl.GetUIDInfo(ei.GetSQID(), ei.PID);
        }
        public static FormUIDInfo Get(int sysQueryID, int formID)
        {
            FormUIDDL deudl = new FormUIDDL();
            return deudl.GetUIDInfo(sysQueryID, formID);
        }
    }
}
