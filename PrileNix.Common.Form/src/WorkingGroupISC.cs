/*
 * Item selector controller for working groups built on the generic ItemSelectorController.
 */
using System.Windows.Forms;
using PrileNix.Common.Model;
using PrileNix.Common.Data;
using PrileNix.Common.Logic;

namespace PrileNix.Common.Form
{
    public class WorkingGroupISC : ItemSelectorController<WorkingGroupInfo, WorkingGroup, WorkingGroupForm>
    {
        public WorkingGroupISC(DUCItemsSelector dis)
            : base(dis)
        { }

        /// <summary>
        /// Both CHs and CVs return two-entry arrays: CHs gives two empty strings, and CVs gives the
        /// group's ID as text twice.
        /// </summary>
        protected override string[] CHs()
        {
            string[] chs = new string[] { "", "" };
            return chs;
        }
        protected override string[] CVs(WorkingGroupInfo ei)
        {
            string[] cvs = new string[] {
				ei.ID.ToString(),
				ei.ID.ToString()
			};
            return cvs;
        }
    }

}
