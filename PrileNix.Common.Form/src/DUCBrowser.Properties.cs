/*
 * Holds the state and public surface of a browser control made of a folder tree and two grids,
 * main and detail. When a tree node is selected, SelectTreeNode writes folder, search and archive
 * criterion strings into fields. CurrentCriteriaMain and CurrentCriteriaDetail later pass those
 * fields to Routines.GetWhereClauseWW. The bFiltered flags decide whether search parts are
 * included, and admins skip the reader parts. Selection properties read item IDs from the first
 * cell of the selected grid rows. Toolstrip handlers forward clicks and keys to the insert, show,
 * delete, search, filter and lock routines, and the refresh handlers call the assigned controller
 * first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Jalsario.Utility;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    public partial class DUCBrowser : UserControl
    {
        #region Private Variables Section
        private IContainer components = null;
        /// <summary>
        /// Set only through the Controller property; the refresh handlers dereference it, so it
        /// must be assigned before a refresh button is clicked.
        /// </summary>
        private BrowserController controller = null;

        private object currentOwner = null;
        /// <summary>
        /// Folder criterion copied from the selected node by SelectTreeNode; CurrentCriteriaMain
        /// always includes it, unlike the search parts below.
        /// </summary>
        private string currentCriteriaFolder = "";
        /// <summary>
        /// Saved search criterion of a search folder; CurrentCriteriaMain passes it only while
        /// bFilteredMain is true, and a root folder selection resets it to empty.
        /// </summary>
        private string currentCriteriaSearchMain = "";
        private string currentCriteriaSearchFilterMain = "";
        private string currentCriteriaExtraMain = "";
        /// <summary>
        /// EXISTS condition built when an archive folder is selected; it limits rows to forms
        /// archived by the current user in that folder.
        /// </summary>
        private string currentCriteriaArchiveMain = "";
        private string currentCriteriaSearchDetail = "";
        private string currentCriteriaSearchFilterDetail = "";
        private string currentCriteriaPrimaryDetail = "";
        private string currentCriteriaArchiveDetail = "";
        /// <summary>
        /// Reader criterion, which CurrentCriteriaMain drops for admins and includes for other
        /// users.
        /// </summary>
        private string currentCriteriaReaderMain = "";
        private string currentCriteriaReaderDetail = "";
        private string currentCriteriaViewGroup = "";
        /// <summary>
        /// Advanced search conditions loaded per search folder, keyed by query ID and folder ID.
        /// </summary>
        private ArrayList advSearchConditionsMain = new ArrayList();
        private ArrayList advSearchConditionsDetail = new ArrayList();
        /// <summary>
        /// Gate the search and search-filter parts: when false, CurrentCriteriaMain passes empty
        /// strings for them and CurrentCriteriaDetail returns an empty string.
        /// </summary>
        private Boolean bFilteredMain = false;
        private Boolean bFilteredDetail = false;
        private string lastQuickSearchTextDetail = "";
        private string lastQuickSearchTextMain = "";
        private string lastSearchCriteriaDetail = "";
        private string lastSearchCriteriaMain = "";

        /// <summary>
        /// Query IDs stay -1 until a caller assigns them; they feed the relation criterion, the
        /// archive condition and the search condition lookups.
        /// </summary>
        private int sysQueryIDMain = -1;
        private int sysQueryIDDetail = -1;
        private int[] sysQueryIDsDetail = new int[] { -1 };
        private string[] subSystemsCaptions = new string[] { };
        private List<int> userPermissionMain = new List<int>();
        private List<int> userPermissionDetail = new List<int>();

        /// <summary>
        /// Default set of folder categories shown in the tree; TodayItems and similar categories
        /// are not in this default.
        /// </summary>
        private EFolderCategory visibleFolders = EFolderCategory.CalendarFolder | EFolderCategory.CustomFolder |
                                              EFolderCategory.RootAll | EFolderCategory.SearchFolder |
                                              EFolderCategory.ArchiveFolder | EFolderCategory.SearchResultFolder;
        /// <summary>
        /// Default visible parts, given as a raw numeric value cast to the flags enum; change it
        /// through BrowserParts rather than editing the number.
        /// </summary>
        private EBrowserParts browserParts = (EBrowserParts)68305077534594L;
        private bool selectMode = false;
        /// <summary>
        /// Default folder captions; their setters below only store the text and do not redraw the
        /// tree themselves.
        /// </summary>
        private string personalFolderCaption = "پوشه";
        private string allItemsFolderCaption = "کلیه آیتمها";
        private string calendarFolderCaption = "تاریخ ایجاد";
        private string customFolderCaption = "همه";
        private string searchFolderCaption = "جستجو";
        private string searchResultFolderCaption = "نتیجه جستجو";
        private string archiveFolderCaption = "بایگانی";
        private string todayItemsFolderCaption = "آیتمهای امروز";
        private Color listAlternateColorMain = Color.FromArgb(250, 249, 255);
        private Color listAlternateColorDetail = Color.MintCream;
        private ToolStripButton tsbPrevSubDetail = null;
        #endregion Private Variables Section

        #region Construction & Destruction Section
        /// <summary>
        /// SetIcons runs after InitializeComponent, which creates the child controls that the icons
        /// are applied to.
        /// </summary>
        public DUCBrowser()
        {
            InitializeComponent();
            SetIcons();
        }
        #endregion Construction & Destruction Section

        #region Event Handlers Section
        /// <summary>
        /// Add and remove run under MethodImplOptions.Synchronized, which locks on this instance,
        /// so concurrent subscriptions do not lose handlers in selectedMainHandler.
        /// </summary>
        public event SelectedMainDelegate SelectedMain
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { selectedMainHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { selectedMainHandler -= value; }
        }

        /// <summary>
        /// Same locked add and remove pattern as SelectedMain, over selectedDetailHandler.
        /// </summary>
        public event SelectedDetailDelegate SelectedDetail
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { selectedDetailHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { selectedDetailHandler -= value; }
        }
        #endregion Event Handlers Section

        #region Public Properties Section
        [Browsable(false), DesignOnly(true)]
        public BrowserController Controller
        {
            get { return controller; }
            set
            {
                // SetController runs only for a non-null value; assigning null just clears the
                // field.
                controller = value;
                if (controller != null) SetController(controller);
            }
        }

        [DesignOnly(true), Browsable(false)]
        public object CurrentOwner
        {
            get { return currentOwner; }
            set { currentOwner = value; }
        }

        [Browsable(false), DesignOnly(true)]
        public int SysQueryIDMain
        {
            get { return sysQueryIDMain; }
            set { sysQueryIDMain = value; }
        }

        [Browsable(false), DesignOnly(true)]
        public int SysQueryIDDetail
        {
            get { return sysQueryIDDetail; }
            set { sysQueryIDDetail = value; }
        }

        [Browsable(false), DesignOnly(true)]
        public int[] SysQueryIDsDetail
        {
            get { return sysQueryIDsDetail; }
            set { sysQueryIDsDetail = value; }
        }

        [DesignOnly(true), Browsable(false)]
        public List<int> UserPermissionListMain
        {
            get { return userPermissionMain; }
        }

        [DesignOnly(true), Browsable(false)]
        public List<int> UserPermissionListDetail
        {
            get { return userPermissionDetail; }
        }

        [DesignOnly(true), Browsable(false)]
        public String CurrentCriteriaFolder
        {
            // Reads and writes the selected folder's own Criteria, not the currentCriteriaFolder
            // field, which only changes when SelectTreeNode copies from the folder.
            get { return SelectedFolder.Criteria; }
            set { SelectedFolder.Criteria = value; }
        }

        [DesignOnly(true), Browsable(false)]
        public String CurrentCriteriaMain
        {
            get
            {
                // A folder whose CategoryID equals CalendarFolder yields "(0 = 1)", which no row
                // satisfies. Any other folder passes the folder, gated search and filter, extra,
                // archive, reader (non-admin only) and view-group parts to GetWhereClauseWW in
                // that order.
                if (SelectedFolder.CategoryID != EFolderCategory.CalendarFolder)
                    return Routines.GetWhereClauseWW(
                        currentCriteriaFolder,
                        bFilteredMain ? currentCriteriaSearchMain : string.Empty,
                        bFilteredMain ? currentCriteriaSearchFilterMain : string.Empty,
                        currentCriteriaExtraMain,
                        currentCriteriaArchiveMain,
                        GlobalInfo.IsAdmin ? string.Empty : currentCriteriaReaderMain,
                        currentCriteriaViewGroup);
                else
                    return "(0 = 1)";
            }
        }

        public string CurrentCriteriaRelation
        {
            get
            {
                // Uses the parenthesized main IDs, so with no main rows selected FormRelation
                // receives an empty string instead of "()".
                return FormRelation.GetFormRelationCriteria(sysQueryIDMain, SelectedItemIDsParenthesizedMain, sysQueryIDDetail);
            }
        }

        [DesignOnly(true), Browsable(false)]
        public String CurrentCriteriaExtraMain
        {
            get { return currentCriteriaExtraMain; }
            set { currentCriteriaExtraMain = value; }
        }

        [DesignOnly(true), Browsable(false)]
        public String CurrentCriteriaDetail
        {
            get
            {
                // Returns empty while the detail list is unfiltered. Inside the other branch
                // bFilteredDetail is true, so both search parts are always passed, plus the reader
                // part for non-admins.
                return !bFilteredDetail
                    ? string.Empty
                    : Routines.GetWhereClauseWW(
                        bFilteredDetail ? currentCriteriaSearchDetail : string.Empty,
                        bFilteredDetail ? currentCriteriaSearchFilterDetail : string.Empty,
                        GlobalInfo.IsAdmin ? string.Empty : currentCriteriaReaderDetail);
            }
        }

        [DesignOnly(true), Browsable(false)]
        public String CurrentCriteriaSearchMain
        {
            get { return currentCriteriaSearchMain; }
        }

        [DesignOnly(true), Browsable(false)]
        public String CurrentCriteriaSearchFilterMain
        {
            get { return currentCriteriaSearchFilterMain; }
        }

        [DesignOnly(true), Browsable(false)]
        public String CurrentCriteriaSearchDetail
        {
            get { return currentCriteriaSearchDetail; }
        }

        [DesignOnly(true), Browsable(false)]
        public String CurrentCriteriaSearchFilterDetail
        {
            get { return currentCriteriaSearchFilterDetail; }
        }

        [DesignOnly(true), Browsable(false)]
        public Boolean IsSelectedMain
        {
            // True when any cell is selected, counted across the whole grid.
            get { return dgvMain.GetCellCount(DataGridViewElementStates.Selected) != 0; }
        }

        [DesignOnly(true), Browsable(false)]
        public Boolean IsSelectedDetail
        {
            get { return dgvDetail.GetCellCount(DataGridViewElementStates.Selected) != 0; }
        }

        [DesignOnly(true), Browsable(false)]
        public Boolean IsLockedDetail
        {
            get { return bIsLockedDetail; }
            set
            {
                // Stores the flag first and then applies it through LockDetail, so the getter
                // matches the applied state.
                bIsLockedDetail = value;
                LockDetail(bIsLockedDetail);
            }
        }

        [DesignOnly(true), Browsable(false)]
        public Int32 SelectedItemIDMain
        {
            get
            {
                // Takes the first cell of the first selected row as the item ID and converts it
                // with Convert.ToInt32; returns -1 when no cell is selected.
                return dgvMain.GetCellCount(DataGridViewElementStates.Selected) != 0
                    ? Convert.ToInt32(dgvMain.SelectedRows[0].Cells[0].Value)
                    : -1;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public Int32 SelectedItemIDDetail
        {
            get
            {
                return (dgvDetail.GetCellCount(DataGridViewElementStates.Selected) != 0)
                           ? Convert.ToInt32(dgvDetail.SelectedRows[0].Cells[0].Value)
                           : -1;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public ArrayList SelectedItemIDsDetail
        {
            get
            {
                // IDs come from the first cell of each selected row, in the order SelectedRows
                // enumerates them.
                var t = new ArrayList();
                foreach (DataGridViewRow row in dgvDetail.SelectedRows)
                {
                    var nInt = Convert.ToInt32(row.Cells[0].Value);
                    t.Add(nInt);
                }
                return t;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public List<Int32> SelectedItemIDsDetailList
        {
            get
            {
                var t = new List<int>();
                foreach (DataGridViewRow row in dgvDetail.SelectedRows)
                {
                    var nInt = Convert.ToInt32(row.Cells[0].Value);
                    t.Add(nInt);
                }
                return t;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public String SelectedItemIDsParenthesizedDetail
        {
            get
            {
                // Builds an SQL-style list. For example, rows with IDs 5 and 9 give "(5, 9, " and
                // then "(5, 9)" after the trailing separator is trimmed. With no rows the result
                // is "()", which is turned into String.Empty.
                var t = "(";
                foreach (DataGridViewRow row in dgvDetail.SelectedRows)
                {
                    var nInt = Convert.ToInt32(row.Cells[0].Value);
                    t += nInt + ", ";
                }

                if (t.EndsWith(", "))
                    t = t.Remove(t.Length - 2, 2);
                t += ")";
                return t == "()" ? String.Empty : t;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public ArrayList SelectedItemIDsMain
        {
            get
            {
                var t = new ArrayList();
                foreach (DataGridViewRow row in dgvMain.SelectedRows)
                {
                    var nInt = Convert.ToInt32(row.Cells[0].Value);
                    t.Add(nInt);
                }
                return t;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public List<Int32> SelectedItemIDsMainList
        {
            get
            {
                var t = new List<int>();
                foreach (DataGridViewRow row in dgvMain.SelectedRows)
                {
                    var nInt = Convert.ToInt32(row.Cells[0].Value);
                    t.Add(nInt);
                }
                return t;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public String SelectedItemIDsParenthesizedMain
        {
            get
            {
                // Same list building as the detail version, over dgvMain. For example, a single
                // selected ID 12 gives "(12)", and no selection gives String.Empty.
                var t = "(";
                foreach (DataGridViewRow row in dgvMain.SelectedRows)
                {
                    var nInt = Convert.ToInt32(row.Cells[0].Value);
                    t += nInt + ", ";
                }

                if (t.EndsWith(", "))
                    t = t.Remove(t.Length - 2, 2);
                t += ")";
                return t == "()" ? String.Empty : t;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public FolderNodeInfo SelectedFolder
        {
            get
            {
                // Falls back to the first root node when nothing is selected, so the tree must
                // hold at least one node.
                var node = tvFolder.SelectedNode != null ? tvFolder.SelectedNode : tvFolder.Nodes[0];
                var fFolder = ((FolderNodeInfo)(node.Tag));
                // Stores the tree node in the folder info's Tag, so callers holding only the
                // FolderNodeInfo can reach its node.
                fFolder.Tag = node;
                return fFolder;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public EFolderCategory VisibleFolders
        {
            get { return visibleFolders; }
            set
            {
                // Rebuilds the tree immediately, so the new category set shows without a separate
                // refresh.
                visibleFolders = value;
                RefreshTree();
            }
        }

        [Browsable(false), Obsolete("Use BrowserParts instead."), DesignOnly(true)]
        public EBrowserParts VisibleParts
        {
            // Shares browserParts with BrowserParts, so both properties read and write the same
            // value.
            get { return browserParts; }
            set { browserParts = value; }
        }

        [DesignOnly(true), Browsable(false)]
        public EBrowserParts BrowserParts
        {
            get { return browserParts; }
            set { browserParts = value; }
        }

        [DesignOnly(true), Browsable(false)]
        public string PersonalFolderCaption
        {
            get { return personalFolderCaption; }
            set
            {
                personalFolderCaption = value;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public string AllItemsFolderCaption
        {
            get { return allItemsFolderCaption; }
            set
            {
                allItemsFolderCaption = value;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public string CustomFolderCaption
        {
            get { return customFolderCaption; }
            set
            {
                customFolderCaption = value;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public string SearchFolderCaption
        {
            get { return searchFolderCaption; }
            set
            {
                searchFolderCaption = value;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public string ArchiveFolderCaption
        {
            get { return archiveFolderCaption; }
            set
            {
                archiveFolderCaption = value;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public string TodayItemsFolderCaption
        {
            get { return todayItemsFolderCaption; }
            set
            {
                todayItemsFolderCaption = value;
            }
        }

        [DesignOnly(true), Browsable(false)]
        public String TopCaption
        {
            // TopCaption and Title both map to lblTitle.Text, so setting one changes the other.
            set { lblTitle.Text = value; }
            get { return lblTitle.Text; }
        }

        [DesignOnly(true), Browsable(false)]
        public String Title
        {
            set { lblTitle.Text = value; }
            get { return lblTitle.Text; }
        }

        [DesignOnly(true), Browsable(false)]
        public bool TitleVisible
        {
            set { pnlTitle.Visible = value; }
            get { return pnlTitle.Visible; }
        }

        [DesignOnly(true), Browsable(false)]
        public Color ListAlternateColorMain
        {
            get { return listAlternateColorMain; }
            set { listAlternateColorMain = value; }
        }

        [DesignOnly(true), Browsable(false)]
        public Color ListAlternateColorDetail
        {
            get { return listAlternateColorDetail; }
            set { listAlternateColorDetail = value; }
        }

        [DesignOnly(true), Browsable(false)]
        public Boolean SelectMode
        {
            get { return selectMode; }
            set
            {
                // The menus are refreshed before the select items are toggled. Each item is
                // null-checked, so this setter works even when a menu lacks those items.
                selectMode = value;
                RefreshMenuMain();
                RefreshMenuDetail();

                if (value)
                {
                    if (tsmiSelectMain != null)
                        tsmiSelectMain.Visible = true;
                    if (tsmiSelectSepMain != null)
                        tsmiSelectSepMain.Visible = true;
                    if (tsmiSelectDetail != null)
                        tsmiSelectDetail.Visible = true;
                    if (tsmiSelectSepDetail != null)
                        tsmiSelectSepDetail.Visible = true;
                }
                else
                {
                    if (tsmiSelectMain != null)
                        tsmiSelectMain.Visible = false;
                    if (tsmiSelectSepMain != null)
                        tsmiSelectSepMain.Visible = false;
                    if (tsmiSelectDetail != null)
                        tsmiSelectDetail.Visible = false;
                    if (tsmiSelectSepDetail != null)
                        tsmiSelectSepDetail.Visible = false;
                }
            }
        }

        public int CurrentRowIndexMain
        {
            get
            {
                // Index of the first selected row in the grid, or -1 when no cell is selected.
                if (dgvMain.GetCellCount(DataGridViewElementStates.Selected) != 0)
                    return dgvMain.SelectedRows[0].Index;
                else
                    return -1;
            }
        }
        public int CurrentRowIndexDetail
        {
            get
            {
                if (dgvDetail.GetCellCount(DataGridViewElementStates.Selected) != 0)
                    return dgvDetail.SelectedRows[0].Index;
                else
                    return -1;
            }
        }
        #endregion Public Properties Section

        #region Toolstrip Events Section
        private void tsbNewMain_Click(object sender, EventArgs e)
        {
            InsertInstanceMain();
        }

        private void tsbPropMain_Click(object sender, EventArgs e)
        {
            ShowInstanceMain();
        }

        private void tsbDelMain_Click(object sender, EventArgs e)
        {
            DeleteInstanceMain();
        }

        private void tsbRefreshMain_Click(object sender, EventArgs e)
        {
            // The controller is notified before the list reloads, and it must be non-null here.
            controller.OnRefreshMain();
            RefreshListMain();
        }

        private void tsbToggleDetail_Click(object sender, EventArgs e)
        {
            // Passes the button's Checked state, which the toolstrip has already toggled by the
            // time Click fires.
            ToggleDetail(tsbToggleDetail.Checked);
        }

        private void tsbCycleMain_Click(object sender, EventArgs e)
        {
            Send();
        }

        private void tsbQuickSearchDoMain_Click(object sender, EventArgs e)
        {
            CreateCriteriaMain();
        }

        private void tsbAdvSearchMain_Click(object sender, EventArgs e)
        {
            SearchMain();
        }

        private void tsbViewGroupMain_Click(object sender, EventArgs e)
        {
            ShowViewGroup();
        }

        private void tsbSearchSaveMain_Click(object sender, EventArgs e)
        {
            SaveCriteriaMain();
        }

        private void tsbFilterMain_Click(object sender, EventArgs e)
        {
            FilterCriteriaMain();
        }

        private void tstbQuickSearchMain_KeyDown(object sender, KeyEventArgs e)
        {
            // اگر کلید اسکیپ زده شده باشد جستجوی سریع خالی میشود
            if (e.KeyCode == Keys.Escape)
            {
                tstbQuickSearchMain.Clear();
                // After the box is cleared, the filter routine runs again, so the main list
                // follows the empty text.
                FilterCriteriaMain();
            }

            // اگر کلید بازگشت زده شده باشد جستجو انجام میشود
            if (e.KeyCode == Keys.Return)
                CreateCriteriaMain();
        }

        private void tsbNewDetail_Click(object sender, EventArgs e)
        {
            InsertInstanceDetail();
        }

        private void tsbPropDetail_Click(object sender, EventArgs e)
        {
            ShowInstanceDetail();
        }

        private void tsbDelDetail_Click(object sender, EventArgs e)
        {
            DeleteInstanceDetail();
        }

        private void tsbRefreshDetail_Click(object sender, EventArgs e)
        {
            // Same order as the main refresh: controller first, then the detail list.
            controller.OnRefreshDetail();
            RefreshListDetail();
        }

        private void tsbCycleDetail_Click(object sender, EventArgs e)
        {
        }

        private void tsbLock_Click(object sender, EventArgs e)
        {
            // The sender is cast to ToolStripButton, so this handler must only be wired to a
            // button. It calls LockDetail directly without updating bIsLockedDetail, unlike the
            // IsLockedDetail setter.
            var btn = (ToolStripButton)sender;
            LockDetail(btn.Checked);
        }

        private void tsbQuickSearchDoDetail_Click(object sender, EventArgs e)
        {
            CreateCriteriaDetail();
        }

        private void tsbAdvSearchDetail_Click(object sender, EventArgs e)
        {
            SearchDetail();
        }

        private void tsbViewGroupDetail_Click(object sender, EventArgs e)
        {
        }

        private void tsbSearchSaveDetail_Click(object sender, EventArgs e)
        {
        }

        private void tsbFilterDetail_Click(object sender, EventArgs e)
        {
            FilterCriteriaDetail();
        }

        private void tstbQuickSearchDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // اگر کلید اسکیپ زده شده باشد جستجوی سریع خالی میشود
            if (e.KeyCode == Keys.Escape)
            {
                tstbQuickSearchDetail.Clear();
                FilterCriteriaDetail();
            }

            // اگر کلید بازگشت زده شده باشد جستجو انجام میشود
            if (e.KeyCode == Keys.Return)
                CreateCriteriaDetail();
        }

        private void tsbFolderDetail_Click(object sender, EventArgs e)
        {
            // Flips the detail folder panel between collapsed and shown on each click.
            scDetailGridFolder.Panel1Collapsed = !scDetailGridFolder.Panel1Collapsed;
        }
        #endregion Toolstrip Events Section

        #region Treeview Events Section
        private void tvFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SelectTreeNode(e.Node);
            // Copies the normal image index into the selected one, so a selected node keeps the
            // same icon.
            e.Node.SelectedImageIndex = e.Node.ImageIndex;
        }

        private void SelectTreeNode(TreeNode selNode)
        {
            // Setting SelectedNode first is needed because every SelectedFolderIs check below, and
            // the SelectedFolder property, read the tree's current selection.
            tvFolder.SelectedNode = selNode;

            if (SelectedFolderIsNot(EFolderCategory.CalendarFolder))
            {
                if (SelectedFolderIs(EFolderCategory.RootAll))
                {
                    // Selecting the root clears both search criteria, both filter flags and both
                    // quick search boxes, so the main list then shows the folder criterion alone.
                    currentCriteriaFolder = ((SelectedFolder == null) ? string.Empty : SelectedFolder.Criteria);
                    currentCriteriaSearchMain = string.Empty;
                    currentCriteriaSearchDetail = string.Empty;
                    currentCriteriaSearchFilterMain = string.Empty;
                    currentCriteriaSearchFilterDetail = string.Empty;
                    bFilteredMain = false;
                    bFilteredDetail = false;
                    tstbQuickSearchMain.Clear();
                    tstbQuickSearchDetail.Clear();
                    RefreshListMain();
                    RefreshUI();
                }
                else if (SelectedFolderIs(EFolderCategory.SearchFolder))
                {
                    currentCriteriaFolder = string.Empty;
                    // Loads the folder's saved main and detail criteria and marks each side
                    // filtered only when its criterion is non-empty. For example, a folder with a
                    // main criterion but an empty detail one sets bFilteredMain true and
                    // bFilteredDetail false.
                    currentCriteriaSearchMain = SelectedFolder.Criteria;
                    bFilteredMain = currentCriteriaSearchMain != String.Empty;

                    currentCriteriaSearchDetail = SelectedFolder.CriteriaDetail;
                    bFilteredDetail = CurrentCriteriaSearchDetail != String.Empty;

                    // Advanced conditions are fetched with the same folder ID but different query
                    // IDs for main and detail.
                    advSearchConditionsMain = GetSearchConditionsMain(sysQueryIDMain, SelectedFolder.ID);
                    advSearchConditionsDetail = GetSearchConditionsMain(sysQueryIDDetail, SelectedFolder.ID);

                    RefreshListMain();
                    RefreshUI();
                }
                else if (SelectedFolderIs(EFolderCategory.ArchiveFolder))
                {
                    currentCriteriaFolder = string.Empty;

                    // Qualified key of the main table, for example "Orders.ID" when MainTable is
                    // Orders and PrimaryID is ID.
                    var mainPrimary = sysQueryInfoMain.MainTable + @"." + sysQueryInfoMain.PrimaryID;

                    // شروط آرشیو را ایجاد میکنیم
                    currentCriteriaArchiveMain =
                        "(EXISTS (SELECT * FROM txFormArchive WHERE " + mainPrimary +
                        @"=txFormArchive.FormID AND " + " txFormArchive.FormCatID=" + sysQueryIDMain + " AND txFormArchive.UserID=" + GlobalInfo.UserID + " AND " +
                        "ArchiveFolderID=" + SelectedFolder.ID + "))";

                    RefreshListMain();
                    RefreshUI();
                }
                else if (SelectedFolderIs(EFolderCategory.CustomFolder))
                {
                    // Custom folders carry their own criterion; search and archive fields are left
                    // as they were.
                    currentCriteriaFolder = SelectedFolder.Criteria;
                    RefreshListMain();
                    RefreshUI();
                }
            }
            else
            {
                if (SelectedFolderIs(EFolderCategory.CalendarFolder))
                {
                    // These checks are separate ifs, so when several category flags match, the
                    // last matching one decides the folder criterion. For a search-result folder,
                    // an unfiltered list gets "0 = 1" and hides all rows, while a filtered one
                    // gets an empty criterion.
                    if (SelectedFolderIs(EFolderCategory.RootAll))
                        currentCriteriaFolder = "(0 = 1)";
                    if (SelectedFolderIs(EFolderCategory.CustomFolder))
                        currentCriteriaFolder = "";
                    if (SelectedFolderIs(EFolderCategory.SearchFolder))
                        currentCriteriaFolder = "(0 = 1)";
                    if (SelectedFolderIs(EFolderCategory.SearchResultFolder))
                    {
                        if (bFilteredMain)
                            currentCriteriaFolder = "";
                        else
                            currentCriteriaFolder = "0 = 1";
                    }
                    // For a folder whose CategoryID equals CalendarFolder exactly,
                    // CurrentCriteriaMain still returns "(0 = 1)" and ignores the value set here.
                    RefreshListMain();
                    RefreshUI();
                }
            }
        }
        #endregion Treeview Events Section
    }
}
