/*
 * Declares the state and child controls of a Windows Forms user control. The layout pairs a main
 * grid with a detail grid, and each grid has its own toolbar, quick-search box, context menu,
 * status strip and folder tree, all held in nested split containers. Integer constants fix
 * positions in image lists for toolbar buttons, folder nodes and reports. Fields keep the query
 * info and chosen sort column for each grid, plus a detail lock flag. The Dispose override frees
 * the component container and then passes control to the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    public partial class DUCBrowser : UserControl
    {
        #region toolbar images
        /// <summary>
        /// Each toolbar constant is a zero-based position in an image list, so it must match the
        /// order in which that list's images are loaded.
        /// </summary>
        private const int CTE_Toolbar_ImageIndex_New = 0;
        private const int CTE_ToolbarImageIndex_Del = 2;
        private const int CTE_ToolbarImageIndex_Prop = 1;
        private const int CTE_ToolbarImageIndex_Refresh = 3;

        /// <summary>
        /// Custom and ToggleDetail take indices 19 and 20, beyond the 5 to 18 run used by the other
        /// buttons, so the image list must hold at least 21 images.
        /// </summary>
        private const int CTE_ToolbarImageIndex_Custom = 19;

        private const int CTE_ToolbarImageIndex_Report = 5;
        private const int CTE_ToolbarImageIndex_Send = 6;
        private const int CTE_ToolbarImageIndex_Lock = 7;
        private const int CTE_ToolbarImageIndex_Do = 8;
        private const int CTE_ToolbarImageIndex_Adv = 9;
        private const int CTE_ToolbarImageIndex_ViewGroup = 10;
        private const int CTE_ToolbarImageIndex_Save = 11;
        private const int CTE_ToolbarImageIndex_Filter = 12;
        private const int CTE_ToolbarImageIndex_ToggleDetail = 20;

        private const int CTE_ToolbarImageIndex_Read = 14;
        private const int CTE_ToolbarImageIndex_Approve = 15;
        private const int CTE_ToolbarImageIndex_Attach = 16;
        private const int CTE_ToolbarImageIndex_SubPanel = 17;
        private const int CTE_ToolbarImageIndex_Test = 18;

        /// <summary>
        /// FilterOff shares index 12 with Filter, so the plain filter image and the filter-off
        /// state look the same, while FilterOn switches to the next slot, 13.
        /// </summary>
        private const int CTE_ToolbarImageIndex_FilterOff = 12;
        private const int CTE_ToolbarImageIndex_FilterOn = 13;

        #endregion

        #region folder images
        /// <summary>
        /// Folder image indices run from 1 to 8, and none of these constants refers to index 0.
        /// </summary>
        private const int CTE_Folder_ImageIndex_Personal = 1;
        private const int CTE_Folder_ImageIndex_AllItems = 2;
        private const int CTE_Folder_ImageIndex_Calendar = 3;
        private const int CTE_Folder_ImageIndex_CalendarItem = 4;
        private const int CTE_Folder_ImageIndex_Custom = 5;
        private const int CTE_Folder_ImageIndex_SearchResult = 6;
        private const int CTE_Folder_ImageIndex_Search = 7;
        private const int CTE_Folder_ImageIndex_Archive = 8;
        #endregion

        #region report images
        /// <summary>
        /// Unlike the other constants, this one is a starting position rather than a single image,
        /// with the value 3.
        /// </summary>
        private const int CTE_Report_UserStartIndex = 3;
        #endregion

        #region main grid, grid events 

        /// <summary>
        /// Query info for the main and detail grids is kept apart so that each grid has its own
        /// query; both start null.
        /// </summary>
        private SysQueryInfo sysQueryInfoMain = null;
        private SysQueryInfo sysQueryInfoDetail = null;
        /// <summary>
        /// Starts false, so the detail side begins unlocked.
        /// </summary>
        private bool bIsLockedDetail = false;
        /// <summary>
        /// Sort column names for each grid start null, so neither grid has a sort column chosen at
        /// construction.
        /// </summary>
        private string selectedSortColumnMain = null;
        private string selectedSortColumnDetail = null;

        #endregion
        /// <summary>
        /// The split containers nest inside one another to divide the control into folder,
        /// main-grid and detail-grid areas, and each pane's contents hang off these fields.
        /// </summary>
        private System.Windows.Forms.SplitContainer scMainDetailFolder;
        private System.Windows.Forms.SplitContainer scMainDetail;
        private System.Windows.Forms.ToolStrip tsFolder;
        private System.Windows.Forms.SplitContainer scDetailAll;
        private System.Windows.Forms.SplitContainer scDetail;
        private System.Windows.Forms.StatusStrip ssDetail;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scMainGrid;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripButton tsbNewMain;
        private System.Windows.Forms.ToolStripButton tsbPropMain;
        private System.Windows.Forms.ToolStripButton tsbDelMain;
        private System.Windows.Forms.ToolStripButton tsbRefreshMain;
        private System.Windows.Forms.ToolStripSeparator tssCustomzMain;
        private System.Windows.Forms.ToolStripDropDownButton tsddbCommandsMain;
        private System.Windows.Forms.ToolStripDropDownButton tsddbReportMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbViewGroupMain;
        private System.Windows.Forms.ToolStripButton tsbCycleMain;
        private System.Windows.Forms.ToolStripButton tsbFilterMain;
        private System.Windows.Forms.ToolStripButton tsbSearchSaveMain;
        private System.Windows.Forms.ToolStripButton tsbAdvSearchMain;
        private System.Windows.Forms.ToolStripButton tsbQuickSearchDoMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripTextBox tstbQuickSearchMain;
        private System.Windows.Forms.ToolStrip tsFolderDetail;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStrip tsDetail;
        private System.Windows.Forms.ToolStripButton tsbNewDetail;
        private System.Windows.Forms.ToolStripButton tsbPropDetail;
        private System.Windows.Forms.ToolStripButton tsbDelDetail;
        private System.Windows.Forms.ToolStripButton tsbRefreshDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton tsddbCommandsDetail;
        private System.Windows.Forms.ToolStripDropDownButton tsddbReportDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbViewGroupDetail;
        private System.Windows.Forms.ToolStripButton tsbCycleDetail;
        private System.Windows.Forms.ToolStripButton tsbFilterDetail;
        private System.Windows.Forms.ToolStripButton tsbSearchSaveDetail;
        private System.Windows.Forms.ToolStripButton tsbAdvSearchDetail;
        private System.Windows.Forms.ToolStripButton tsbQuickSearchDoDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripTextBox tstbQuickSearchDetail;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TreeView tvFolder;
        /// <summary>
        /// The main grid; its detail counterpart is dgvDetail, and each has its own toolbar and
        /// context menu.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.Panel panel3;
        private ContextMenuStrip ctxMain;
        private ContextMenuStrip ctxDetail;
        private ToolStripButton tsbLock;
        private LinkLabel lnkPermission;
        private ContextMenuStrip ctxFolder;
        private ToolStripMenuItem tsmiFolderAdd;
        private ToolStripMenuItem tsmiFolderUpdate;
        private ToolStripMenuItem tsmiFolderDelete;
        private ToolStripSeparator tss10;
        private ToolStripMenuItem tsmiFolderProp;
        private ImageList imlFolders16;
        private ImageList imlIcons16;
        private SplitContainer scDetailGridFolder;
        private SplitContainer scDetailGrid;
        private ToolStrip tsSubDetail;
        private DataGridView dgvDetail;
        private ToolStripButton tsbFolderDetail;
        private Label lblTitle;
        private TreeView tvFolderDetail;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator tssCustomzDetail;
        private ToolStripDropDownButton tsddbCustomzMain;
        private ToolStripDropDownButton tsddbCustomzDetail;
        /// <summary>
        /// Among the control fields, only tsMain and pnlTitle are public, so code outside this
        /// control can reach the main toolbar and title panel directly.
        /// </summary>
        public ToolStrip tsMain;
        public Panel pnlTitle;
        private ToolStripMenuItem tsmiSelectMain;
        private ToolStripMenuItem tsmiSelectAllMain;
        private ToolStripMenuItem tsmiFilterMain;
        private ToolStripMenuItem tsmiArchiveMain;
        private ToolStripMenuItem tsmiSelectDetail;
        private ToolStripMenuItem tsmiSelectAllDetail;
        private ToolStripMenuItem tsmiFilterDetail;
        private ToolStripMenuItem tsmiArchiveDetail;
        private ToolStripButton tsbToggleDetail; 
        private ToolStripMenuItem tsmiPermissionItemMain;
        private ToolStripMenuItem tsmiPermissionItemDetail;
        private ToolStripSeparator tsmiSelectSepMain;
        private ToolStripSeparator tsmiSelectSepDetail;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Both handlers hold delegates of the selection delegate types and stay null until
        /// something assigns them.
        /// </summary>
        private SelectedMainDelegate selectedMainHandler;
        private SelectedDetailDelegate selectedDetailHandler;

        /// <summary>
        /// Standard pattern for Control.Dispose(bool): disposing is true when called through
        /// Dispose() and false when called from a finalizer, where managed objects must not be
        /// touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, and the null check skips the
            // call when no container was ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs last in both cases, so the control's own handle and resources are
            // released after its components.
            base.Dispose(disposing);
        }
    }
}
