using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Jalsario.Utility;
using PrileNix.Common.Data;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Drives a DUCBrowser for one query: the browser reads its queries, folders, parts and captions
	/// from here and calls the hooks below for its lists and commands. The lists come from the query
	/// registry through a data hub on the query's ID; New and Prop go through the form controllers,
	/// Del through the business object.
	/// </summary>
	public class BrowserController
	{
		private DUCBrowser browser;
		private IFormController fcMain;

		public int SysQueryIDMain = -1;
		public int SysQueryIDDetail = -1;
		public int SysQueryIDFolder = -1;
		public int[] SysQueryIDsDetail = new int[0];
		public EFolderCategory VisibleFolders = EFolderCategory.CalendarFolder | EFolderCategory.CustomFolder | EFolderCategory.RootAll |
			EFolderCategory.SearchFolder | EFolderCategory.ArchiveFolder | EFolderCategory.SearchResultFolder;
		public EBrowserParts VisibleParts = EBrowserParts.All;
		public string TopCaption = string.Empty;
		public string PersonalFolderCaption = "پوشه";
		public string AllItemsFolderCaption = "کلیه آیتمها";
		public string CustomFolderCaption = "همه";
		public string SearchFolderCaption = "جستجو";
		public string ArchiveFolderCaption = "بایگانی";
		public string TodayItemsFolderCaption = "آیتمهای امروز";
		/// <summary>
		/// With AutoAttachMain the form controller of the main query is found by the module naming
		/// (HelperFCommon.GetSysObjectFC) the first time it is needed.
		/// </summary>
		public bool AutoAttachMain = true;

		public BrowserController()
		{
		}

		public BrowserController(DUCBrowser browser)
		{
			Browser = browser;
		}

		/// <summary>
		/// Setting the browser hands it this controller, which runs its init hooks.
		/// </summary>
		public DUCBrowser Browser
		{
			get { return browser; }
			set
			{
				browser = value;
				if (browser != null) browser.Controller = this;
			}
		}

		public IFormController FCMain
		{
			get
			{
				if (fcMain == null && AutoAttachMain) FCMain = HelperFCommon.GetSysObjectFC(SysQueryIDMain);
				return fcMain;
			}
			set
			{
				fcMain = value;
				if (fcMain == null) return;
				fcMain.RequestWorkingItemID += delegate { fcMain.WorkingItemID = browser.SelectedItemIDMain; };
				fcMain.RequestWorkingItemIDs += delegate { fcMain.WorkingItemIDs = browser.SelectedItemIDsMainList; };
				fcMain.RequestRefresh += delegate { browser.RefreshListMain(); };
			}
		}

		/// <summary>
		/// The form controller of the detail tab shown now.
		/// </summary>
		public IFormController FCDetail
		{
			get { return HelperFCommon.GetSysObjectFC(SysQueryIDDetail); }
		}

		protected static DataHubDL<SysObjectInfo> DataHub(int sysQueryID)
		{
			DataHubDL<SysObjectInfo> dh = new DataHubDL<SysObjectInfo>();
			dh.SetSysQueryID(sysQueryID);
			return dh;
		}

		#region Init
		public virtual void OnBeforeInit() { }
		public virtual void OnCustomInit() { }
		public virtual void OnAfterInit() { }
		public virtual void OnDetailTabChanged() { }
		public virtual void OnResetMainEnding() { }
		public virtual void OnResetDetailEnding() { }
		public virtual void OnRefreshBrowserParts() { }
		#endregion

		#region Folders and lists
		public virtual ArrayList OnAddPersonalFolders(ArrayList personalFolders)
		{
			return personalFolders;
		}

		public virtual CNode OnGetCustomFolders()
		{
			return null;
		}

		/// <summary>
		/// The main list under the browser's current criteria.
		/// </summary>
		public virtual DataTable OnFolderChanged()
		{
			return DataHub(SysQueryIDMain).GetInstancesDT(browser.CurrentCriteriaMain);
		}

		public virtual DataTable OnFolderChangedEx()
		{
			return OnFolderChanged();
		}

		/// <summary>
		/// The detail list of the selected main rows.
		/// </summary>
		public virtual DataTable OnItemChangedEx()
		{
			return DataHub(SysQueryIDDetail).GetInstancesDT(browser.CurrentCriteriaDetail, browser.CurrentCriteriaRelation);
		}

		/// <summary>
		/// Report data: the given fields of a query under the criteria; topN above 0 limits the rows.
		/// </summary>
		public virtual DataTable OnGetData(List<SysQueryFieldInfoEx> fields, int sysQueryID, int topN, params string[] criteria)
		{
			if (topN > 0)
				return DataHub(sysQueryID).GetInstancesTopnDT(fields, topN, criteria);
			return DataHub(sysQueryID).GetInstancesDT(fields, criteria);
		}

		public virtual void OnRefreshMain() { }
		public virtual void OnRefreshDetail() { }
		public virtual void OnRefreshedMain() { }
		public virtual void OnRefreshedDetail() { }
		public virtual void OnSelectedMain() { }
		public virtual void OnSelectedDetail() { }
		#endregion

		#region Permissions
		public virtual SysPermission OnGetSysPermissionMain()
		{
			return new SysPermission();
		}

		public virtual SysPermission OnGetSysPermissionDetail()
		{
			return new SysPermission();
		}
		#endregion

		#region Commands
		public virtual void OnShowInstanceMain()
		{
			if (FCMain.Show(browser.SelectedItemIDMain) != -1)
				browser.RefreshListMain();
		}

		public virtual void OnInsertInstanceMain()
		{
			if (FCMain.Insert() != -1)
				browser.RefreshListMain();
		}

		/// <summary>
		/// Deletes through the query's business object, found by the module naming
		/// (HelperFCommon.GetSysObject), which also drops the item's relations.
		/// </summary>
		public virtual void OnDeleteInstanceMain()
		{
			ISysObjectNG so = (ISysObjectNG)HelperFCommon.GetSysObject(SysQueryIDMain);
			foreach (int id in browser.SelectedItemIDsMain)
				so.DeleteInstance(id);
		}

		public virtual void OnShowInstanceDetail()
		{
			if (FCDetail.Show(browser.SelectedItemIDDetail) != -1)
				browser.RefreshListDetail();
		}

		public virtual void OnInsertInstanceDetail()
		{
			IFormController fc = FCDetail;
			int id = fc.Insert();
			if (id == -1) return;
			// A new detail item belongs to the selected main item.
			if (browser.SelectedItemIDMain != -1)
				FormRelation.InsertFormRelation(SysQueryIDMain, browser.SelectedItemIDMain, SysQueryIDDetail, id);
			browser.RefreshListDetail();
		}

		public virtual void OnDeleteInstanceDetail()
		{
			ISysObjectNG so = (ISysObjectNG)HelperFCommon.GetSysObject(SysQueryIDDetail);
			foreach (int id in browser.SelectedItemIDsDetail)
				so.DeleteInstance(id);
		}

		/// <summary>
		/// The custom actions of the main form controller, in the browser's custom menu.
		/// </summary>
		public virtual void OnCustomActionsMain()
		{
			if (SysQueryIDMain == -1 || FCMain == null) return;
			foreach (CustomActionInfo cai in FCMain.OnCustomAction())
				browser.AddCustomActionMain(cai.Caption, cai.Handler);
		}

		public virtual void OnCustomActionsDetail() { }
		public virtual void OnShowPropPage(int id) { }
		public virtual void OnAddCustomNode(int parentID, string descr) { }
		public virtual void OnRenameCustomNode(int id, int parentID, string descr) { }
		public virtual void OnDeleteCustomNode(int id) { }
		#endregion
	}
}
