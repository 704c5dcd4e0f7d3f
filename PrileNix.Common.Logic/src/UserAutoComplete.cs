/*
 * Keeps per-user auto-complete entries grouped by category. AddEntry stores one description,
 * GetUserAutoCompletes reads a creator's entries for a category as a DataTable, and GetList
 * converts that table into a CList through HelperLCommon.
 */
using System.Data;

using PrileNix.Common.Data;
using PrileNix.Common.Model;

using Jalsario.Utility;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for UserAutoComplete.
    /// </summary>
    public class UserAutoComplete : SysObject<UserAutoCompleteInfo, UserAutoCompleteDL>
    {
        public DataTable GetUserAutoCompletes(int creatorID, int categoryID)
        {
            UserAutoCompleteDL uacdl = new UserAutoCompleteDL();
            return uacdl.GetUserAutoCompletes(creatorID, categoryID);
        }
        /// <summary>
        /// Static, so entries can be added without an instance. The record gets only creator,
        /// category and text before InsertInstance stores it.
        /// </summary>
        public static void AddEntry(int creatorID, int categoryID, string descr)
        {
            UserAutoCompleteDL uacdl = new UserAutoCompleteDL();
            UserAutoCompleteInfo uaci = new UserAutoCompleteInfo();
            uaci.CreatorID = creatorID;
            uaci.CategoryID = categoryID;
            uaci.Descr = descr;
            uacdl.InsertInstance(uaci);
        }
        public CList GetList(int creatorID, int categoryID)
        {
            // Reads through the instance method above, so the list has the same rows and order as
            // GetUserAutoCompletes.
            return HelperLCommon.GetList(GetUserAutoCompletes(creatorID, categoryID));
        }
        public UserAutoComplete() { }
    }
}
