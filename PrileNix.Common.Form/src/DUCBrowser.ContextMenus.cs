/*
 * Event handlers and setup for the browser user control: a folder tree on the left, a main grid
 * and a detail grid, a sub-detail toolbar that switches which detail query is shown, and context
 * menus for reports, charts, field layout, bulk update, permissions and folder maintenance. Most
 * handlers read shared state on the control (sysQueryIDMain, sysQueryIDDetail, the current
 * criteria strings, the selected item ID lists, selectMode) and then open a modal form or refresh
 * a grid. SetController is the entry point: it resets the control, runs the controller's init
 * hooks, copies query IDs and captions from the controller, then builds the main grid, detail tabs
 * and tree before checking permission. Report designers are wired back to this control through
 * callbacks, so report data uses the same criteria as the grids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Jalsario.Controls;
using Jalsario.Config;
using Jalsario.Utility;

using PrileNix.Common.Model;
using PrileNix.Common.Logic;

namespace PrileNix.Common.Form
{
    public partial class DUCBrowser : System.Windows.Forms.UserControl
    {
        #region event handles
        /// <summary>
        /// Runs before the tree changes selection. Calls that pass e.Node test the folder about to
        /// be selected; the one-argument overload is called without the incoming node. The blocks
        /// below run in sequence, so when a node matches several of them the last matching block
        /// decides the context menu, and a node matching none keeps whatever menu was set before.
        /// </summary>
        private void tvFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Entering a search folder drops every search and filter criterion for both grids and
            // unchecks both filter buttons, so a fresh search starts from an unfiltered list.
            if (SelectedFolderIs(e.Node, EFolderCategory.SEARCH) &&
                !SelectedFolderIs(EFolderCategory.TODAYITEMS))
            {
                currentCriteriaSearchMain = String.Empty;
                currentCriteriaSearchDetail = String.Empty;
                currentCriteriaSearchFilterMain = String.Empty;
                currentCriteriaSearchFilterDetail = String.Empty;
                tsbFilterMain.Checked = false;
                tsbFilterMain.ImageIndex = 12;
                bFilteredMain = false;
                tsbFilterDetail.Checked = false;
                tsbFilterDetail.ImageIndex = 12;
                bFilteredDetail = false;
            }
            // Outside the archive folder, rows the current user has archived for this query are
            // hidden. For example, with MainTable "T", PrimaryID "ID", sysQueryIDMain 5 and UserID
            // 7, the clause reads "... WHERE T.ID=txFormArchive.FormID AND
            // txFormArchive.FormCatID=5 AND txFormArchive.UserID=7".
            if (SelectedFolderIs(e.Node, EFolderCategory.ARCHIVE))
                currentCriteriaArchiveMain = String.Empty;
            else
                currentCriteriaArchiveMain = string.Format("(NOT EXISTS (SELECT * FROM txFormArchive WHERE {0}=txFormArchive.FormID AND txFormArchive.FormCatID={1} AND txFormArchive.UserID={2}))", sysQueryInfoMain.MainTable + "." + sysQueryInfoMain.PrimaryID, sysQueryIDMain, GlobalInfo.UserID);

            // The all-items and today-items folders get no context menu.
            if (SelectedFolderIs(e.Node, EFolderCategory.ALLITEMS, EFolderCategory.TODAYITEMS))
            {
                tvFolder.ContextMenuStrip = null;
            }

            // Custom and archive folders allow add, rename and delete; properties are turned off
            // when the node also matches the personal category.
            if (SelectedFolderIs(e.Node, EFolderCategory.CUSTOM, EFolderCategory.ARCHIVE))
            {
                tsmiFolderAdd.Enabled = true;
                tsmiFolderUpdate.Enabled = true;
                tsmiFolderDelete.Enabled = true;
                if (SelectedFolderIs(e.Node, EFolderCategory.PERSONAL))
                    tsmiFolderProp.Enabled = false;
                else
                    tsmiFolderProp.Enabled = true;
                tvFolder.ContextMenuStrip = ctxFolder;
            }

            // Personal search folders get no menu; other search folders may be renamed or deleted
            // but not added to or given properties.
            if (SelectedFolderIs(e.Node, EFolderCategory.SEARCH))
            {
                if (SelectedFolderIs(e.Node, EFolderCategory.PERSONAL))
                    tvFolder.ContextMenuStrip = null;
                else
                {
                    tsmiFolderAdd.Enabled = false;
                    tsmiFolderUpdate.Enabled = true;
                    tsmiFolderDelete.Enabled = true;
                    tsmiFolderProp.Enabled = false;
                    tvFolder.ContextMenuStrip = ctxFolder;
                }
            }
        }

        /// <summary>
        /// Each time a main row becomes current, the detail grid is reloaded so it follows that
        /// row.
        /// </summary>
        private void dgvMain_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            RefreshListDetail();
        }

        private void dgvMain_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // In select mode the double click confirms a choice: the controller is told first,
            // then the optional handler is raised. Otherwise the item is opened.
            if (selectMode)
            {
                Controller.OnSelectedMain();
                if (selectedMainHandler != null) selectedMainHandler();
            }
            else
                ShowInstanceMain();
        }

        private void dgvDetail_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (selectMode)
            {
                // Column 0 of the detail grid is read as the row ID; the cast throws if that cell
                // does not hold a boxed int. The ID is added before the controller is notified so
                // the controller sees it.
                int id = (int)dgvDetail[0, e.RowIndex].Value;
                SelectedItemIDsDetail.Add(id);
                Controller.OnSelectedDetail();
                if (selectedDetailHandler != null) selectedDetailHandler();
            }
            else
                ShowInstanceDetail();
        }

        //SubDetail toggle buttons like tab
        private void tsSubDetail_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Every item in tsSubDetail is assumed to be a ToolStripButton; a click on any other
            // item type makes this cast throw.
            ToolStripButton t = (ToolStripButton)e.ClickedItem;

            // A click on a new button unchecks the others and switches the detail grid to the
            // query whose SysQueryInfo is stored in the button's Tag, so the buttons act like
            // tabs.
            if (t != tsbPrevSubDetail)
            {
                foreach (ToolStripItem i in tsSubDetail.Items)
                {
                    if (i is ToolStripButton)
                    {
                        if (i != t)
                            ((ToolStripButton)i).Checked = false;
                    }
                }

                SysQueryInfo qInfoDetail = (SysQueryInfo)t.Tag;
                ResetDetail(qInfoDetail.ID);
                RefreshListDetail();
            }
            else
            {
                // Clicking the same button as last time only unchecks it; the detail grid is left
                // as it is.
                t.Checked = false;
            }

            // Remembered for the next click so a repeat click on the same button can be told apart
            // from a switch.
            tsbPrevSubDetail = t;
        }

        #region context menu
        private void mnuReportMain_Click(object sender, EventArgs e)
        {
            // Processes pending window messages before the designer starts, so the closed menu is
            // redrawn first.
            Application.DoEvents();

            ToolStripMenuItem t = (ToolStripMenuItem)sender;
            // Each report menu item carries its FormReportInfo in Tag; QuickRun below runs that
            // report file directly.
            FormReportInfo report = (FormReportInfo)t.Tag;
            Jalsario.RDLDesign.Startup RDLDesign = new Jalsario.RDLDesign.Startup();
            RDLDesign.SysQueryID = sysQueryIDMain; // assign current SysQueryID is important
            // The designer pulls data, sub-report data and field lists through these callbacks, so
            // the report uses this control's current main criteria.
            RDLDesign.XDesigner.RequestData += new Jalsario.RDLDesign.XDesigner.RequestDataDelagate(RdlDesigner_RequestDataMain);
            RDLDesign.XDesigner.RequestSubReportData += new Jalsario.RDLDesign.XDesigner.RequestSubReportDataDelagate(XDesigner_RequestSubReportData);
            RDLDesign.XDesigner.RequestField += new Jalsario.RDLDesign.XDesigner.RequestFieldsDelagate(XDesigner_RequestField);

            RDLDesign.QuickRun(report.FilePath);
        }

        private void mnuReportDetail_Click(object sender, EventArgs e)
        {
            // Same as the main report handler, but bound to the detail query and the detail data
            // callback.
            Application.DoEvents();

            ToolStripMenuItem t = (ToolStripMenuItem)sender;
            FormReportInfo report = (FormReportInfo)t.Tag;
            Jalsario.RDLDesign.Startup RDLDesign = new Jalsario.RDLDesign.Startup();
            RDLDesign.SysQueryID = sysQueryIDDetail;
            RDLDesign.XDesigner.RequestData += new Jalsario.RDLDesign.XDesigner.RequestDataDelagate(RdlDesigner_RequestDataDetail);
            RDLDesign.XDesigner.RequestSubReportData += new Jalsario.RDLDesign.XDesigner.RequestSubReportDataDelagate(XDesigner_RequestSubReportData);
            RDLDesign.XDesigner.RequestField += new Jalsario.RDLDesign.XDesigner.RequestFieldsDelagate(XDesigner_RequestField);

            RDLDesign.QuickRun(report.FilePath);
        }

        /// <summary>
        /// Confirms the current main selection to the controller, then raises the optional handler,
        /// as a double click does in select mode.
        /// </summary>
        private void mnuSelectMain_Click(object sender, EventArgs e)
        {
            Controller.OnSelectedMain();
            if (selectedMainHandler != null) selectedMainHandler();
        }

        private void mnuFilterMain_Click(object sender, EventArgs e)
        {
            FilterRowsMain();
        }

        private void mnuSelectDetail_Click(object sender, EventArgs e)
        {
            Controller.OnSelectedDetail();
            if (selectedDetailHandler != null) selectedDetailHandler();
        }

        private void mnuFilterDetail_Click(object sender, EventArgs e)
        {
            FilterRowsDetail();
        }

        private void mnuAllMain_Click(object sender, EventArgs e)
        {
            SelectAllMain();
        }

        private void mnuArchiveMain_Click(object sender, EventArgs e)
        {
            ArchiveMain();
        }

        private void mnuAllDetail_Click(object sender, EventArgs e)
        {
            SelectAllDetail();
        }

        private void mnuArchiveDetail_Click(object sender, EventArgs e)
        {
            ArchiveDetail();
        }

        /// <summary>
        /// Only a No answer aborts. The search and custom checks are separate ifs, and each path
        /// refreshes the tree after its delete.
        /// </summary>
        private void mnuDelete_Click(object sender, EventArgs e)
        {
            if (Routines.ShowMessageBoxFa("آیا مطمئن هستید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            if (SelectedFolderIs(EFolderCategory.SEARCH))
            {
                DeleteCriteriaMain(SelectedFolder.ID);
                Application.DoEvents();
                RefreshTree();
            }
            if (SelectedFolderIs(EFolderCategory.CUSTOM))
            {
                DeleteCustomNode(SelectedFolder.ID);
                Application.DoEvents();
                RefreshTree();
            }
        }

        private void mnuAdd_Click(object sender, EventArgs e)
        {
            // Custom folders get a custom node and archive folders get an archive node; other
            // categories do nothing.
            if (SelectedFolderIs(EFolderCategory.CUSTOM)) AddCustomNode();
            if (SelectedFolderIs(EFolderCategory.ARCHIVE)) AddArchiveNode();
        }

        /// <summary>
        /// Renames either a saved search or a custom node, then rebuilds the tree so the new name
        /// shows.
        /// </summary>
        private void mnuRename_Click(object sender, EventArgs e)
        {
            if (SelectedFolderIs(EFolderCategory.SEARCH))
            {
                RenameCriteriaMain();
                Application.DoEvents();
                RefreshTree();
            }
            if (SelectedFolderIs(EFolderCategory.CUSTOM))
            {
                RenameCustomNode();
                Application.DoEvents();
                RefreshTree();
            }
        }

        private void mnuProp_Click(object sender, EventArgs e)
        {
            // Properties exist only for custom folders.
            if (SelectedFolderIs(EFolderCategory.CUSTOM))
            {
                Application.DoEvents();
                ShowPropPage(SelectedFolder.ID);
            }
        }

        private void mnuMainHeaderFields_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            // The field layout is stored per query and per user; the list is reloaded only when
            // the dialog returns OK.
            frmFields f = new frmFields();
            f.SysQueryID = sysQueryIDMain;
            f.UserID = GlobalInfo.UserID;
            if (f.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();

                RefreshListMain();
            }
        }
        private void mnuMainBulkUpdate_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            // More than 1024 selected IDs are refused with an error box; exactly 1024 is still
            // allowed.
            if (SelectedItemIDsMain.Count > 1024)
                Routines.ShowMessageBoxFa("انجام عملیات برای بیشتر از 1000 آیتم امکان\u200Cپذیر نیست", "تعداد انتخابی از حد مجاز بیشتر است", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                SysQueryInfo qInfo = SysConfig.GetSysQueryInfo(sysQueryIDMain, false);
                // Bulk update is offered only when the query info's BMain flag is set; otherwise
                // an information box is shown instead.
                if (qInfo.BMain)
                {
                    frmBulkUpdate f = new frmBulkUpdate();
                    f.InstanceSysQueryID = sysQueryIDMain;
                    // The selected ID list is handed to the form, and the main list is reloaded
                    // only on OK.
                    f.InstanceIDs = SelectedItemIDsMain;
                    if (f.ShowDialog() == DialogResult.OK) RefreshListMain();
                }
                else
                    Routines.ShowMessageBoxFa("در لیست فعلی امکان اصلاح گروهی وجود ندارد", "عملیات با موفقیت انجام شد", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void mnuDetailBulkUpdate_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            // Same limit as the main bulk update: more than 1024 detail IDs are refused.
            if (SelectedItemIDsDetail.Count > 1024)
                Routines.ShowMessageBoxFa("انجام عملیات برای بیشتر از 1000 آیتم امکان\u200Cپذیر نیست", "تعداد انتخابی از حد مجاز بیشتر است", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // The detail query's own BMain flag gates bulk update on the detail list.
                SysQueryInfo qInfo = SysConfig.GetSysQueryInfo(sysQueryIDDetail, false);
                if (qInfo.BMain)
                {
                    frmBulkUpdate f = new frmBulkUpdate();
                    f.InstanceSysQueryID = sysQueryIDDetail;
                    f.InstanceIDs = SelectedItemIDsDetail;
                    if (f.ShowDialog() == DialogResult.OK) RefreshListDetail();
                }
                else
                    Routines.ShowMessageBoxFa("در لیست فعلی امکان اصلاح گروهی وجود ندارد", "عملیات با موفقیت انجام شد", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mnuDetailHeaderFields_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            // Opens the field layout dialog for the detail query and the current user.
            frmFields f = new frmFields();
            f.SysQueryID = sysQueryIDDetail;
            f.UserID = GlobalInfo.UserID;
            if (f.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();

                RefreshListMain();
            }
        }

        private void mnuReportNewMain_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            // Unlike the report menu items, Run opens the designer for a new report rather than
            // running an existing file.
            Jalsario.RDLDesign.Startup RDLDesign = new Jalsario.RDLDesign.Startup();
            RDLDesign.SysQueryID = sysQueryIDMain; // assign current SysQueryID is important
            RDLDesign.XDesigner.RequestData += new Jalsario.RDLDesign.XDesigner.RequestDataDelagate(RdlDesigner_RequestDataMain);
            RDLDesign.XDesigner.RequestSubReportData += new Jalsario.RDLDesign.XDesigner.RequestSubReportDataDelagate(XDesigner_RequestSubReportData);
            RDLDesign.XDesigner.RequestField += new Jalsario.RDLDesign.XDesigner.RequestFieldsDelagate(XDesigner_RequestField);

            RDLDesign.Run();
        }

        private void mnuReportNewDetail_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            // New report on the detail query, bound to the detail data callback.
            Jalsario.RDLDesign.Startup RDLDesign = new Jalsario.RDLDesign.Startup();
            RDLDesign.SysQueryID = sysQueryIDDetail;
            RDLDesign.XDesigner.RequestData += new Jalsario.RDLDesign.XDesigner.RequestDataDelagate(RdlDesigner_RequestDataDetail);
            RDLDesign.XDesigner.RequestSubReportData += new Jalsario.RDLDesign.XDesigner.RequestSubReportDataDelagate(XDesigner_RequestSubReportData);
            RDLDesign.XDesigner.RequestField += new Jalsario.RDLDesign.XDesigner.RequestFieldsDelagate(XDesigner_RequestField);

            RDLDesign.Run();
        }

        /// <summary>
        /// Data for reports on the main query, filtered by the main grid's current criteria.
        /// </summary>
        DataTable RdlDesigner_RequestDataMain(int sysQueryID, int topN, List<SysQueryFieldInfoEx> fields)
        {
            return controller.OnGetData(fields, sysQueryID, topN, CurrentCriteriaMain);
        }

        DataTable RdlDesigner_RequestDataDetail(int sysQueryID, int topN, List<SysQueryFieldInfoEx> fields)
        {
            // Limits detail data to rows related to the selected main items, using the main query,
            // the parenthesized list of selected main IDs and the requested detail query.
            string criteriaRelation = FormRelation.GetFormRelationCriteria(sysQueryIDMain, SelectedItemIDsParenthesizedMain, sysQueryID);
            return controller.OnGetData(fields, sysQueryID, topN, CurrentCriteriaDetail, criteriaRelation);
        }

        DataTable XDesigner_RequestSubReportData(int sysQueryID1, int sysQueryID2, int selectedIDMain, int topN, List<SysQueryFieldInfoEx> fields)
        {
            // A sub-report relates one main row to the second query; the single ID is wrapped as a
            // list, so 42 becomes "(42)". Here the relation is passed before the detail criteria,
            // the reverse of the detail data callback.
            string criteriaRelation = FormRelation.GetFormRelationCriteria(sysQueryID1, "(" + selectedIDMain.ToString() + ")", sysQueryID2);
            return controller.OnGetData(fields, sysQueryID2, topN, criteriaRelation, CurrentCriteriaDetail);
        }

        List<SysQueryFieldInfoEx> XDesigner_RequestField(int sysQueryID, List<SysQueryFieldInfoEx> currentFields)
        {
            // The dialog is modal and its result is not checked, so whatever Fields holds after it
            // closes is returned, on cancel as well.
            frmFieldsReport f = new frmFieldsReport();
            f.Fields = currentFields;
            f.SysQueryID = sysQueryID;
            f.ShowDialog();
            return f.Fields;
        }

        private void mnuReportManagerMain_Click(object sender, EventArgs e)
        {
            // The report menu is rebuilt only when the manager returns OK, so new or removed
            // reports appear in the menu.
            frmReportManager f = new frmReportManager(sysQueryIDMain);
            if (f.ShowDialog() == DialogResult.OK)
            {
                RefreshReportMenuMain();
            }
        }

        private void mnuReportManagerDetail_Click(object sender, EventArgs e)
        {
            frmReportManager f = new frmReportManager(sysQueryIDDetail);
            if (f.ShowDialog() == DialogResult.OK)
            {
                RefreshReportMenuDetail();
            }
        }

        void mnuChartNewMain_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            // The clicked menu item is passed on so the chart code can use it.
            ShowChartMain((ToolStripDropDownItem)sender);
        }

        void mnuChartNewDetail_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            ShowChartDetail((ToolStripDropDownItem)sender);
        }

        private void mnuMainPermissionPerSystem_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            // Edits the permission list that applies to the whole main query rather than to single
            // items.
            frmPermission frm = new frmPermission();
            frm.InstanceSysQueryID = sysQueryIDMain;
            frm.InstanceUserID = GlobalInfo.UserID;
            frm.PermissionMode = EPermissionMode.PERMISSION_PER_SYSTEM;
            frm.InstancePermissionList = Controller.OnGetSysPermissionMain().PermissionListPerSys;
            frm.ShowDialog();
        }

        private void mnuDetailPermissionPerSystem_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            // Same as the main per-system permission handler, for the detail query.
            frmPermission frm = new frmPermission();
            frm.InstanceSysQueryID = sysQueryIDDetail;
            frm.InstanceUserID = GlobalInfo.UserID;
            frm.PermissionMode = EPermissionMode.PERMISSION_PER_SYSTEM;
            frm.InstancePermissionList = Controller.OnGetSysPermissionDetail().PermissionListPerSys;
            frm.ShowDialog();
        }

        private void mnuMainPermissionPerItem_Click(object sender, EventArgs e)
        {
            // At least one main item must be selected; otherwise a warning is shown.
            if (IsSelectedMain)
            {
                Application.DoEvents();

                List<int> items = SelectedItemIDsMainList;
                // With exactly one item, only its creator or an admin may change its permissions.
                // With several items no creator check is made here.
                if (items.Count == 1)
                {
                    int ItemID = items[0];
                    if (FormUID.Get(sysQueryIDMain, ItemID).CreatorID != GlobalInfo.UserID && !GlobalInfo.IsAdmin)
                    {
                        Routines.ShowMessageBoxFa("تنها ایجاد کننده آیتم میتواند سطح دسترسی به آیتم را تغییر دهد.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                frmPermission frm = new frmPermission();
                frm.InstanceSysQueryID = sysQueryIDMain;
                frm.InstanceUserID = GlobalInfo.UserID;
                frm.InstanceItemIDs = items;
                frm.PermissionMode = EPermissionMode.PERMISSION_PER_ITEM;
                frm.InstancePermissionList = Controller.OnGetSysPermissionMain().PermissionListPerItem;
                frm.ShowDialog();
            }
            else
                Routines.ShowMessageBoxFa("برای تعیین سطوح دسترسی باید یک یا چند آیتم از لیست انتخاب شده باشد.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void mnuDetailPermissionPerItem_Click(object sender, EventArgs e)
        {
            // Same rules as the main per-item handler, applied to the detail selection and detail
            // query.
            if (IsSelectedDetail)
            {
                Application.DoEvents();

                List<int> items = SelectedItemIDsDetailList;
                if (items.Count == 1)
                {
                    int ItemID = items[0];
                    if (FormUID.Get(sysQueryIDDetail, ItemID).CreatorID != GlobalInfo.UserID && !GlobalInfo.IsAdmin)
                    {
                        Routines.ShowMessageBoxFa("تنها ایجاد کننده آیتم میتواند سطح دسترسی به آیتم را تغییر دهد.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                frmPermission frm = new frmPermission();
                frm.InstanceSysQueryID = sysQueryIDDetail;
                frm.InstanceUserID = GlobalInfo.UserID;
                frm.InstanceItemIDs = items;
                frm.PermissionMode = EPermissionMode.PERMISSION_PER_ITEM;
                frm.InstancePermissionList = Controller.OnGetSysPermissionDetail().PermissionListPerItem;
                frm.ShowDialog();
            }
            else
                Routines.ShowMessageBoxFa("برای تعیین سطوح دسترسی باید یک یا چند آیتم از لیست انتخاب شده باشد.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion
        #endregion

        #region private
        /// <summary>
        /// Inside this method the parameter shadows the controller field, while Reset works on the
        /// field, so Reset clears the IDs of the controller the control held before this call.
        /// </summary>
        private void SetController(BrowserController controller)
        {
            Reset();

            // The init hooks run before any ID or caption is read, so the controller can set them
            // in OnCustomInit.
            controller.OnBeforeInit();
            controller.OnCustomInit();

            sysQueryIDMain = controller.SysQueryIDMain;
            // -1 marks that there is no detail query; otherwise the first detail query is used and
            // written back to the controller so both agree.
            sysQueryIDDetail = controller.SysQueryIDsDetail.Length == 0 ? -1 : controller.SysQueryIDsDetail[0];
            controller.SysQueryIDDetail = sysQueryIDDetail;
            sysQueryIDsDetail = controller.SysQueryIDsDetail;
            visibleFolders = controller.VisibleFolders;
            browserParts = controller.VisibleParts;
            TopCaption = controller.TopCaption;
            personalFolderCaption = controller.PersonalFolderCaption;
            allItemsFolderCaption = controller.AllItemsFolderCaption;
            todayItemsFolderCaption = controller.TodayItemsFolderCaption;
            customFolderCaption = controller.CustomFolderCaption;
            searchFolderCaption = controller.SearchFolderCaption;
            archiveFolderCaption = controller.ArchiveFolderCaption;

            // The main grid is built first, then the detail tabs, then the detail grid for the
            // chosen query, and only then the tree, which is opened on the all-items folder.
            ResetMain();
            PrepareDetailTabs();
            ResetDetail(sysQueryIDDetail);

            RefreshTree();
            SelectFolderCategory(EFolderCategory.ALLITEMS);

            if (sysQueryIDDetail == -1) RefreshBrowserParts(); // incase that there is no detail tab !

            // The toggle button starts unchecked and is checked only when PART_TOGGLE is among the
            // enabled parts.
            tsbToggleDetail.Checked = false;
            if (BrowserPartIsEnabled(EBrowserParts.PART_TOGGLE)) tsbToggleDetail.Checked = true;

            // Runs after all layout steps, so the panel collapsing it may do is the last layout
            // change made here.
            CheckPermission();

            // The controller's last hook, after the control is fully set up.
            controller.OnAfterInit();
        }

        private void CheckPermission()
        {
            // When the check passes the control is usable and the permission link is hidden;
            // otherwise the control is disabled, the folder and detail panels are collapsed and
            // the link is shown.
            if (UserPermission.Has(sysQueryIDMain, GlobalInfo.UserID, 3, -1))
            {
                this.Enabled = true;
                lnkPermission.Visible = false;
            }
            else
            {
                this.Enabled = false;
                scMainDetailFolder.Panel1Collapsed = true;
                scMainDetail.Panel2Collapsed = true;
                lnkPermission.Visible = true;
            }
        }

        private void Reset()
        {
            // Default layout with every listed part turned on, until the controller supplies
            // VisibleParts.
            browserParts = EBrowserParts.PART_FOLDER_PANEL | EBrowserParts.PART_DETAIL_PANEL | EBrowserParts.PART_MAIN_PANEL | EBrowserParts.PART_TOGGLE | EBrowserParts.PART_MAIN | EBrowserParts.PART_MAIN_TOOLBAR | EBrowserParts.PART_DETAIL | EBrowserParts.PART_DETAIL_TOOLBAR | EBrowserParts.ONLY_REPORT;
            // -1 marks each query ID as unset and the detail list as empty, clearing the
            // controller state before new IDs are read.
            controller.SysQueryIDFolder = -1;
            controller.SysQueryIDMain = -1;
            controller.SysQueryIDDetail = -1;
            controller.SysQueryIDsDetail = new int[0];

            // The title panel is emptied and hidden so nothing from the previous controller is
            // left on screen.
            pnlTitle.Controls.Clear();
            pnlTitle.Visible = false;
        }
        #endregion
    }
}
