using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Shows an approval record in ApproveForm; all behaviour comes from FormController.
    /// </summary>
    public class ApproveFC : FormController<ApproveInfo, Approve, ApproveForm>
    {
    }
}
