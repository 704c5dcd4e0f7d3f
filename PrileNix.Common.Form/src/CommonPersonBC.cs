/*
 * Configures a browser controller for person records. The constructor can store a person role.
 * OnBeforeInit always sets the main system query. When a browser is attached, it also chooses
 * which folders and toolbar parts are shown and sets two fixed Persian captions.
 */
using System.Windows.Forms;

using PrileNix.Common.Model;
using PrileNix.Common.Logic;
using PrileNix.Common.Data;
using PrileNix.Common.Control;
using PrileNix.Common.Form;

namespace PrileNix.Common.Form
    {
    public class CommonPersonBC : BrowserController
        {
        #region Instance Variales
/// <summary>
/// Set by the two-argument constructor or by the PersonRole setter; nothing else in this class
/// reads it.
/// </summary>
private EPersonRole personRole;
        public EPersonRole PersonRole
        {
            get { return personRole; }
            set { personRole = value;
            if (this.Browser != null)
            {
            }
            }
        }
        #endregion
        #region Ctor
        public CommonPersonBC()
            : base()
            {
            }

        public CommonPersonBC(DUCBrowser browser,EPersonRole personRole)
            : base(browser)
            {
            this.personRole = personRole;
            }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// The query is set whether or not a browser exists, but folder, part and caption settings
        /// are applied only when Browser is non-null.
        /// </summary>
        public override void OnBeforeInit()
            {
            this.SysQueryIDMain = SQz.SQ(2);

            if (this.Browser != null)
                {
                // Flags are combined with bitwise OR, so dropping one term hides that folder or
                // part.
                this.VisibleFolders = EFolderCategory.NameList|EFolderCategory.AnotherItemsFolder|EFolderCategory.HistoryFolder;
                this.VisibleParts = EBrowserParts.InsertItemButton
                    |EBrowserParts.EditItemButton
                    |EBrowserParts.RemoveItemButton
                    |EBrowserParts.ColumnChooser
                    |EBrowserParts.Grouping
                    |EBrowserParts.RefreshItemsButton
                    |EBrowserParts.ShowFilter
                    |EBrowserParts.FolderNavigation
                    |EBrowserParts.SearchText
                    |EBrowserParts.Caption;

                this.TopCaption = "ارتباطات";
                this.AllItemsFolderCaption = "همه اشخاص";
                }
            }

        public override void OnAfterInit()
            {
            }

        #endregion
        }
    }
