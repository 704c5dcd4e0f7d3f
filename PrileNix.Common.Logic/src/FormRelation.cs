/*
 * Static helpers that record and query links between a main form instance and a detail form
 * instance, each side identified by a sys query ID and an instance ID. Insert and delete take the
 * full four-part key. The two GetInstanceID methods resolve one side of a link from the other, and
 * GetFormRelationCriteria builds a criteria string for the detail query from the selected main
 * IDs. Each call uses a new FormRelationDL.
 */
using PrileNix.Common.Data;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for FormRelation.
    /// </summary>
    public class FormRelation
    {
        /// <summary>
        /// The selected main IDs arrive as one string that this method neither parses nor checks;
        /// it goes to FormRelationDL exactly as given.
        /// </summary>
        public static string GetFormRelationCriteria(int sysQueryIDMain, string selectedIDsMainParenthesized, int sysQueryIDDetail)
        {
            FormRelationDL fdl = new FormRelationDL();
            return fdl.GetFormRelationCriteria(sysQueryIDMain, selectedIDsMainParenthesized, sysQueryIDDetail);
        }
        public static void InsertFormRelation(int sysQueryIDMain, int instanceIDMain, int sysQueryIDDetail, int instanceIDDetail)
        {
            FormRelationDL fdl = new FormRelationDL();
            fdl.InsertFormRelation(sysQueryIDMain, instanceIDMain, sysQueryIDDetail, instanceIDDetail);
        }
        public static void DeleteFormRelation(int sysQueryIDMain, int instanceIDMain, int sysQueryIDDetail, int instanceIDDetail)
        {
            FormRelationDL fdl = new FormRelationDL();
            fdl.DeleteFormRelation(sysQueryIDMain, instanceIDMain, sysQueryIDDetail, instanceIDDetail);
        }

        public static int GetInstanceIDMain(int sysQueryIDMain, int sysQueryIDDetail, int instanceIDDetail)
        {
            FormRelationDL fdl = new FormRelationDL();
            return fdl.GetInstanceIDMain(sysQueryIDMain, sysQueryIDDetail, instanceIDDetail);
        }
        public static int GetInstanceIDDetail(int sysQueryIDMain, int instanceIDMain, int sysQueryIDDetail)
        {
            FormRelationDL fdl = new FormRelationDL();
            return fdl.GetInstanceIDDetail(sysQueryIDMain, instanceIDMain, sysQueryIDDetail);
        }

    }
}
