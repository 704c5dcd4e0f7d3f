/*
 * Implements the browser control's toolbar and folder-tree actions over two linked grids, a main
 * list and a detail list. The two grids mirror each other: each has show, insert and delete
 * actions routed to Controller, advanced and quick search, selection filters, select-all and a
 * filter toggle. Search and filter actions keep a shared set of flags and criteria strings:
 * bFiltered*, currentCriteriaSearch*, currentCriteriaSearchFilter*, lastSearchCriteria* and
 * lastQuickSearchText*. They then reload the list, so those fields must be set before
 * RefreshListMain or RefreshListDetail runs. RefreshListMain always cascades into
 * RefreshListDetail. Folder actions write through Controller, FormSearchCriteria or FormArchive
 * and then call RefreshTree.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using PrileNix.Common.Model;
using PrileNix.Common.Logic;
using PrileNix.Common.BLL;
using PrileNix.NetUI;
using Jalsario.Design;
using Jalsario.Controls;
using Jalsario.Utility;
using Jalsario.Utility.Design;
using Jalsario.Utility.Control;
using Jalsario.Resource.Culture;
using Jalsario.Config;
using PrileNix.Common.DAL;
using PrileNix.Common.Model.Management;

namespace PrileNix.Common.Form
{
	public partial class DUCBrowser : System.Windows.Forms.UserControl
	{
		#region "Implementation"

		// Icons
		private void SetIcons()
		{
			// All three toolbars share one 16-pixel image list, so the ImageIndex values below are
			// positions in imlIcons16.
			tsMain.ImageList = imlIcons16;
			tsDetail.ImageList = imlIcons16;
			tsSubDetail.ImageList = imlIcons16;

			tsbNewMain.ImageIndex = 0;
			tsbPropMain.ImageIndex = 1;
			tsbDelMain.ImageIndex = 2;
			tsbRefreshMain.ImageIndex = 3;
			tsddbCommandsMain.ImageIndex = CTE_ToolbarImageIndex_Custom;
			tsddbReportMain.ImageIndex = 5;
			tsbCycleMain.ImageIndex = 6;
			tsbToggleDetail.ImageIndex = CTE_ToolbarImageIndex_ToggleDetail;
			tsbQuickSearchDoMain.ImageIndex = 8;
			tsbAdvSearchMain.ImageIndex = 9;
			tsbSearchSaveMain.ImageIndex = CTE_ToolbarImageIndex_Save;
			tsbFilterMain.ImageIndex = 12;
			tsbViewGroupMain.ImageIndex = CTE_ToolbarImageIndex_ViewGroup;

			tsbNewDetail.ImageIndex = 0;
			tsbPropDetail.ImageIndex = 1;
			tsbDelDetail.ImageIndex = 2;
			tsbRefreshDetail.ImageIndex = 3;
			tsddbCommandsDetail.ImageIndex = CTE_ToolbarImageIndex_Custom;
			tsddbReportDetail.ImageIndex = 5;
			tsbCycleDetail.ImageIndex = 6;
			tsbLock.ImageIndex = 7;
			tsbQuickSearchDoDetail.ImageIndex = 8;
			tsbAdvSearchDetail.ImageIndex = 9;
			tsbSearchSaveDetail.ImageIndex = CTE_ToolbarImageIndex_Save;
			tsbFilterDetail.ImageIndex = 12;
			tsbViewGroupDetail.ImageIndex = CTE_ToolbarImageIndex_ViewGroup;
		}

		/// <summary>
		/// Passing false disables the detail part and collapses the split container's second panel;
		/// true re-enables it and shows the panel again.
		/// </summary>
		private void ToggleDetail(bool b)
		{
			if(b == false)
			{
				DisableBrowserPart(EBrowserParts.Detail);
				scMainDetail.Panel2Collapsed = true;
			}
			else
			{
				EnableBrowserPart(EBrowserParts.Detail);
				scMainDetail.Panel2Collapsed = false;
			}
		}

		// Main - basic methods
		private void ShowInstanceMain()
		{
			// -1 means no row is selected in the main grid, so there is nothing to open.
			if(CurrentRowIndexMain == -1)
			{
				return;
			}
			Controller.OnShowInstanceMain();
		}

		private void InsertInstanceMain()
		{
			Controller.OnInsertInstanceMain();
		}

		/// <summary>
		/// Deletes the selected main item only after the user answers Yes to the confirmation box,
		/// then reloads the main list, which also reloads the detail list.
		/// </summary>
		private void DeleteInstanceMain()
		{
			// Check selection
			if(CurrentRowIndexMain == -1)
			{
				return;
			}

			// Display message
			if(Routines.ShowMessageBoxFa("آیا در مورد حذف این آیتم مطمئن هستید؟", 
				"حذف", 
				System.Windows.Forms.MessageBoxButtons.YesNo, 
				System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			// Processes pending window messages so the closed message box is repainted away before
			// the delete call blocks the UI thread.
			Application.DoEvents();

			Controller.OnDeleteInstanceMain();
			RefreshListMain();
		}

		/// <summary>
		/// Opens the cycle-recipient form in insert mode; the selected main rows are attached in
		/// the BeforeShow handler wired up just before Insert.
		/// </summary>
		private void Send()
		{
			if(CurrentRowIndexMain == -1)
			{
				return;
			}

			// Show form
			CycleRecipientFC f = new CycleRecipientFC();
			f.BeforeShow += new BeforeShowDelegate(fcCycle_BeforeShow);
			f.Insert();
		}

		/// <summary>
		/// Runs just before the cycle form appears, so the attachments and state are set on the
		/// form's new cycle before the user sees it.
		/// </summary>
		private void fcCycle_BeforeShow(object sender, EventArgs e)
		{
			// Attach
			CycleRecipientFC f = (CycleRecipientFC) sender;
			// One attachment is added per selected main ID, each carrying the main query ID as its
			// ObjClassID. With three rows selected, three attachments are added.
			ArrayList ids = SelectedItemIDsMain;
			for(int i = 0; i < ids.Count; i++)
			{
				CycleAttachmentInfo ca = new CycleAttachmentInfo();
				ca.ObjID = (int) ids[i];
				ca.ObjTypeID = 2;
				ca.ObjClassID = sysQueryIDMain;
				f.FxNewCycle.SelectedDObjectAttachments.Add(ca);
			}

			((SysObjectInfo) f.FxNewCycle.InstanceCycleInfo).SysObjectState.Value = EObjectState.Completed;
		}

		/// <summary>
		/// After the view-group dialog is closed with OK, reloads the user's default view-group
		/// criteria for the main query and refreshes the main list; Cancel leaves everything
		/// unchanged.
		/// </summary>
		private void ShowViewGroup()
		{
			frmViewGroup f = new frmViewGroup();
			f.SysQueryID = sysQueryIDMain;
			if(f.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// Re-read a suitable view-group criteria
			currentCriteriaViewGroup = new FormSearchCriteria().GetDefaultViewGroupCriteria(GlobalInfo.UserID, sysQueryIDMain);
			RefreshListMain();
		}

		// Detail - basic methods
		private void ShowInstanceDetail()
		{
			if(CurrentRowIndexDetail == -1)
			{
				return;
			}
			Controller.OnShowInstanceDetail();
		}

		private void InsertInstanceDetail()
		{
			Controller.OnInsertInstanceDetail();
		}

		/// <summary>
		/// Detail counterpart of DeleteInstanceMain: checks the selection, confirms, deletes
		/// through the controller, then reloads only the detail list.
		/// </summary>
		private void DeleteInstanceDetail()
		{
			// Check selection
			if(CurrentRowIndexDetail == -1)
			{
				return;
			}

			// Display message
			if(Routines.ShowMessageBoxFa("آیا در مورد حذف این آیتم مطمئن هستید؟", 
				"حذف", 
				System.Windows.Forms.MessageBoxButtons.YesNo, 
				System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			Application.DoEvents();

			Controller.OnDeleteInstanceDetail();
			RefreshListDetail();
		}

		/// <summary>
		/// Locking empties the rows of the bound detail DataTable but keeps it bound, so the
		/// columns stay in place. Unlocking reloads the detail list.
		/// </summary>
		private void LockDetail(bool locked)
		{
			bIsLockedDetail = locked;
			tsbLock.Checked = locked;
			if(locked)
			{
				if(this.dgvDetail.DataSource is DataTable)
					((DataTable) this.dgvDetail.DataSource).Clear();
			}
			else RefreshListDetail();
		}
		
		// Chart
		private void ShowChartMain(ToolStripDropDownItem mi)
		{
			frmChart f = new frmChart();
			// The chart receives the DataSet that owns the main grid's DataTable, together with
			// the main query ID and the current main criteria.
			f.DataSource = ((DataTable) this.dgvMain.DataSource).DataSet;
			f.SysQueryID = sysQueryIDMain;
			f.WhereClause = CurrentCriteriaMain;
			f.ShowDialog();
		}

		/// <summary>
		/// Unlike ShowChartMain, no DataSource is passed here; only the detail query ID and
		/// criteria are set.
		/// </summary>
		private void ShowChartDetail(ToolStripDropDownItem mi)
		{
			frmChart f = new frmChart();
			f.SysQueryID = sysQueryIDDetail;
			f.WhereClause = CurrentCriteriaDetail;
			f.ShowDialog();
		}
		
		// Search
		private void SearchMain()
		{
			frmSearch f = new frmSearch();
			f.SearchCriteriaConditionInfos = advSearchConditionsMain;
			f.SysQueryID = sysQueryIDMain;
			if(f.ShowDialog() == DialogResult.OK)
			{
				Application.DoEvents();

				// Set filter
				bFilteredMain = true;
				// The quick-search box is cleared because the advanced criteria now replace any
				// quick-search text.
				tstbQuickSearchMain.Clear();
				tsbFilterMain.Checked = true;
				tsbFilterMain.ImageIndex = CTE_ToolbarImageIndex_FilterOn;

				// Refresh data
				currentCriteriaSearchMain = f.SearchCriteria;
				// The criteria are stored in both current and last fields so FilterCriteriaMain
				// can restore them after the filter is toggled off. The conditions are kept for
				// reopening the dialog and for SaveCriteriaMain.
				lastSearchCriteriaMain = f.SearchCriteria;
				advSearchConditionsMain = f.SearchCriteriaConditionInfos;
				SelectFolderCategory(EFolderCategory.SearchResultFolder);
				RefreshListMain();
			}
		}

		/// <summary>
		/// Builds a quick-search WHERE fragment from the main query's fields that have
		/// bInWhereClause set, ORing one test per usable field. Integer fields are compared only if
		/// the text is an integer, and other numeric fields only if it is numeric. String and
		/// DateTime fields always get a LIKE test.
		/// </summary>
		private void CreateCriteriaMain()
		{
			UserQueryInfo c = SysConfig.GetUserQueryInfo(GlobalInfo.UserID, this.sysQueryIDMain, true);
			string s = string.Empty;
			for(int i = 0; i < c.Fields.Count; i++)
			{
				// Filter white-listed fields
				// Build basic search criteria
				SysQueryFieldInfo f = ((UserQueryDetailInfo) c.Fields[i]).SysQueryField;
				// Fields not marked for the WHERE clause are skipped, so only they can never match
				// a quick search.
				if(f.bInWhereClause == false)
				{
					continue;
				}
				switch(f.DataType)
				{
						case DbType.Int32:
							if(Routines.IsInteger(tstbQuickSearchMain.Text) == true)
							{
								s += "(";
								s += f.TableName != string.Empty ? f.TableName + "." : string.Empty;
								s += f.FieldName 
									 + " = " 
									 + tstbQuickSearchMain.Text
									 + ") OR ";
							}
							break;
						case DbType.Single:
						case DbType.Double:
						case DbType.Decimal:
						case DbType.Currency:
							if(Routines.IsNumeric(tstbQuickSearchMain.Text) == true)
							{
								s += "(";
								s += f.TableName != string.Empty ? f.TableName + "." : string.Empty;
								s += f.FieldName 
									 + " = " 
									 + tstbQuickSearchMain.Text
									 + ") OR ";
							}
							break;
						case DbType.String:
						case DbType.DateTime:
							s += "(";
							s += f.TableName != string.Empty ? f.TableName + "." : string.Empty;
							s += f.FieldName 
								 + " LIKE N'%" 
								 + tstbQuickSearchMain.Text.Replace("'", "''")
								 + "%') OR ";
							break;
				}
			}
			// Each term ends with " OR ". Removing the last 3 characters drops "OR " and keeps one
			// space. For text "12" with T.Name as a String field and T.Id as an Int32 field, s is
			// "(T.Name LIKE N'%12%') OR (T.Id = 12) OR ". The result is "((T.Name LIKE N'%12%') OR
			// (T.Id = 12) )".
			currentCriteriaSearchMain = s.Length >= 3 ? s.Remove(s.Length - 3, 3) : s;
			if(currentCriteriaSearchMain.Length != 0) currentCriteriaSearchMain = "(" + currentCriteriaSearchMain + ")";
			// The filter flag is set even when no field produced a term, in which case the
			// criteria string stays empty.
			bFilteredMain = true;
            
			// Remembered so that toggling the filter off and on again restores both the box text
			// and the criteria.
			lastQuickSearchTextMain = tstbQuickSearchMain.Text;
			lastSearchCriteriaMain = currentCriteriaSearchMain;
			tsbFilterMain.Checked = true;
			tsbFilterMain.ImageIndex = CTE_ToolbarImageIndex_FilterOn;

			SelectFolderCategory(EFolderCategory.SearchResultFolder);
			RefreshListMain();
		}

		/// <summary>
		/// Saves the current search under a title the user enters. The stored conditions are the
		/// main and detail advanced-search conditions combined. A criteria string is stored only
		/// for a part that is currently filtered; an unfiltered part stores an empty string.
		/// </summary>
		private void SaveCriteriaMain()
		{
			string s;
			if(Routines.ShowInputBoxFa("لطفا عنوانی برای این جستجوی خاص مشخص کنید:", out s) 
				!= DialogResult.OK)
			{
				return;
			}

			ArrayList cs = new ArrayList();
			cs.AddRange(this.advSearchConditionsMain);
			cs.AddRange(this.advSearchConditionsDetail);

			Application.DoEvents();
			FormSearchCriteria sc = new FormSearchCriteria();
			sc.SaveCriteria(this.sysQueryIDMain, 
				GlobalInfo.UserID, 
				s,
				"",
				bFilteredMain ? CurrentCriteriaMain : string.Empty,
				bFilteredDetail ? CurrentCriteriaDetail : string.Empty,
				1,
				cs);

			RefreshTree();
			SelectFolderCategory(EFolderCategory.SearchResultFolder);
		}

		/// <summary>
		/// Renames the saved search whose ID is the selected folder's ID. The current main and
		/// detail criteria are passed again with the new title, following the same
		/// filtered-or-empty rule as SaveCriteriaMain.
		/// </summary>
		private void RenameCriteriaMain()
		{
			string s;
			if(Routines.ShowInputBoxFa("لطفا عنوان جدیدی برای ذخیره جستجو مشخص کنید:", out s) 
				!= DialogResult.OK)
			{
				return;
			}

			Application.DoEvents();
			int id = this.SelectedFolder.ID;
			FormSearchCriteria sc = new FormSearchCriteria();
			sc.RenameCriteria(id,
				this.sysQueryIDMain,
				GlobalInfo.UserID,
				s, // title
				"", // context
				bFilteredMain ? CurrentCriteriaMain : string.Empty,
				bFilteredDetail ? CurrentCriteriaDetail : string.Empty,
				1);

			RefreshTree();
			SelectFolderCategory(EFolderCategory.SearchResultFolder);
		}

		/// <summary>
		/// Toggles the main filter. Turning it off clears the quick-search text, the search
		/// criteria and the row-selection filter, and moves away from search folders. Turning it on
		/// restores the last quick-search text and search criteria, but the row-selection filter
		/// stays empty.
		/// </summary>
		private void FilterCriteriaMain()
		{
			if(bFilteredMain)
			{
				tstbQuickSearchMain.Clear();
				currentCriteriaSearchMain = string.Empty;
				currentCriteriaSearchFilterMain = string.Empty;
				bFilteredMain = false;

				if(SelectedFolderIs(EFolderCategory.SearchFolder,
					EFolderCategory.SearchResultFolder))
				{
					SelectFolderCategory(EFolderCategory.BaseReserved);
				}

				RefreshListMain();
			}
			else
			{
				tstbQuickSearchMain.Text = lastQuickSearchTextMain;
				currentCriteriaSearchMain = lastSearchCriteriaMain;
				bFilteredMain = true;
				SelectFolderCategory(EFolderCategory.SearchResultFolder);
				RefreshListMain();
			}
            // Brings the filter button's checked state and icon in line with the flags just
            // changed.
            RefreshUISearch();
		}

		private void DeleteCriteriaMain(int id)
		{
			FormSearchCriteria c = new FormSearchCriteria();
			c.DeleteCriteria(id);
		}

		private void UpdateCriteriaMain()
		{
		}

		/// <summary>
		/// Loads the stored conditions of one saved search for the given query.
		/// </summary>
		private ArrayList GetSearchConditionsMain(int sysQueryID, int searchCriteiraID)
		{
			FormSearchCriteria c = new FormSearchCriteria();
			return c.GetSearchConditions(sysQueryID, searchCriteiraID);
		}
		
		// Detail search
		private void SearchDetail()
		{
			frmSearch f = new frmSearch();
			f.SysQueryID = sysQueryIDDetail;
			f.SearchCriteriaConditionInfos = advSearchConditionsDetail;
			if(f.ShowDialog() == DialogResult.OK)
			{
				Application.DoEvents();
				bFilteredDetail = true;
				tstbQuickSearchDetail.Clear();
				tsbFilterDetail.Checked = true;
				tsbFilterDetail.ImageIndex = CTE_ToolbarImageIndex_FilterOn;
				currentCriteriaSearchDetail = f.SearchCriteria;
				lastSearchCriteriaDetail = f.SearchCriteria;
				advSearchConditionsDetail = f.SearchCriteriaConditionInfos;
				RefreshListDetail();
			}
		}

		/// <summary>
		/// Detail copy of CreateCriteriaMain: the same per-type rules and trailing " OR " trimming,
		/// driven by the detail query and the detail quick-search box.
		/// </summary>
		private void CreateCriteriaDetail()
		{
			UserQueryInfo c = SysConfig.GetUserQueryInfo(GlobalInfo.UserID, this.sysQueryIDDetail, true);
			string s = string.Empty;
			for(int i = 0; i < c.Fields.Count; i++)
			{
				// Filter white-listed fields
				// Build basic search criteria
				SysQueryFieldInfo f = ((UserQueryDetailInfo) c.Fields[i]).SysQueryField;
				if(f.bInWhereClause == false)
				{
					continue;
				}
				switch(f.DataType)
				{
					case DbType.Int32:
						if(Routines.IsInteger(tstbQuickSearchDetail.Text) == true)
						{
							s += "(";
							s += f.TableName != string.Empty ? f.TableName + "." : string.Empty;
							s += f.FieldName 
								+ " = " 
								+ tstbQuickSearchDetail.Text
								+ ") OR ";
						}
						break;
					case DbType.Single:
					case DbType.Double:
					case DbType.Decimal:
					case DbType.Currency:
						if(Routines.IsNumeric(tstbQuickSearchDetail.Text) == true)
						{
							s += "(";
							s += f.TableName != string.Empty ? f.TableName + "." : string.Empty;
							s += f.FieldName 
								+ " = " 
								+ tstbQuickSearchDetail.Text
								+ ") OR ";
						}
						break;
					case DbType.String:
					case DbType.DateTime:
						s += "(";
						s += f.TableName != string.Empty ? f.TableName + "." : string.Empty;
						s += f.FieldName 
							+ " LIKE N'%" 
							+ tstbQuickSearchDetail.Text.Replace("'", "''")
							+ "%') OR ";
						break;
				}
			}
			currentCriteriaSearchDetail = s.Length >= 3 ? s.Remove(s.Length - 3, 3) : s;
			if(currentCriteriaSearchDetail.Length != 0) currentCriteriaSearchDetail = "(" + currentCriteriaSearchDetail + ")";
			bFilteredDetail = true;
            
			lastQuickSearchTextDetail = tstbQuickSearchDetail.Text;
			lastSearchCriteriaDetail = currentCriteriaSearchDetail;
			tsbFilterDetail.Checked = true;
			tsbFilterDetail.ImageIndex = CTE_ToolbarImageIndex_FilterOn;
			RefreshListDetail();
		}

		/// <summary>
		/// Detail filter toggle. Off clears the quick-search text and search criteria; on restores
		/// the last text and criteria. No folder change is made.
		/// </summary>
		private void FilterCriteriaDetail()
		{
			if(bFilteredDetail)
			{
				tstbQuickSearchDetail.Clear();
				currentCriteriaSearchDetail = string.Empty;
				bFilteredDetail = false;
				RefreshListDetail();
			}
			else
			{
				tstbQuickSearchDetail.Text = lastQuickSearchTextDetail;
				currentCriteriaSearchDetail = lastSearchCriteriaDetail;
				bFilteredDetail = true;
				RefreshListDetail();
			}
			RefreshUISearch();
		}

		// Filtering
		private void FilterRowsMain()
		{
			// Builds "(MainTable.PrimaryID in <selected IDs>)" from the query's main table and
			// key, so the list is narrowed to the rows currently selected.
			SysQueryInfo c = SysConfig.GetSysQueryInfo(this.sysQueryIDMain, false);
			this.currentCriteriaSearchFilterMain = "(" 
				+ c.MainTable 
				+ "." 
				+ c.PrimaryID 
				+ " in " + SelectedItemIDsParenthesizedMain + ")";
			// When no filter was active, any leftover search criteria are cleared, so the
			// selection filter is the only search condition set here.
			if(!this.bFilteredMain) currentCriteriaSearchMain = string.Empty;
			tsbFilterMain.Checked = true;
			tsbFilterMain.ImageIndex = CTE_ToolbarImageIndex_FilterOn;
			bFilteredMain = true;
			SelectFolderCategory(EFolderCategory.SearchResultFolder);
			RefreshListMain();
		}

		/// <summary>
		/// Detail counterpart of FilterRowsMain, keyed on the detail query's main table and primary
		/// ID.
		/// </summary>
		private void FilterRowsDetail()
		{
			SysQueryInfo c = SysConfig.GetSysQueryInfo(this.sysQueryIDDetail, false);
			this.currentCriteriaSearchFilterDetail = "(" 
				+ c.MainTable 
				+ "." 
				+ c.PrimaryID 
				+ " in " + SelectedItemIDsParenthesizedDetail + ")";
			if(!this.bFilteredDetail) currentCriteriaSearchDetail = string.Empty;
			tsbFilterDetail.Checked = true;
			tsbFilterDetail.ImageIndex = CTE_ToolbarImageIndex_FilterOn;
			bFilteredDetail = true;
			RefreshListDetail();
		}

		// UI
		private void RefreshUI()
		{
			// Search - by default
			RefreshUISearch();

			// Sync-root node
			if(SelectedFolderIs(EFolderCategory.SearchResultFolder,
				EFolderCategory.BaseReserved))
			{
				tvFolder.ContextMenuStrip = null;
			}

			// Store-branch nodes
			if(SelectedFolderIs(EFolderCategory.BaseCustom,
				EFolderCategory.BaseArchive))
			{
				tsmiFolderAdd.Enabled = true;
				tsmiFolderUpdate.Enabled = true;
				tsmiFolderDelete.Enabled = true;
				// Within custom or archive branches, Properties is disabled for BaseGeneral
				// folders and enabled for the others.
				if(SelectedFolderIs(EFolderCategory.BaseGeneral))
					tsmiFolderProp.Enabled = false;
				else tsmiFolderProp.Enabled = true;
				tvFolder.ContextMenuStrip = ctxFolder;
			}

			// Store-leaf nodes
			if(SelectedFolderIs(EFolderCategory.SearchFolder))
			{
				if(SelectedFolderIs(EFolderCategory.BaseGeneral))
				{
					tvFolder.ContextMenuStrip = null;
				}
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
		/// Derives each filter button's checked state and icon from bFilteredMain and
		/// bFilteredDetail alone. Icon 12 is the same index SetIcons assigns to these buttons.
		/// </summary>
		private void RefreshUISearch()
		{
			// Set commands for main parts
			if(!bFilteredMain)
			{
				tsbFilterMain.Checked = false;
				tsbFilterMain.ImageIndex = 12;
			}
			else
			{
				tsbFilterMain.Checked = true;
				tsbFilterMain.ImageIndex = CTE_ToolbarImageIndex_FilterOn;
			}

			if(!bFilteredDetail)
			{
				tsbFilterDetail.Checked = false;
				tsbFilterDetail.ImageIndex = 12;
			}
			else
			{
				tsbFilterDetail.Checked = true;
				tsbFilterDetail.ImageIndex = CTE_ToolbarImageIndex_FilterOn;
			}
		}

		// Selecting
		private void SelectAllMain()
		{
			dgvMain.SelectAll();
			// The detail list is reloaded after the main selection changes.
			RefreshListDetail();
		}

		private void SelectAllDetail()
		{
			dgvDetail.SelectAll();
		}

		// Archiving

        private void ArchiveMain()
        {
            frmArchiveFolder f = new frmArchiveFolder();
            f.FormQueryID = this.sysQueryIDMain;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // save
                ArrayList ids = SelectedItemIDsMain;
                for (int i = 0; i < ids.Count; i++)
                {
                    new FormArchive().ArchiveFormItem(this.sysQueryIDMain, (int)ids[i], f.InstanceArchiveFolderID, GlobalInfo.UserID);
                }
            }
        }

        private void ArchiveDetail()
        {
        }

		// Custom folders
		private void AddCustomNode()
		{
			string s;
			if(Routines.ShowInputBoxFa("لطفا عنوانی برای این آیتم مشخص کنید:", out s) 
				!= DialogResult.OK)
			{
				return;
			}

			Application.DoEvents();
			int pid = -1;

			// Parent of a custom node				
			if(SelectedFolderIs(EFolderCategory.BaseCustom))
			{
				pid = SelectedFolder.ID;
			}

			Controller.OnAddCustomNode(pid, s);
			RefreshTree();
		}

		private void RenameCustomNode()
		{
			string s;
			if(Routines.ShowInputBoxFa("لطفا عنوان جدیدی برای این آیتم مشخص کنید:", out s) 
				!= DialogResult.OK)
			{
				return;
			}

			// The ID and parent are read before DoEvents, so messages processed there cannot
			// change which folder is renamed.
			int id = SelectedFolder.ID;
			int pid = SelectedFolder.ParentID;
			Application.DoEvents();

			Controller.OnRenameCustomNode(id, pid, s);

			RefreshTree();
		}

		private void DeleteCustomNode(int id)
		{
			Controller.OnDeleteCustomNode(id);
		}
		
		// Properties
		private void ShowPropPage(int id)
		{
			Controller.OnShowPropPage(id);
			RefreshTree();
		}

		// Archive folders
		private void AddArchiveNode()
		{
			string s;
			if(Routines.ShowInputBoxFa("لطفا عنوانی برای پوشه بایگانی مشخص کنید:", out s) 
				!= DialogResult.OK)
			{
				return;
			}

			Application.DoEvents();
			int pid = -1;
			FolderNodeInfo c = SelectedFolder;

			// Parent of an archive node				
			if(SelectedFolderIs(EFolderCategory.BaseArchive))
			{
				pid = SelectedFolder.ID;
			}

			new FormArchive().InsertArchiveNode(this.sysQueryIDMain, 
				pid, 
				GlobalInfo.UserID, 
				s, 
				"");
			RefreshTree();
		}

		/// <summary>
		/// Renames the selected archive folder, keeping its current parent, then reloads the tree.
		/// </summary>
		private void RenameArchiveNode()
		{
			string s;
			if(Routines.ShowInputBoxFa("لطفا عنوان جدیدی برای پوشه بایگانی مشخص کنید:", out s) 
				!= DialogResult.OK)
			{
				return;
			}

			int id = SelectedFolder.ID;
			int pid = SelectedFolder.ParentID;
			Application.DoEvents();

			new FormArchive().UpdateArchiveNode(id, pid, s);
			RefreshTree();
		}

		private void DeleteArchiveNode(int id)
		{
			new FormArchive().DeleteArchiveNode(id);
			RefreshTree();
		}

		// Refresh
		public void RefreshListMain()
		{
            Cursor.Current = Cursors.WaitCursor;
			if(tvFolder.SelectedNode != null)
			{
				dgvMain.Columns.Clear();
				dgvMain.DataSource = Controller.OnFolderChangedEx();
			}
			else dgvMain.DataSource = null;
			// With no data source, the status strip is emptied instead of showing stale counts.
			if(dgvMain.DataSource != null)
			{
				SetGridHeaderMain();
				SetStatusMain();
			}
			else ssMain.Items.Clear();
			// The detail list and the controller's refreshed notification always follow, even when
			// the main grid was unbound.
			RefreshListDetail();
            Controller.OnRefreshedMain();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Rebuilds the main status strip: a row-count label first, then one label per user summary
		/// function. The summaries are evaluated with DataTable.Compute over every row, using an
		/// empty filter.
		/// </summary>
		private void SetStatusMain()
		{
			ssMain.SuspendLayout();
			ssMain.Items.Clear();

			// Show rows
			string s = ((DataTable) this.dgvMain.DataSource).Rows.Count.ToString();
			ToolStripStatusLabel c1 = new ToolStripStatusLabel();
			c1.Text = " تعداد : " + s;
			c1.AutoSize = true;
			c1.BorderSides = ToolStripStatusLabelBorderSides.None;
			c1.BorderStyle = Border3DStyle.Flat;
			ssMain.Items.Add(c1);

			// Show summaries
			UserQueryInfo qu = SysConfig.GetUserQueryInfo(GlobalInfo.UserID, sysQueryIDMain, false);
			ArrayList ff = SysConfig.GetUserQueryFuncs(qu.ID);
			// The functions are walked from last to first, so they appear on the strip in reverse
			// of their stored order.
			for(int i = ff.Count - 1; i >= 0; i--)
			{
				UserQueryFuncInfo f = (UserQueryFuncInfo) ff[i];
				string s1 = string.Empty;
				DataTable dt = (DataTable) this.dgvMain.DataSource;
				try
				{
					object o = dt.Compute(f.SummaryFunc, "");
					// Decimal results use the "c" format of the current culture; other types use
					// ToString.
					if(o is decimal) s1 = ((decimal) o).ToString("c"); // c for currency
					else s1 = o.ToString();
				}
				catch(Exception e)
				{
					string o = e.Message;
					s1 = "!خطا!";
				}

				ToolStripStatusLabel c = new ToolStripStatusLabel();
				this.ssMain.AutoSize = false;
				c.Text = f.SummaryDesc 
					+ " " 
					+ s1;
				c.AutoSize = true;
				c.BorderSides = ToolStripStatusLabelBorderSides.Left;
				c.BorderStyle = Border3DStyle.Flat;
				ssMain.Items.Add(c);
			}

			ssMain.ResumeLayout();
		}

		/// <summary>
		/// Applies the user's column settings to the main grid. It assumes column i of dgvMain
		/// matches field i of the user query, as produced by the rebinding in RefreshListMain.
		/// </summary>
		private void SetGridHeaderMain()
		{
			UserQueryInfo c = SysConfig.GetUserQueryInfo(
				GlobalInfo.UserID, 
				sysQueryIDMain, 
				true);
			for(int i = 0; i < c.Fields.Count; i++)
			{
				// detail
				UserQueryDetailInfo ud = (UserQueryDetailInfo) c.Fields[i];
				SysQueryFieldInfo rc = ud.SysQueryField;
				DataGridViewColumn col = dgvMain.Columns[i];

				// type
				switch(rc.DataType)
				{
					case DbType.Single:
					case DbType.Double:
					case DbType.Decimal:
					case DbType.Currency:
						// This format shows up to five decimals and drops trailing zeros, so 3.50
						// shows as "3.5" and 2.0 as "2".
						col.DefaultCellStyle.Format = "#####0.#####";
						break;
					case DbType.Int32:
						col.DefaultCellStyle.Format = "##0.#####";
						break;
					case DbType.Date:
						break;
					case DbType.DateTime:
						break;
				}
				
				// headercaption
				if(ud.BHide == true) col.Visible = false; 
				else col.Width = (ud.HeaderWidth == -1) ? 125 : ud.HeaderWidth;
				// The last column is always given a width of 2000, overriding the width set above.
				if(i == c.Fields.Count - 1) dgvMain.Columns[i].Width = 2000;
				col.HeaderText = ud.UserFieldAlias;
			}
		}

		#endregion
	}
}
