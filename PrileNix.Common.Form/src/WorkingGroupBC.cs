/*
 * Browser controller for working groups that sets its main query and, when a browser control is
 * attached, its folders, parts and captions.
 */
using System.Windows.Forms;
using Jalsario.Utility;
using PrileNix.Common.Data;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    public class WorkingGroupBC : BrowserController
    {
        public WorkingGroupBC()
            : base()
        { }
        public WorkingGroupBC(DUCBrowser browser)
            : base(browser)
        { }

        public override void OnBeforeInit()
        {
            SysQueryIDMain = SQz.SQ(150);
            // Without an attached browser, only the query ID is set and the display settings are
            // skipped.
            if (Browser != null)
            {
                VisibleFolders = EFolderCategory.Level1BW;
                VisibleParts = EBrowserParts.AllParts;
                TopCaption = "";
                AllItemsFolderCaption = "کلیه گروههای کاری";
                CustomFolderCaption = "";
            }
        }
    }

}
