/*
 * Sets up a browser for organizations: it picks the main query and, when a browser is attached,
 * chooses which folders and parts are shown and sets the captions.
 */
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Summary description for OrganizationBC.
    /// </summary>
    public class OrganizationBC : BrowserController
    {
        public OrganizationBC()
            : base()
        {
        }
        public OrganizationBC(DUCBrowser browser)
            : base(browser)
        {
        }

        public override void OnBeforeInit()
        {
            // The query is set before the Browser check, so it is assigned even when the
            // controller was built without a browser.
            this.SysQueryIDMain = SQz.SQ(63);

            if (this.Browser== null)
                return;

            this.VisibleFolders = EFolderCategory.All;
            this.VisibleParts = EBrowserParts.MainListView | EBrowserParts.TreeView | EBrowserParts.PopupMenuHeader |
                EBrowserParts.FolderCaption | EBrowserParts.TreeItemAll | EBrowserParts.TreeItemCustom;
            this.TopCaption = "سازمان ها";
            this.AllItemsFolderCaption = "تمامی سازمان ها";
            this.CustomFolderCaption = "سازمان های شخصی";
        }
    }
}
