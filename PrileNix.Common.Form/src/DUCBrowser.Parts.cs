/*
 * Drives the two-grid browser control: a main list and a tabbed detail list, each with its own
 * query, permissions, menus and SQL filter fragments. ResetMain and ResetDetail rebuild a side's
 * state in a fixed order: load permissions, clear the search and filter state, rebuild the context
 * menu, let the controller add custom actions, then compute criteria and rebuild the command and
 * report menus. The browserParts flag set, changed through EnableBrowserPart and
 * DisableBrowserPart, works together with IsPermittedMain and IsPermittedDetail in
 * RefreshBrowserParts to decide which panels show and which commands are enabled. Folder checks
 * compare a folder's CategoryID with an OR-ed mask of EFolderCategory values.
 */
namespace PrileNix.Common.Form
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Text;
	using System.Collections;
	using System.Windows.Forms;
	using System.ComponentModel;

	using Jalsario;
	using Jalsario.Utility;
	using Jalsario.Utility.Security;
	using Jalsario.Utility.XmlUtilities;

	using Jalsario.Controls;
	using PrileNix.Common.Model;
	using PrileNix.Common.Logic;

	/// <summary>
	/// Summary description for DUCBrowser.
	/// </summary>
	public partial class DUCBrowser : UserControl
	{
		/// <summary>
		/// Reinitialises the main side for sysQueryIDMain; the permission list must be loaded first
		/// because RefreshReportMenuMain, called near the end, reads it through IsPermittedMain.
		/// </summary>
		private void ResetMain()
		{
			// The status strip is left holding one empty item.
			ssMain.Items.Clear();
			ssMain.Items.Add(string.Empty);
			selectedSortColumnMain = string.Empty;
			// The -1 argument is passed through unchanged; the result is the list that
			// IsPermittedMain searches.
			userPermissionMain = UserPermission.GetListByUserID(sysQueryIDMain, GlobalInfo.UserID, -1);
			bFilteredMain = false;
			lastQuickSearchTextMain = string.Empty;
			lastSearchCriteriaMain = string.Empty;
			tstbQuickSearchMain.Clear();
			tsbFilterMain.Checked = false;
			tsbFilterMain.ImageIndex = 12;
			advSearchConditionsMain.Clear();
			// The built-in context items are rebuilt before the controller's hook runs, so any
			// custom actions appear after them.
			RefreshMenuMain();
			Controller.OnCustomActionsMain();
			// The count is read after RefreshMenuMain cleared the drop-down and after the
			// controller hook ran, so only items present at this point decide whether the button
			// and its separator are shown.
			if (tsddbCustomzMain.DropDownItems.Count == 0)
			{
				tsddbCustomzMain.Visible = false;
				tssCustomzMain.Visible = false;
			}
			else
			{
				tsddbCustomzMain.Visible = true;
				tssCustomzMain.Visible = true;
			}
			dgvMain.ContextMenuStrip = ctxMain;
			// Reloaded before the archive criterion below, which is built from this query's
			// MainTable and PrimaryID.
			sysQueryInfoMain = SysConfig.GetSysQueryInfo(sysQueryIDMain, false);
			currentCriteriaFolder = string.Empty;
			currentCriteriaSearchMain = string.Empty;
			currentCriteriaSearchFilterMain = string.Empty;
			currentCriteriaExtraMain = string.Empty;
			currentCriteriaViewGroup = string.Empty;
			// Excludes rows this user has archived for this query; for example MainTable tA,
			// PrimaryID ID, query 5 and user 7 give "...WHERE tA.ID=txFormArchive.FormID AND
			// txFormArchive.FormCatID=5 AND txFormArchive.UserID=7".
			currentCriteriaArchiveMain = string.Format(@"(NOT EXISTS (SELECT * FROM txFormArchive WHERE {0}=txFormArchive.FormID AND txFormArchive.FormCatID={1} AND txFormArchive.UserID={2}))",
				sysQueryInfoMain.MainTable + "." + sysQueryInfoMain.PrimaryID, sysQueryIDMain, GlobalInfo.UserID);
			currentCriteriaReaderMain = HelperLCommon.GetFormReaderCriteria(sysQueryIDMain);
		
			// This replaces the empty value set a few lines above with the user's default
			// view-group criterion for this query.
			currentCriteriaViewGroup = new FormSearchCriteria().GetDefaultViewGroupCriteria(GlobalInfo.UserID, sysQueryIDMain);
			tsddbCommandsMain.DropDownItems.Clear();
			// The current system's icon is cloned from a temporary panel's image list before that
			// panel is disposed at the end of the using block, so the stored image does not depend
			// on the panel; it is stored in the slot the customisation button points to.
			using(DUCSysPanel dSysPanel = new DUCSysPanel())
			{
				Image image = (Image) dSysPanel.imlIcons16.Images[GlobalInfo.CurSysImgIndex].Clone();
				imlIcons16.Images[CTE_ToolbarImageIndex_Test] = image;
				tsddbCustomzMain.ImageIndex = CTE_ToolbarImageIndex_Test;
			}
			// The column-selection command is added for every user.
			ToolStripButton tsbCommandMain = new ToolStripButton();
			tsbCommandMain.Text = "انتخاب ستون های نمایش";
			tsbCommandMain.Click += new EventHandler(this.mnuMainHeaderFields_Click);
			tsddbCommandsMain.DropDownItems.Add(tsbCommandMain);
			// The per-system permission command is added only when the user ID is 1, the same ID
			// that IsPermittedMain treats as having every permission.
			if (GlobalInfo.UserID == 1)
			{
				tsbCommandMain = new ToolStripButton();
				tsbCommandMain.Text = "سطح دسترسی - زیر سیستم";
				tsbCommandMain.Click += new EventHandler(this.mnuMainPermissionPerSystem_Click);
				tsddbCommandsMain.DropDownItems.Add(tsbCommandMain);
			}
			tsbCommandMain = new ToolStripButton();
			tsbCommandMain.Text = "اصلاح به صورت گروهی";
			tsbCommandMain.Click += new EventHandler(this.mnuMainBulkUpdate_Click);
			tsddbCommandsMain.DropDownItems.Add(tsbCommandMain);
			// Non-admins still see the bulk-update command, but it is disabled.
			if (!GlobalInfo.IsAdmin)
			{
				tsbCommandMain.Enabled = false;
			}
			RefreshReportMenuMain();
			Controller.OnResetMainEnding();
		}

		/// <summary>
		/// Clears both the customisation drop-down and the context menu, then rebuilds the fixed
		/// context items; the tsmi fields are reassigned each time so they refer to the items now
		/// in the menu.
		/// </summary>
		private void RefreshMenuMain()
		{
			tsddbCustomzMain.DropDownItems.Clear();
			ctxMain.Items.Clear();
			// The select item and its separator exist only in SelectMode; otherwise tsmiSelectMain
			// keeps whatever it held before.
			if (this.SelectMode)
			{
				tsmiSelectMain = (ToolStripMenuItem)ctxMain.Items.Add("انتخاب", null, new EventHandler(this.mnuSelectMain_Click));
				ctxMain.Items.Add(tsmiSelectSepMain = new ToolStripSeparator());
			}
			tsmiSelectAllMain = (ToolStripMenuItem)ctxMain.Items.Add("انتخاب همه", null, new EventHandler(this.mnuAllMain_Click));
			tsmiFilterMain = (ToolStripMenuItem)ctxMain.Items.Add("فیلتر", null, new EventHandler(this.mnuFilterMain_Click));
			ctxMain.Items.Add(new ToolStripSeparator());
			tsmiPermissionItemMain = (ToolStripMenuItem)ctxMain.Items.Add("سطح دسترسی - آیتم", null, new EventHandler(this.mnuMainPermissionPerItem_Click));
			ctxMain.Items.Add(new ToolStripSeparator());
			tsmiArchiveMain = (ToolStripMenuItem)ctxMain.Items.Add("بایگانی", null, new EventHandler(this.mnuArchiveMain_Click));
		}

		/// <summary>
		/// Builds one checkable detail tab per ID in sysQueryIDsDetail, then adds three fixed
		/// right-aligned tabs.
		/// </summary>
		private void PrepareDetailTabs()
		{
			tsSubDetail.Items.Clear();
			foreach(int queryID in sysQueryIDsDetail)
			{ 
				SysQueryInfo sqi = SysConfig.GetSysQueryInfo(queryID, false);
				AddToolStripButton4Detail(sqi);
			}
			// This check runs before the fixed tabs are added, so with an empty sysQueryIDsDetail
			// no tab starts checked.
			if (tsSubDetail.Items.Count > 0)
			{
				ToolStripButton tsb = (ToolStripButton)this.tsSubDetail.Items[0];
				tsb.Checked = true;
			}

			SysQueryInfo sqi1;

			// The fixed tabs reuse AddToolStripButton4Detail and then override its default icon
			// and alignment.
			sqi1 = SysConfig.GetSysQueryInfo(121, false);
			ToolStripButton tsb1 = AddToolStripButton4Detail(sqi1);
			tsb1.ImageIndex = 16;			//پیوست
			tsb1.Alignment = ToolStripItemAlignment.Right;

			sqi1 = SysConfig.GetSysQueryInfo(32, false);
			ToolStripButton tsb2 = AddToolStripButton4Detail(sqi1);
			tsb2.ImageIndex = CTE_ToolbarImageIndex_Approve;		// ثبت
			tsb2.Alignment = ToolStripItemAlignment.Right;

			sqi1 = SysConfig.GetSysQueryInfo(CTE_ToolbarImageIndex_Approve, false);
			ToolStripButton tsb3 = AddToolStripButton4Detail(sqi1);
			tsb3.ImageIndex = CTE_ToolbarImageIndex_Read;			// رویت
			tsb3.Alignment = ToolStripItemAlignment.Right;
		}

		/// <summary>
		/// Switches the detail side to another query and rebuilds it in the same order as
		/// ResetMain; -1 leaves everything unchanged.
		/// </summary>
		private void ResetDetail(int sysQueryID)
		{
			if (sysQueryID == -1)
				return;
			// The ID is set on this control and the controller before permissions load and before
			// OnDetailTabChanged, so both see the new query.
			this.sysQueryIDDetail = sysQueryID;
			this.controller.SysQueryIDDetail = sysQueryID;
			userPermissionDetail = UserPermission.GetListByUserID(this.sysQueryIDDetail, GlobalInfo.UserID, -1);
			this.controller.OnDetailTabChanged();

			ssDetail.Items.Clear();
			this.ssDetail.Items.Add(string.Empty);
			selectedSortColumnDetail = string.Empty;
			bIsLockedDetail = false;
			this.tsbLock.Checked = false;
			bFilteredDetail = false;
			lastQuickSearchTextDetail = string.Empty;
			lastSearchCriteriaDetail = string.Empty;
			this.tstbQuickSearchDetail.Clear();
			this.tsbFilterDetail.Checked = false;
			this.tsbFilterDetail.ImageIndex = 12;
			advSearchConditionsDetail.Clear();
			RefreshMenuDetail();
			Controller.OnCustomActionsDetail();
			if (this.tsddbCustomzDetail.DropDownItems.Count == 0)
			{
				tsddbCustomzDetail.Visible = false;
				tssCustomzDetail.Visible = false;
			}
			else
			{
				tsddbCustomzDetail.Visible = true;
				tssCustomzDetail.Visible = true;
			}
			dgvDetail.ContextMenuStrip = ctxDetail;

			currentCriteriaSearchDetail = string.Empty;
			currentCriteriaSearchFilterDetail = string.Empty;
			currentCriteriaPrimaryDetail = string.Empty;
			sysQueryInfoDetail = SysConfig.GetSysQueryInfo(sysQueryIDDetail, false);
			// Built after sysQueryInfoDetail is reloaded, with the same archive pattern as the
			// main side.
			currentCriteriaArchiveDetail = string.Format(@"(NOT EXISTS (SELECT * FROM txFormArchive WHERE {0}=txFormArchive.FormID AND txFormArchive.FormCatID={1} AND txFormArchive.UserID={2}))",
				sysQueryInfoDetail.MainTable + "." + sysQueryInfoDetail.PrimaryID, sysQueryIDDetail, GlobalInfo.UserID);
			// Excludes rows that this user appears in as a reader in txFormReader for this detail
			// query; the main side gets its reader criterion from HelperLCommon instead.
			currentCriteriaReaderDetail = string.Format(@"(NOT EXISTS (SELECT * FROM txFormReader WHERE {0}=txFormReader.FormID AND txFormReader.SysQueryID={1} AND txFormReader.ReaderID={2}))",
				sysQueryInfoDetail.MainTable + "." + sysQueryInfoDetail.PrimaryID, sysQueryIDDetail, GlobalInfo.UserID);

			tsddbCommandsDetail.DropDownItems.Clear();
			using(DUCSysPanel dSysPanel = new DUCSysPanel())
			{
				Image image = (Image) dSysPanel.imlIcons16.Images[GlobalInfo.CurSysImgIndex].Clone();
				imlIcons16.Images[CTE_ToolbarImageIndex_Test] = image;
				tsddbCustomzDetail.ImageIndex = CTE_ToolbarImageIndex_Test;
			}
			ToolStripButton tsbCommandDetail = new ToolStripButton();
			tsbCommandDetail.Text = "انتخاب ستون های نمایش";
			tsbCommandDetail.Click += new EventHandler(this.mnuDetailHeaderFields_Click);
			tsddbCommandsDetail.DropDownItems.Add(tsbCommandDetail);
			if (GlobalInfo.UserID == 1)
			{
				tsbCommandDetail = new ToolStripButton();
				tsbCommandDetail.Text = "تعیین سطح دسترسی - زیر سیستم";
				tsbCommandDetail.Click += new EventHandler(this.mnuDetailPermissionPerSystem_Click);
				tsddbCommandsDetail.DropDownItems.Add(tsbCommandDetail);
			}
			tsbCommandDetail = new ToolStripButton();
			tsbCommandDetail.Text = "اصلاح به صورت گروهی";
			tsbCommandDetail.Click += new EventHandler(this.mnuDetailBulkUpdate_Click);
			tsddbCommandsDetail.DropDownItems.Add(tsbCommandDetail);
			if (!GlobalInfo.IsAdmin)
			{
				tsbCommandDetail.Enabled = false;
			}

			// The report menu and browser parts need userPermissionDetail, which was reloaded at
			// the start of this method.
			RefreshReportMenuDetail();
			this.RefreshBrowserParts();
			Controller.OnResetDetailEnding();
		}

		/// <summary>
		/// Mirrors RefreshMenuMain for the detail grid, without the archive item.
		/// </summary>
		private void RefreshMenuDetail()
		{
			tsddbCustomzDetail.DropDownItems.Clear();
			ctxDetail.Items.Clear();
			if (this.SelectMode)
			{
				tsmiSelectDetail = (ToolStripMenuItem)ctxDetail.Items.Add("انتخاب", null, new EventHandler(this.mnuSelectDetail_Click));
				ctxDetail.Items.Add(tsmiSelectSepDetail = new ToolStripSeparator());
			}
			tsmiSelectAllDetail = (ToolStripMenuItem)ctxDetail.Items.Add("انتخاب همه", null, new EventHandler(this.mnuAllDetail_Click));
			tsmiFilterDetail = (ToolStripMenuItem)ctxDetail.Items.Add("فیلتر", null, new EventHandler(this.mnuFilterDetail_Click));
			ctxDetail.Items.Add(new ToolStripSeparator());
			tsmiPermissionItemDetail = (ToolStripMenuItem)ctxDetail.Items.Add("سطح دسترسی - آیتم", null, new EventHandler(this.mnuDetailPermissionPerItem_Click));
		}

		/// <summary>
		/// Rebuilds the main report drop-down: new report and new chart, the user's saved reports,
		/// then report management.
		/// </summary>
		private void RefreshReportMenuMain()
		{
			tsddbReportMain.DropDownItems.Clear();
			ToolStripMenuItem mnu = new ToolStripMenuItem();
			mnu.Text = "گزارش جدید";
			mnu.Click += new EventHandler(this.mnuReportNewMain_Click);
			// Permission 7 controls both new reports and report management; permission 8 controls
			// new charts.
			mnu.Enabled = this.IsPermittedMain(7);
			tsddbReportMain.DropDownItems.Add(mnu);
			mnu = new ToolStripMenuItem();
			mnu.Text = "نمودار جدید";
			mnu.Click += new EventHandler(this.mnuChartNewMain_Click);
			mnu.Enabled = this.IsPermittedMain(8);
			tsddbReportMain.DropDownItems.Add(mnu);
			FormReport fr = new FormReport();
			// Each saved report keeps its FormReportInfo in Tag for the click handler.
			ArrayList alRes = fr.GetAllUserReport(sysQueryIDMain, GlobalInfo.UserID);
			// The separator above saved reports appears only when some exist; the one before
			// report management is always added.
			if (alRes.Count > 0)
				tsddbReportMain.DropDownItems.Add(new ToolStripSeparator());
			foreach (FormReportInfo finfo in alRes)
			{
				mnu = new ToolStripMenuItem();
				mnu.Text = finfo.Descr;
				mnu.Tag = finfo;
				mnu.Click += new EventHandler(this.mnuReportMain_Click);
				tsddbReportMain.DropDownItems.Add(mnu);
			}
			tsddbReportMain.DropDownItems.Add(new ToolStripSeparator());
			mnu = new ToolStripMenuItem();
			mnu.Text = "مدیریت گزارشها";
			mnu.Click += new EventHandler(this.mnuReportManagerMain_Click);
			mnu.Enabled = IsPermittedMain(7);
			tsddbReportMain.DropDownItems.Add(mnu);
		}

		/// <summary>
		/// Same layout as RefreshReportMenuMain, using the detail query ID and detail permissions.
		/// </summary>
		private void RefreshReportMenuDetail()
		{
			tsddbReportDetail.DropDownItems.Clear();
			ToolStripMenuItem mnu = new ToolStripMenuItem();
			mnu.Text = "گزارش جدید";
			mnu.Click += new EventHandler(this.mnuReportNewDetail_Click);
			mnu.Enabled = this.IsPermittedDetail(7);
			tsddbReportDetail.DropDownItems.Add(mnu);
			mnu = new ToolStripMenuItem();
			mnu.Text = "نمودار جدید";
			mnu.Click += new EventHandler(this.mnuChartNewDetail_Click);
			mnu.Enabled = this.IsPermittedDetail(8);
			tsddbReportDetail.DropDownItems.Add(mnu);
			FormReport fr = new FormReport();
			ArrayList alRes = fr.GetAllUserReport(sysQueryIDDetail, GlobalInfo.UserID);
			if (alRes.Count > 0)
				tsddbReportDetail.DropDownItems.Add(new ToolStripSeparator());
			foreach (FormReportInfo finfo in alRes)
			{
				mnu = new ToolStripMenuItem();
				mnu.Text = finfo.Descr;
				mnu.Tag = finfo;
				mnu.Click += new EventHandler(this.mnuReportDetail_Click);
				tsddbReportDetail.DropDownItems.Add(mnu);
			}
			tsddbReportDetail.DropDownItems.Add(new ToolStripSeparator());
			mnu = new ToolStripMenuItem();
			mnu.Text = "مدیریت گزارشها";
			mnu.Click += new EventHandler(this.mnuReportManagerDetail_Click);
			mnu.Enabled = this.IsPermittedDetail(7);
			tsddbReportDetail.DropDownItems.Add(mnu);
		}

		/// <summary>
		/// Runs the VoidHandler that AddCustomActionMain put in Tag; the drop-down copy and the
		/// context-menu copy of an action share one handler.
		/// </summary>
		private void CustomzMain_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
			((VoidHandler)mnu.Tag)();
		}
		
		private void CustomzDetail_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
			((VoidHandler)mnu.Tag)();
		}

		/// <summary>
		/// Sets the given flags in browserParts; the mask starts at 1, so that bit is set even when
		/// no arguments are passed.
		/// </summary>
		public void EnableBrowserPart(params EBrowserParts[] hBrowserParts)
		{
			EBrowserParts browserPartsToEnable = (EBrowserParts) 1; 
			foreach (EBrowserParts bp in hBrowserParts)
				browserPartsToEnable |= bp;
			this.browserParts |= browserPartsToEnable;
		}

		public void DisableBrowserPart(params EBrowserParts[] hBrowserParts)
		{
			// The mask also starts at 1 here, so that bit is cleared on every call together with
			// the given flags.
			EBrowserParts browserPartsToEnable = (EBrowserParts) 1; 
			foreach (EBrowserParts bp in hBrowserParts)
				browserPartsToEnable |= bp;
			this.browserParts &= ~browserPartsToEnable;
		}

		/// <summary>
		/// True when any bit of the argument is set in browserParts, so a combined value passes if
		/// just one of its parts is enabled.
		/// </summary>
		private bool BrowserPartIsEnabled(EBrowserParts browserPart)
		{
			return (browserPart & browserParts) != 0;
		}

		/// <summary>
		/// Applies browserParts and permissions to panels and commands; a command is enabled only
		/// when its flag is set and, where one is tested, its permission is held.
		/// </summary>
		public void RefreshBrowserParts()
		{
			// The controller hook runs before any flag is read, so changes it makes to
			// browserParts take effect in this pass.
			Controller.OnRefreshBrowserParts();

			// The folder panel is collapsed when its flag is clear or permission 3 is missing.
			scMainDetailFolder.Panel1Collapsed = (browserParts & EBrowserParts.Folder) == 0 || !IsPermittedMain(3);
			scMainDetail.Panel1Collapsed = (browserParts & EBrowserParts.AllMainToolStrips) == 0;
			scMainDetail.Panel2Collapsed = (browserParts & EBrowserParts.AllDetailToolStrips) == 0;
			dgvMain.Visible = (browserParts & EBrowserParts.MainDataGridView) != 0;
			ssMain.Visible = (browserParts & EBrowserParts.MainStatusStrip) != 0;

			// New needs permission 4 and Delete needs 6; Prop and Refresh depend only on their
			// flags.
			tsbNewMain.Enabled = (browserParts & EBrowserParts.MainNewCommand) != 0 && IsPermittedMain(4);
			tsbDelMain.Enabled = (browserParts & EBrowserParts.MainDeleteCommand) != 0 && IsPermittedMain(6);
			tsbPropMain.Enabled = (browserParts & EBrowserParts.MainPropCommand) != 0;
			tsbRefreshMain.Enabled = (browserParts & EBrowserParts.MainRefreshCommand) != 0;
			tsddbCommandsMain.Enabled = (browserParts & EBrowserParts.MainCommandsMenu) != 0;
			tsddbReportMain.Enabled = (browserParts & EBrowserParts.MainReportsMenu) != 0;
			tsddbReportMain.Enabled = (browserParts & EBrowserParts.MainReportsMenu) != 0;
			tstbQuickSearchMain.Enabled = tsbQuickSearchDoMain.Enabled = (browserParts & EBrowserParts.MainQuickSearchPanel) != 0 && IsPermittedMain(9);
			tsbAdvSearchMain.Enabled = tsbViewGroupMain.Enabled = (browserParts & EBrowserParts.MainGrouping) != 0 && IsPermittedMain(CTE_ToolbarImageIndex_ViewGroup);
			// Search-save and filter are enabled by either the quick-search permission 9 or the
			// view-group permission.
			tsbSearchSaveMain.Enabled = (browserParts & EBrowserParts.MainSearchOrSaveCommand) != 0 && (IsPermittedMain(9) || IsPermittedMain(CTE_ToolbarImageIndex_ViewGroup));
			tsbFilterMain.Enabled = (browserParts & EBrowserParts.MainFilterCommand) != 0 && (IsPermittedMain(9) || IsPermittedMain(CTE_ToolbarImageIndex_ViewGroup));

			tsbNewDetail.Enabled = (browserParts & EBrowserParts.DetailNewCommand) != 0 && IsPermittedDetail(4);
			tsbDelDetail.Enabled = (browserParts & EBrowserParts.DetailDeleteCommand) != 0 && IsPermittedDetail(6);
			tsbPropDetail.Enabled = (browserParts & EBrowserParts.DetailPropCommand) != 0;
			tsbRefreshDetail.Enabled = (browserParts & EBrowserParts.DetailRefreshCommand) != 0;
			tsddbCommandsDetail.Enabled = (browserParts & EBrowserParts.DetailCommandsMenu) != 0;
			tsddbReportDetail.Enabled = (browserParts & EBrowserParts.DetailReportsMenu) != 0;
			tstbQuickSearchDetail.Enabled = tsbQuickSearchDoDetail.Enabled = (browserParts & EBrowserParts.DetailQuickSearchPanel) != 0 && IsPermittedDetail(9);
			tsbAdvSearchDetail.Enabled = tsbViewGroupDetail.Enabled = (browserParts & EBrowserParts.DetailGrouping) != 0 && IsPermittedDetail(CTE_ToolbarImageIndex_ViewGroup);
			tsbSearchSaveDetail.Enabled = (browserParts & EBrowserParts.DetailSearchOrSaveCommand) != 0 && (IsPermittedDetail(9) || IsPermittedDetail(CTE_ToolbarImageIndex_ViewGroup));
			tsbFilterDetail.Enabled = (browserParts & EBrowserParts.DetailFilterCommand) != 0 && (IsPermittedDetail(9) || IsPermittedDetail(CTE_ToolbarImageIndex_ViewGroup));
		}

		/// <summary>
		/// User ID 1 passes every check; otherwise permission 1 in the list grants everything, and
		/// any other ID must be listed itself.
		/// </summary>
		internal bool IsPermittedMain(int permissionID)
		{
			if (GlobalInfo.UserID == 1)
				return true;
			else
				return this.userPermissionMain.Contains(1) || this.userPermissionMain.Contains(permissionID);
		}

		internal bool IsPermittedDetail(int permissionID)
		{
			if (GlobalInfo.UserID == 1)
				return true;
			else
				return this.userPermissionDetail.Contains(1) || this.userPermissionDetail.Contains(permissionID);
		}

		/// <summary>
		/// Adds the node under parent, or as a root of tvFolder when parent is null, with the
		/// FolderNodeInfo in Tag for the category checks.
		/// </summary>
		private TreeNode AddFolderNode(TreeNode parent, FolderNodeInfo fni)
		{
			TreeNode tn = new TreeNode();
			tn.Text = fni.Description;
			tn.Tag = fni;
			if (parent != null)
				parent.Nodes.Add(tn);
			else
				tvFolder.Nodes.Add(tn);
			return tn;
		}

		/// <summary>
		/// Only root nodes are examined, and SelectTreeNode is called for each one whose category
		/// matches, in tree order.
		/// </summary>
		public void SelectFolderCategory(EFolderCategory folderCategory)
		{
			foreach (TreeNode tn in this.tvFolder.Nodes)
			{
				if (this.SelectedFolderIs(tn, folderCategory))
				{
					this.SelectTreeNode(tn);
				}
			}
		}

		/// <summary>
		/// ORs the categories into one mask and tests it against the selected folder's CategoryID;
		/// with values 2 and 4 the mask is 6, so CategoryID 4 gives 4 &amp; 6 = 4, which is true.
		/// With no arguments the mask is 0 and the result is false.
		/// </summary>
		public bool SelectedFolderIs(params EFolderCategory[] category)
		{
			int iCategory = 0;
			for (int i = 0; i < category.Length; i++)
				iCategory |= (int) category[i];
			return ((int) this.SelectedFolder.CategoryID & iCategory) != 0;
		}

		/// <summary>
		/// The exact negation of SelectedFolderIs, so with no arguments it returns true.
		/// </summary>
		public bool SelectedFolderIsNot(params EFolderCategory[] category)
		{
			int iCategory = 0;
			for (int i = 0; i < category.Length; i++)
				iCategory |= (int) category[i];
			return ((int) this.SelectedFolder.CategoryID & iCategory) == 0;
		}

		/// <summary>
		/// Same mask test as SelectedFolderIs, applied to the given node; its Tag must be a
		/// FolderNodeInfo or the cast throws.
		/// </summary>
		public bool SelectedFolderIs(TreeNode folder, params EFolderCategory[] category)
		{
			int iCategory = 0;
			for (int i = 0; i < category.Length; i++)
				iCategory |= (int) category[i];
			return ((int) ((FolderNodeInfo) folder.Tag).CategoryID & iCategory) != 0;
		}

		public bool SelectedFolderIsNot(TreeNode folder, params EFolderCategory[] category)
		{
			int iCategory = 0;
			for (int i = 0; i < category.Length; i++)
				iCategory |= (int) category[i];
			return ((int) ((FolderNodeInfo) folder.Tag).CategoryID & iCategory) == 0;
		}

		/// <summary>
		/// Add the customization action that can be accessed by users. The purpose of customization is to create a more flexible form
		/// </summary>
		/// <param name="caption">The caption will be used to describe the customization action</param>
		/// <param name="handler">The void handler that calls actual method</param>
		public void AddCustomActionMain(string caption, VoidHandler handler)
		{
			// The first custom action also adds a separator to the context menu, which divides the
			// custom actions from the built-in items.
			if (tsddbCustomzMain.DropDownItems.Count == 0)
			{
				this.ctxMain.Items.Add(new ToolStripSeparator());
			}
			// A null handler adds a separator to both menus instead of an item.
			if (handler != null)
			{
				ToolStripMenuItem mnu = new ToolStripMenuItem();
				mnu.Click += new EventHandler(this.CustomzMain_Click);
				mnu.Text = caption;
				mnu.Tag = handler;
				tsddbCustomzMain.DropDownItems.Add(mnu);
				// The context menu gets its own item carrying the same handler, because one
				// ToolStripItem cannot belong to two menus at once.
				mnu = new ToolStripMenuItem(caption, null, new EventHandler(this.CustomzMain_Click));
				mnu.Tag = handler;
				ctxMain.Items.Add(mnu);
			}
			else
			{
				tsddbCustomzMain.DropDownItems.Add(new ToolStripSeparator());
				ctxMain.Items.Add(new ToolStripSeparator());
			}
		}

		/// <summary>
		/// Same as AddCustomActionMain, for the detail drop-down and context menu.
		/// </summary>
		public void AddCustomActionDetail(string caption, VoidHandler handler)
		{
			if (tsddbCustomzDetail.DropDownItems.Count == 0)
			{
				this.ctxDetail.Items.Add(new ToolStripSeparator());
			}
			if (handler != null)
			{
				ToolStripMenuItem mnu = new ToolStripMenuItem();
				mnu.Click += new EventHandler(this.CustomzDetail_Click);
				mnu.Text = caption;
				mnu.Tag = handler;
				tsddbCustomzDetail.DropDownItems.Add(mnu);
				mnu = new ToolStripMenuItem(caption, null, new EventHandler(this.CustomzDetail_Click));
				mnu.Tag = handler;
				ctxDetail.Items.Add(mnu);
			}
			else
			{
				tsddbCustomzDetail.DropDownItems.Add(new ToolStripSeparator());
				ctxDetail.Items.Add(new ToolStripSeparator());
			}
		}

		
		/// <summary>
		/// Adds up one column of the main grid for every row of the bound DataTable; for example,
		/// the values 3, "x" and 4.5 sum to 7.5.
		/// </summary>
		private double GetMainColumnSum(int colIndex)
		{
			double sum = 0;
			try
			{
				// If DataSource is not a DataTable, the cast throws and the outer catch returns 0.
				DataTable dv = (DataTable)this.dgvMain.DataSource;
				if (dv != null)
				{
					for (int i = 0; i < dv.Rows.Count; i++)
					{
						// A cell that cannot be converted, such as DBNull or text, is skipped and
						// the sum continues; a null value converts to 0.
						try
						{
							sum += System.Convert.ToDouble(dgvMain[colIndex, i].Value);
						}
						catch
						{
						}
					}
				}
			}
			catch
			{
			}
			return sum;
		}

		/// <summary>
		/// Same summing rules as GetMainColumnSum, for the detail grid.
		/// </summary>
		private double GetDetailColumnSum(int colIndex)
		{
			double sum = 0;
			try
			{
				DataTable dv = (DataTable)dgvDetail.DataSource;
				if (dv != null)
				{
					for (int i = 0; i < dv.Rows.Count; i++)
					{
						try
						{
							sum += System.Convert.ToDouble(dgvDetail[colIndex, i].Value);
						}
						catch
						{
						}
					}
				}
			}
			catch
			{
			}
			return sum;
		}

		/// <summary>
		/// شناساگر تب در محل روبروی پانل
		/// </summary>
		/// <param name="sqi"></param>
		private ToolStripButton AddToolStripButton4Detail(SysQueryInfo sqi)
		{
			// Creates a checkable detail tab with the default sub-panel icon and the SysQueryInfo
			// in Tag, then returns it so the caller can change its icon or alignment.
			ToolStripButton tsb = new ToolStripButton();
			tsb.Text = sqi.EntityDescr;
			tsb.ImageIndex = CTE_ToolbarImageIndex_SubPanel;
			tsb.CheckOnClick = true;
			tsb.Tag = sqi;
			this.tsSubDetail.Items.Add(tsb);
			return tsb;
		}
	}
}
