using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Browses one user's auto-complete entries of one category; new and changed entries go
    /// through UserAutoCompleteFC.
    /// </summary>
    public class UserAutoCompleteBC : BrowserController
    {
        private int categoryID;
        private int creatorID;

        public UserAutoCompleteBC(int categoryID)
            : this(categoryID, GlobalInfo.UserID)
        {
        }

        private UserAutoCompleteBC(int categoryID, int creatorID)
        {
            this.categoryID = categoryID;
            this.creatorID = creatorID;
            AutoAttachMain = false;
            FCMain = new UserAutoCompleteFC(categoryID);
        }

        public override void OnBeforeInit()
        {
            SysQueryIDMain = SQz.SQ(UserAutoCompleteInfo.SQID);
        }

        /// <summary>
        /// The list holds only this user's entries of this category.
        /// </summary>
        public override void OnResetMainEnding()
        {
            Browser.CurrentCriteriaExtraMain = string.Format("(CreatorID={0} AND CategoryID={1})", creatorID, categoryID);
        }

        public static void ShowAutoComplete(int categoryID, int userID, string caption)
        {
            UserAutoCompleteBC bc = new UserAutoCompleteBC(categoryID, userID);
            bc.Browser = DUCBrowserForm.Browser;
            DUCBrowserForm.Browser.TopCaption = caption;
            DUCBrowserForm.ShowPopup();
        }
    }
}
