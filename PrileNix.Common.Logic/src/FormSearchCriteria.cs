/*
 * Wraps FormSearchCriteriaDL for saved search criteria and view groups, both scoped by a form
 * query ID and a creator ID. SaveCriteria stores a criteria record with its list of conditions,
 * GetSearchConditions reads those conditions back for a criteria ID, and the rename and delete
 * methods change one saved record. A second group of methods lists view groups, fetches a user's
 * default view-group criteria and removes a user's view groups for a sys query. No state is held;
 * each method builds its own data-layer object.
 */
using System.Collections;

using PrileNix.Common.Data;
using PrileNix.Common.Model;

using Jalsario.Utility;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for FormSearchCriteria.
    /// </summary>
    public class FormSearchCriteria
    {
        public CList GetSearchCriteriaList(int formQueryID, int creatorID)
        {
            FormSearchCriteriaDL fscdl=new FormSearchCriteriaDL();
            return fscdl.GetSearchCriteriaList(formQueryID, creatorID);
        }
        public ArrayList GetSearchConditions(int sysQueryID, int searchCriteriaID)
        {
            FormSearchCriteriaDL fscdl = new FormSearchCriteriaDL();
            return fscdl.GetSearchConditions(sysQueryID, searchCriteriaID);
        }

        public void SaveCriteria(int formQueryID, int creatorID, string desc, string notes, string criteria1, string criteria2, int statusID, ArrayList searchConditions)
        {
            FormSearchCriteriaDL fscdl = new FormSearchCriteriaDL();
            fscdl.SaveCriteria(formQueryID, creatorID, desc, notes, criteria1, criteria2, statusID, searchConditions);
        }
        /// <summary>
        /// Despite its name, this calls UpdateCriteria with every field, so all values must be
        /// supplied, not just the description. The condition list is not passed, so conditions
        /// stored by SaveCriteria are left as they were.
        /// </summary>
        public void RenameCriteria(int id, int formQueryID, int creatorID, string desc, string notes, string criteria1, string criteria2, int statusID)
        {
            FormSearchCriteriaDL fscdl = new FormSearchCriteriaDL();
            fscdl.UpdateCriteria(id, formQueryID, creatorID, desc, notes, criteria1, criteria2, statusID);
        }
        public void DeleteCriteria(int id)
        {
            FormSearchCriteriaDL fscdl = new FormSearchCriteriaDL();
            fscdl.DeleteCriteria(id);
        }

        public CList GetViewGroups(int formQueryID, int creatorID)
        {
            FormSearchCriteriaDL fscdl = new FormSearchCriteriaDL();
            return fscdl.GetViewGroups(formQueryID, creatorID);
        }
        public string GetDefaultViewGroupCriteria(int userID, int sysQueryID)
        {
            FormSearchCriteriaDL fscdl = new FormSearchCriteriaDL();
            return fscdl.GetDefaultViewGroupCriteria(userID, sysQueryID);
        }

        /// <summary>
        /// Removes view groups by user and sys query together, not by a single group ID.
        /// </summary>
        public void DeleteViewGroups(int userID, int sysQueryID)
        {
            FormSearchCriteriaDL fscdl = new FormSearchCriteriaDL();
            fscdl.DeleteViewGroups(userID, sysQueryID);
        }
    }
}
