/*
 * Fills the browser's detail grid, its status strip and its folder tree, and saves column widths
 * per user. RefreshListDetail loads rows from Controller.OnItemChangedEx, then SetStatusDetail
 * builds the count and summary labels and SetGridHeaderDetail applies the user's formats, widths
 * and captions by column position, before Controller.OnRefreshedDetail is called. Width changes in
 * either grid are written back to the user's query settings through SysConfig. RefreshTree clears
 * the tree and adds each top-level folder group only when its flag is set in visibleFolders,
 * filling the children from the controller and helper classes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Jalsario.Utility;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    public partial class DUCBrowser : UserControl
    {
        public delegate void SelectedDetailDelegate();
        public delegate void SelectedMainDelegate();

        private void dgvMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UserQueryInfo user = SysConfig.GetUserQueryInfo( GlobalInfo.UserID, sysQueryIDMain, false);
            // The last column is saved as 150 whatever its real width, so the wide filler width
            // given to it is not what gets stored.
            SysConfig.UpdateUserQueryDetailHeaderWidth(user.ID, e.Column.HeaderText, e.Column.Index == dgvMain.ColumnCount - 1 ? 150 : e.Column.Width);
        }
        public void RefreshListDetail()
        {
            // Loads only when browserParts shares a bit with the mask, the detail is not locked, a
            // main row is selected and a detail query is set; otherwise an existing DataTable
            // source is dropped so stale rows do not stay visible.
            if ((((long)browserParts & 68305012393472L) != 0) && !bIsLockedDetail && IsSelectedMain && sysQueryIDDetail != -1)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Clearing the columns first lets the grid regenerate them in the new table's
                // column order, which SetGridHeaderDetail relies on when it maps fields by index.
                dgvDetail.Columns.Clear();
                dgvDetail.DataSource = Controller.OnItemChangedEx();

                SetStatusDetail();
                SetGridHeaderDetail();

                Controller.OnRefreshedDetail();

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            else if(dgvDetail.DataSource is DataTable)
            {
                dgvDetail.Columns.Clear();
                dgvDetail.DataSource = null;
            }
        }
        private void SetStatusDetail()
        {
            ssDetail.SuspendLayout();
            ssDetail.Items.Clear();

            // Casts DataSource to DataTable, so it must be called after RefreshListDetail has
            // bound a table.
            string cnt = ((DataTable)dgvDetail.DataSource).Rows.Count.ToString();
            ToolStripStatusLabel tslb = new ToolStripStatusLabel();
            tslb.Text = " تعداد : " + cnt;
            tslb.AutoSize = true;
            tslb.BorderSides = ToolStripStatusLabelBorderSides.None;
            tslb.BorderStyle = Border3DStyle.Flat;
            ssDetail.Items.Add(tslb);

            UserQueryInfo user = SysConfig.GetUserQueryInfo(GlobalInfo.UserID, sysQueryIDDetail, false);

            System.Collections.ArrayList userFuncs = SysConfig.GetUserQueryFuncs(user.ID);

            // Walks the summary functions backwards, so their labels appear after the count label
            // in reverse list order.
            for (int i = userFuncs.Count - 1; i >= 0; i--)
            {
                UserQueryFuncInfo func = (UserQueryFuncInfo)userFuncs[i];
                string valFunc = string.Empty;
                try
                {
                    // DataTable.Compute evaluates the aggregate expression over every row, since
                    // the filter is empty. A decimal result is shown in the current culture's
                    // currency format, and any other result through ToString.
                    object dbVal = ((DataTable)dgvDetail.DataSource).Compute(func.SummaryFunc, "");
                    if (dbVal is decimal)
                        valFunc = ((decimal)dbVal).ToString("c");
                    else
                        valFunc = dbVal.ToString();
                }
                catch (Exception)
                {
                    // A bad expression or a failing computation shows a fixed error text in its
                    // own label instead of stopping the rest of the strip.
                    valFunc = "!خطا!";
                }

                ToolStripStatusLabel tsl = new ToolStripStatusLabel();
                ssDetail.AutoSize = false;
                tsl.Text = func.SummaryDesc + " " + valFunc ;
                tsl.AutoSize = true;
                tsl.BorderSides = ToolStripStatusLabelBorderSides.Left;
                tsl.BorderStyle = Border3DStyle.Flat;
                ssDetail.Items.Add(tsl); 
            }
            ssDetail.ResumeLayout();
        }

        private void SetGridHeaderDetail()
        {
            UserQueryInfo user = SysConfig.GetUserQueryInfo(GlobalInfo.UserID, sysQueryIDDetail, true);
            for (int i = 0; i < user.Fields.Count; i++)
            {
                UserQueryDetailInfo detail = (UserQueryDetailInfo)user.Fields[i];
                PrileNix.Common.Model.SysQueryFieldInfo sqfInfo = detail.SysQueryField;
                // Fields are matched to grid columns by position i, so the grid needs at least as
                // many columns as user.Fields, in the same order.
                DataGridViewColumn col = dgvDetail.Columns[i];
                switch (sqfInfo.DataType)
                {
                    case System.Data.DbType.Decimal:
                    case System.Data.DbType.Currency:
                    case System.Data.DbType.Double:
                    case System.Data.DbType.Single :
                        // This pattern shows at least one integer digit and up to six decimals
                        // without trailing zeros. For example, 12.50 is shown as "12.5" and 0.25
                        // as "0.25".
                        col.DefaultCellStyle.Format = "#####0.######";
                        break;
                    case System.Data.DbType.Int32:
                        col.DefaultCellStyle.Format = "##0.######"; 
                        break;
                    case System.Data.DbType.DateTime:
                    // Date types fall through and keep the grid's default format.
                    case System.Data.DbType.Date:
                        break;
                }
                // Hidden fields are set to Visible = false; they still keep their
                // position for the index mapping above.
                if (detail.BHide)
                    col.Visible = false;
                else
                    col.Width = detail.HeaderWidth == -1 ? 125 : detail.HeaderWidth ;
                // The last column is stretched to 2000 to fill the remaining space, even if it was
                // hidden above.
                if (i == user.Fields.Count - 1)
                    dgvDetail.Columns[i].Width = 2000;
                col.HeaderText = detail.UserFieldAlias;
            }
        }

        private void dgvDetail_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UserQueryInfo user = SysConfig.GetUserQueryInfo(GlobalInfo.UserID, sysQueryIDDetail, false);
            // Width assignments made in SetGridHeaderDetail also raise this event whenever they
            // change a width, so applying the saved layout writes it back again.
            SysConfig.UpdateUserQueryDetailHeaderWidth(user.ID, e.Column.HeaderText, e.Column.Index == dgvDetail.ColumnCount - 1 ? 150 : e.Column.Width);
        }

        public void RefreshTree()
        {
            // The whole tree is rebuilt on each call, so any expanded or selected state is lost.
            tvFolder.Nodes.Clear();
            if ((visibleFolders & EFolderCategory.Query) != 0)
            {
                TreeNode personal = AddFolderNode(null, new FolderNodeInfo(personalFolderCaption, "0 = 1", EFolderCategory.Personal));
                personal.ForeColor = Color.Blue;
                personal.ImageIndex = 1;
                ArrayList nodes = new ArrayList();
                // The list is seeded with the all-items node with id 1. The controller's returned
                // list then replaces it, so the controller decides whether that node is kept.
                FolderNodeInfo node = new FolderNodeInfo(1, allItemsFolderCaption, string.Empty, EFolderCategory.Query);
                nodes.Add(node);
                nodes = Controller.OnAddPersonalFolders(nodes);
                foreach (FolderNodeInfo item in nodes)
                {
                    TreeNode child = AddFolderNode(personal, item);
                    child.ImageIndex = 2;
                }

                TreeNode f6 = AddFolderNode(personal, new FolderNodeInfo(calendarFolderCaption, "0 = 1", EFolderCategory.Personal));
                f6.ImageIndex = 3;

                // The calendar subtree is optional; with a null result the calendar folder stays
                // empty.
                CNode treeNode = GetCalendarTree();
                if (treeNode != null)
                    treeNode.InsertInTreeView(f6);

                personal.Expand();
            }
            if ((visibleFolders & EFolderCategory.Custom) != 0)
            {
                TreeNode custom = AddFolderNode(null, new FolderNodeInfo(customFolderCaption, "", EFolderCategory.ViewGroup));
                custom.ForeColor = Color.Blue;
                custom.ImageIndex = 5;
                // Custom folders come from the controller; a null tree leaves the group with no
                // children.
                CNode nodeTreeIC = Controller.OnGetCustomFolders();
                if (nodeTreeIC != null)
                    nodeTreeIC.InsertInTreeView(custom);
                custom.Expand();
            }
            if ((visibleFolders & EFolderCategory.Search) != 0)
            {
                TreeNode searchResult = AddFolderNode(null, new FolderNodeInfo(searchResultFolderCaption, "", EFolderCategory.Result));
                searchResult.ForeColor = Color.DarkGreen;
                // A new italic Font based on the control's font is created on every refresh.
                searchResult.NodeFont = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size, System.Drawing.FontStyle.Italic);
                searchResult.ImageIndex = 6;

                TreeNode f7 = AddFolderNode(null, new FolderNodeInfo(searchFolderCaption, "", EFolderCategory.Test));
                f7.ForeColor = Color.Blue;
                f7.ImageIndex = 7;

                // Saved search criteria for the main query and current user are shown under their
                // own folder, next to the search-result node.
                CList nodeTree = GetSearchCriteriaFolders();
                if (nodeTree != null)
                    nodeTree.InsertInTreeView(f7);

                f7.Expand();
            }
            if ((visibleFolders & EFolderCategory.Archive) != 0)
            {
                TreeNode archive = AddFolderNode(null, new FolderNodeInfo(archiveFolderCaption, "", EFolderCategory.ArchiveFolder));
                archive.ForeColor = Color.Blue;
                archive.ImageIndex = 8;

                CNode archiveTree = GetArchiveFolders();
                if (archiveTree != null)
                    archiveTree.InsertInTreeView(archive);
                archive.Expand();
            }
        }
        private CList GetSearchCriteriaFolders()
        {
            // A FormSearchCriteria instance is created only to query the list; it is not shown.
            FormSearchCriteria fsc = new FormSearchCriteria();
            return fsc.GetSearchCriteriaList(sysQueryIDMain, GlobalInfo.UserID);
        }
        private CNode GetArchiveFolders()
        {
            FormArchive fa = new FormArchive();
            // Archive folders are read for the main query and current user, and the result may be
            // null, which RefreshTree checks.
            return fa.GetArchiveTree(sysQueryIDMain, GlobalInfo.UserID);
        }
        private CNode GetCalendarTree()
        {
            HelperLCommon loc = new HelperLCommon();
            // The calendar tree depends only on the main query id, not on the user.
            return loc.GetCalendarTree(sysQueryIDMain);
        }
    }
}
