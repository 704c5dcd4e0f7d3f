/*
 * Connects a DUCItemsSelector to FormReportInfo objects through ItemSelectorController, giving the
 * list two columns.
 */
using System.Windows.Forms;
using Jalsario.Config;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using Jalsario.Design;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Summary description for FormReportISC.
    /// </summary>
    public class FormReportISC : ItemSelectorController<FormReportInfo, FormReport, FormReportForm>
    {
        public FormReportISC(DUCItemsSelector dis)
            : base(dis)
        {
        }

        protected override string[] CHs()
        {
            return new string[] { "", "" };
        }

        protected override string[] CVs(FormReportInfo ei)
        {
            // Both columns show the ID, so ID 7 gives "7" and "7".
            return new string[] { ei.ID.ToString(), ei.ID.ToString() };
        }
    }
}
