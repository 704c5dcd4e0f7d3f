using System.Windows.Forms;
using Jalsario.Config;
using PrileNix.Common.Model;
using PrileNix.Common.Logic;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// FormController مخصوص فرمهای گزارشگیری
    /// </summary>
    public class FormReportFC : FormController<FormReportInfo, FormReport, FormReportForm>
    {
        #region Methods
        #endregion
    }
}
