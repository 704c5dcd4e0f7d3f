/*
 * Drives a folder browser over cycle recipient messages: OnBeforeInit picks the main system query
 * and, when a browser is attached, its visible folders and captions; OnAddPersonalFolders replaces
 * the folder list with two custom folders, ids 101 and 102; OnFolderChanged then loads the table
 * for the selected folder using the browser's current main criteria.
 */
using System.Collections;
using Jalsario.Controls;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    public class CycleRecipientBC : BrowserController
    {
        public CycleRecipientBC()
        {
        }

        public CycleRecipientBC(DUCBrowser browser)
            : base(browser)
        {
        }

        public override void OnBeforeInit()
        {
            this.SysQueryIDMain = SQz.SQ(SQz.cCycleRecipient);
            if (Browser != null)
            {
                this.VisibleFolders = EFolderCategory.GeneralFolder | EFolderCategory.CustomFolder;
                this.VisibleParts = EBrowserParts.All ^ EBrowserParts.None;

                this.TopCaption = "کارتابل";
                this.AllItemsFolderCaption = "همه پیغام‌ها";
                this.CustomFolderCaption = "";
            }
        }

        public override ArrayList OnAddPersonalFolders(ArrayList pfs)
        {
            // Clearing first drops any folders passed in, so only these two are shown.
            pfs.Clear();
            FolderNodeInfo fni = new FolderNodeInfo(101, "کارتابل دریافت", string.Empty, EFolderCategory.CustomFolder);
            pfs.Add(fni);

            fni = new FolderNodeInfo(102, "کارتابل ارسال", string.Empty, EFolderCategory.CustomFolder);
            pfs.Add(fni);

            return pfs;
        }

        public override System.Data.DataTable OnFolderChanged()
        {
            CycleRecipient cr = new CycleRecipient();

            // Folder 101 gives the inbox and 102 the sent box; any other id falls back to the
            // inbox.
            if (Browser.SelectedFolder.ID == 101)
               return cr.GetInbox(Browser.CurrentCriteriaMain);

            if (Browser.SelectedFolder.ID == 102)
                return cr.GetSentbox(Browser.CurrentCriteriaMain);

            return cr.GetInbox(Browser.CurrentCriteriaMain);
        }
    }
}
