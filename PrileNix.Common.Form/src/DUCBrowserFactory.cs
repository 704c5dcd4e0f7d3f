using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PrileNix.Common.Form
{
    public partial class DUCBrowser : UserControl
    {
        /// <summary>
        /// متد مربوط به مقداردهی اولیه
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DUCBrowser));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.scMainDetailFolder = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tvFolder = new System.Windows.Forms.TreeView();
            this.imlFolders16 = new System.Windows.Forms.ImageList(this.components);
            this.tsFolder = new System.Windows.Forms.ToolStrip();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.scMainDetail = new System.Windows.Forms.SplitContainer();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbNewMain = new System.Windows.Forms.ToolStripButton();
            this.tsbPropMain = new System.Windows.Forms.ToolStripButton();
            this.tsbDelMain = new System.Windows.Forms.ToolStripButton();
            this.tsbRefreshMain = new System.Windows.Forms.ToolStripButton();
            this.tssCustomzMain = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbCustomzMain = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbCommandsMain = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsddbReportMain = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbToggleDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCycleMain = new System.Windows.Forms.ToolStripButton();
            this.tsbFilterMain = new System.Windows.Forms.ToolStripButton();
            this.tsbSearchSaveMain = new System.Windows.Forms.ToolStripButton();
            this.tsbViewGroupMain = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAdvSearchMain = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbQuickSearchDoMain = new System.Windows.Forms.ToolStripButton();
            this.tstbQuickSearchMain = new System.Windows.Forms.ToolStripTextBox();
            this.scMainGrid = new System.Windows.Forms.SplitContainer();
            this.lnkPermission = new System.Windows.Forms.LinkLabel();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.scDetailAll = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tvFolderDetail = new System.Windows.Forms.TreeView();
            this.tsFolderDetail = new System.Windows.Forms.ToolStrip();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.scDetail = new System.Windows.Forms.SplitContainer();
            this.tsDetail = new System.Windows.Forms.ToolStrip();
            this.tsbNewDetail = new System.Windows.Forms.ToolStripButton();
            this.tsbPropDetail = new System.Windows.Forms.ToolStripButton();
            this.tsbDelDetail = new System.Windows.Forms.ToolStripButton();
            this.tsbRefreshDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbCustomzDetail = new System.Windows.Forms.ToolStripDropDownButton();
            this.tssCustomzDetail = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbCommandsDetail = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsddbReportDetail = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCycleDetail = new System.Windows.Forms.ToolStripButton();
            this.tsbFilterDetail = new System.Windows.Forms.ToolStripButton();
            this.tsbSearchSaveDetail = new System.Windows.Forms.ToolStripButton();
            this.tsbViewGroupDetail = new System.Windows.Forms.ToolStripButton();
            this.tsbFolderDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAdvSearchDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbQuickSearchDoDetail = new System.Windows.Forms.ToolStripButton();
            this.tstbQuickSearchDetail = new System.Windows.Forms.ToolStripTextBox();
            this.tsbLock = new System.Windows.Forms.ToolStripButton();
            this.scDetailGridFolder = new System.Windows.Forms.SplitContainer();
            this.scDetailGrid = new System.Windows.Forms.SplitContainer();
            this.tsSubDetail = new System.Windows.Forms.ToolStrip();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.ssDetail = new System.Windows.Forms.StatusStrip();
            this.ctxMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxFolder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiFolderAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFolderUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFolderDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tss10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFolderProp = new System.Windows.Forms.ToolStripMenuItem();
            this.imlIcons16 = new System.Windows.Forms.ImageList(this.components);
            this.pnlTitle.SuspendLayout();
            this.scMainDetailFolder.Panel1.SuspendLayout();
            this.scMainDetailFolder.Panel2.SuspendLayout();
            this.scMainDetailFolder.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tsFolder.SuspendLayout();
            this.scMainDetail.Panel1.SuspendLayout();
            this.scMainDetail.Panel2.SuspendLayout();
            this.scMainDetail.SuspendLayout();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.scMainGrid.Panel1.SuspendLayout();
            this.scMainGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.scDetailAll.Panel1.SuspendLayout();
            this.scDetailAll.Panel2.SuspendLayout();
            this.scDetailAll.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tsFolderDetail.SuspendLayout();
            this.scDetail.Panel1.SuspendLayout();
            this.scDetail.Panel2.SuspendLayout();
            this.scDetail.SuspendLayout();
            this.tsDetail.SuspendLayout();
            this.scDetailGridFolder.Panel2.SuspendLayout();
            this.scDetailGridFolder.SuspendLayout();
            this.scDetailGrid.Panel1.SuspendLayout();
            this.scDetailGrid.Panel2.SuspendLayout();
            this.scDetailGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.ctxFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlTitle.Size = new System.Drawing.Size(850, 24);
            this.pnlTitle.TabIndex = 0;
            this.pnlTitle.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Ivory;
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.lblTitle.Size = new System.Drawing.Size(850, 24);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "سیستم";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scMainDetailFolder
            // 
            this.scMainDetailFolder.BackColor = System.Drawing.SystemColors.Control;
            this.scMainDetailFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMainDetailFolder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scMainDetailFolder.Location = new System.Drawing.Point(0, 24);
            this.scMainDetailFolder.Margin = new System.Windows.Forms.Padding(0);
            this.scMainDetailFolder.Name = "scMainDetailFolder";
            // 
            // scMainDetailFolder.Panel1
            // 
            this.scMainDetailFolder.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.scMainDetailFolder.Panel1.Controls.Add(this.panel2);
            this.scMainDetailFolder.Panel1.Controls.Add(this.tsFolder);
            this.scMainDetailFolder.Panel1.Margin = new System.Windows.Forms.Padding(3);
            this.scMainDetailFolder.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // scMainDetailFolder.Panel2
            // 
            this.scMainDetailFolder.Panel2.Controls.Add(this.scMainDetail);
            this.scMainDetailFolder.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scMainDetailFolder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scMainDetailFolder.Size = new System.Drawing.Size(850, 591);
            this.scMainDetailFolder.SplitterDistance = 161;
            this.scMainDetailFolder.SplitterWidth = 1;
            this.scMainDetailFolder.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.tvFolder);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(161, 566);
            this.panel2.TabIndex = 2;
            // 
            // tvFolder
            // 
            this.tvFolder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFolder.HideSelection = false;
            this.tvFolder.ImageIndex = 0;
            this.tvFolder.ImageList = this.imlFolders16;
            this.tvFolder.Location = new System.Drawing.Point(0, 0);
            this.tvFolder.Name = "tvFolder";
            this.tvFolder.RightToLeftLayout = true;
            this.tvFolder.SelectedImageIndex = 0;
            this.tvFolder.Size = new System.Drawing.Size(157, 562);
            this.tvFolder.TabIndex = 4;
            this.tvFolder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFolder_AfterSelect);
            this.tvFolder.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvFolder_BeforeSelect);
            // 
            // imlFolders16
            // 
            this.imlFolders16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlFolders16.ImageStream")));
            this.imlFolders16.TransparentColor = System.Drawing.Color.Transparent;
            this.imlFolders16.Images.SetKeyName(0, "");
            this.imlFolders16.Images.SetKeyName(1, "");
            this.imlFolders16.Images.SetKeyName(2, "");
            this.imlFolders16.Images.SetKeyName(3, "");
            this.imlFolders16.Images.SetKeyName(4, "");
            this.imlFolders16.Images.SetKeyName(5, "");
            this.imlFolders16.Images.SetKeyName(6, "");
            this.imlFolders16.Images.SetKeyName(7, "");
            this.imlFolders16.Images.SetKeyName(8, "");
            this.imlFolders16.Images.SetKeyName(9, "");
            // 
            // tsFolder
            // 
            this.tsFolder.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton18});
            this.tsFolder.Location = new System.Drawing.Point(0, 0);
            this.tsFolder.Name = "tsFolder";
            this.tsFolder.Size = new System.Drawing.Size(161, 25);
            this.tsFolder.TabIndex = 1;
            this.tsFolder.Text = "toolStrip3";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton18.Visible = false;
            // 
            // scMainDetail
            // 
            this.scMainDetail.BackColor = System.Drawing.SystemColors.Control;
            this.scMainDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMainDetail.Location = new System.Drawing.Point(0, 0);
            this.scMainDetail.Name = "scMainDetail";
            this.scMainDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMainDetail.Panel1
            // 
            this.scMainDetail.Panel1.Controls.Add(this.scMain);
            this.scMainDetail.Panel1.Controls.Add(this.ssMain);
            this.scMainDetail.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // scMainDetail.Panel2
            // 
            this.scMainDetail.Panel2.Controls.Add(this.scDetailAll);
            this.scMainDetail.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scMainDetail.Size = new System.Drawing.Size(688, 591);
            this.scMainDetail.SplitterDistance = 303;
            this.scMainDetail.SplitterWidth = 3;
            this.scMainDetail.TabIndex = 0;
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tsMain);
            this.scMain.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scMainGrid);
            this.scMain.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scMain.Size = new System.Drawing.Size(688, 283);
            this.scMain.SplitterDistance = 25;
            this.scMain.SplitterWidth = 1;
            this.scMain.TabIndex = 1;
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewMain,
            this.tsbPropMain,
            this.tsbDelMain,
            this.tsbRefreshMain,
            this.tssCustomzMain,
            this.tsddbCustomzMain,
            this.toolStripSeparator4,
            this.tsddbCommandsMain,
            this.tsddbReportMain,
            this.toolStripSeparator6,
            this.tsbToggleDetail,
            this.toolStripSeparator3,
            this.tsbCycleMain,
            this.tsbFilterMain,
            this.tsbSearchSaveMain,
            this.tsbViewGroupMain,
            this.toolStripSeparator11,
            this.tsbAdvSearchMain,
            this.toolStripSeparator12,
            this.tsbQuickSearchDoMain,
            this.tstbQuickSearchMain});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.tsMain.Size = new System.Drawing.Size(688, 25);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "toolStrip2";
            // 
            // tsbNewMain
            // 
            this.tsbNewMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNewMain.Image = ((System.Drawing.Image)(resources.GetObject("tsbNewMain.Image")));
            this.tsbNewMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewMain.Name = "tsbNewMain";
            this.tsbNewMain.Size = new System.Drawing.Size(23, 22);
            this.tsbNewMain.Text = "toolStripButton5";
            this.tsbNewMain.ToolTipText = "جدید";
            this.tsbNewMain.Click += new System.EventHandler(this.tsbNewMain_Click);
            // 
            // tsbPropMain
            // 
            this.tsbPropMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPropMain.Image = ((System.Drawing.Image)(resources.GetObject("tsbPropMain.Image")));
            this.tsbPropMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPropMain.Name = "tsbPropMain";
            this.tsbPropMain.Size = new System.Drawing.Size(23, 22);
            this.tsbPropMain.Text = "toolStripButton6";
            this.tsbPropMain.ToolTipText = "ویرایش";
            this.tsbPropMain.Click += new System.EventHandler(this.tsbPropMain_Click);
            // 
            // tsbDelMain
            // 
            this.tsbDelMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDelMain.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelMain.Image")));
            this.tsbDelMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelMain.Name = "tsbDelMain";
            this.tsbDelMain.Size = new System.Drawing.Size(23, 22);
            this.tsbDelMain.Text = "toolStripButton7";
            this.tsbDelMain.ToolTipText = "حذف";
            this.tsbDelMain.Click += new System.EventHandler(this.tsbDelMain_Click);
            // 
            // tsbRefreshMain
            // 
            this.tsbRefreshMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefreshMain.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefreshMain.Image")));
            this.tsbRefreshMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefreshMain.Name = "tsbRefreshMain";
            this.tsbRefreshMain.Size = new System.Drawing.Size(23, 22);
            this.tsbRefreshMain.Text = "toolStripButton8";
            this.tsbRefreshMain.ToolTipText = "بازسازی";
            this.tsbRefreshMain.Click += new System.EventHandler(this.tsbRefreshMain_Click);
            // 
            // tssCustomzMain
            // 
            this.tssCustomzMain.Name = "tssCustomzMain";
            this.tssCustomzMain.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddbCustomzMain
            // 
            this.tsddbCustomzMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbCustomzMain.Image = ((System.Drawing.Image)(resources.GetObject("tsddbCustomzMain.Image")));
            this.tsddbCustomzMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbCustomzMain.Name = "tsddbCustomzMain";
            this.tsddbCustomzMain.Size = new System.Drawing.Size(29, 22);
            this.tsddbCustomzMain.ToolTipText = "دستورات تکمیلی";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddbCommandsMain
            // 
            this.tsddbCommandsMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbCommandsMain.Image = ((System.Drawing.Image)(resources.GetObject("tsddbCommandsMain.Image")));
            this.tsddbCommandsMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbCommandsMain.Name = "tsddbCommandsMain";
            this.tsddbCommandsMain.Size = new System.Drawing.Size(29, 22);
            this.tsddbCommandsMain.Text = "toolStripDropDownButton1";
            this.tsddbCommandsMain.ToolTipText = "تنظیمات";
            // 
            // tsddbReportMain
            // 
            this.tsddbReportMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbReportMain.Image = ((System.Drawing.Image)(resources.GetObject("tsddbReportMain.Image")));
            this.tsddbReportMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbReportMain.Name = "tsddbReportMain";
            this.tsddbReportMain.Size = new System.Drawing.Size(29, 22);
            this.tsddbReportMain.Text = "toolStripDropDownButton2";
            this.tsddbReportMain.ToolTipText = "گزارش / چارت";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbToggleDetail
            // 
            this.tsbToggleDetail.CheckOnClick = true;
            this.tsbToggleDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbToggleDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbToggleDetail.Image")));
            this.tsbToggleDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbToggleDetail.Name = "tsbToggleDetail";
            this.tsbToggleDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbToggleDetail.Text = "toolStripButton1";
            this.tsbToggleDetail.Click += new System.EventHandler(this.tsbToggleDetail_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbCycleMain
            // 
            this.tsbCycleMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCycleMain.Image = ((System.Drawing.Image)(resources.GetObject("tsbCycleMain.Image")));
            this.tsbCycleMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCycleMain.Name = "tsbCycleMain";
            this.tsbCycleMain.Size = new System.Drawing.Size(23, 22);
            this.tsbCycleMain.Text = "toolStripButton10";
            this.tsbCycleMain.ToolTipText = "کارتابل";
            this.tsbCycleMain.Click += new System.EventHandler(this.tsbCycleMain_Click);
            // 
            // tsbFilterMain
            // 
            this.tsbFilterMain.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbFilterMain.CheckOnClick = true;
            this.tsbFilterMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFilterMain.Image = ((System.Drawing.Image)(resources.GetObject("tsbFilterMain.Image")));
            this.tsbFilterMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFilterMain.Name = "tsbFilterMain";
            this.tsbFilterMain.Size = new System.Drawing.Size(23, 22);
            this.tsbFilterMain.Text = "toolStripButton21";
            this.tsbFilterMain.ToolTipText = "فیلتر";
            this.tsbFilterMain.Click += new System.EventHandler(this.tsbFilterMain_Click);
            // 
            // tsbSearchSaveMain
            // 
            this.tsbSearchSaveMain.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSearchSaveMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSearchSaveMain.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearchSaveMain.Image")));
            this.tsbSearchSaveMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearchSaveMain.Name = "tsbSearchSaveMain";
            this.tsbSearchSaveMain.Size = new System.Drawing.Size(23, 22);
            this.tsbSearchSaveMain.Text = "toolStripButton22";
            this.tsbSearchSaveMain.ToolTipText = "ذخیره جستجو";
            this.tsbSearchSaveMain.Click += new System.EventHandler(this.tsbSearchSaveMain_Click);
            // 
            // tsbViewGroupMain
            // 
            this.tsbViewGroupMain.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbViewGroupMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbViewGroupMain.Image = ((System.Drawing.Image)(resources.GetObject("tsbViewGroupMain.Image")));
            this.tsbViewGroupMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbViewGroupMain.Name = "tsbViewGroupMain";
            this.tsbViewGroupMain.Size = new System.Drawing.Size(23, 22);
            this.tsbViewGroupMain.Text = "toolStripButton9";
            this.tsbViewGroupMain.ToolTipText = "گروه نمایش";
            this.tsbViewGroupMain.Click += new System.EventHandler(this.tsbViewGroupMain_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbAdvSearchMain
            // 
            this.tsbAdvSearchMain.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAdvSearchMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAdvSearchMain.Image = ((System.Drawing.Image)(resources.GetObject("tsbAdvSearchMain.Image")));
            this.tsbAdvSearchMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdvSearchMain.Name = "tsbAdvSearchMain";
            this.tsbAdvSearchMain.Size = new System.Drawing.Size(23, 22);
            this.tsbAdvSearchMain.Text = "toolStripButton23";
            this.tsbAdvSearchMain.ToolTipText = "جستجوی تکمیلی";
            this.tsbAdvSearchMain.Click += new System.EventHandler(this.tsbAdvSearchMain_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbQuickSearchDoMain
            // 
            this.tsbQuickSearchDoMain.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbQuickSearchDoMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbQuickSearchDoMain.Image = ((System.Drawing.Image)(resources.GetObject("tsbQuickSearchDoMain.Image")));
            this.tsbQuickSearchDoMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbQuickSearchDoMain.Name = "tsbQuickSearchDoMain";
            this.tsbQuickSearchDoMain.Size = new System.Drawing.Size(23, 22);
            this.tsbQuickSearchDoMain.Text = "toolStripButton24";
            this.tsbQuickSearchDoMain.ToolTipText = "جستجوی سریع";
            this.tsbQuickSearchDoMain.Click += new System.EventHandler(this.tsbQuickSearchDoMain_Click);
            // 
            // tstbQuickSearchMain
            // 
            this.tstbQuickSearchMain.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tstbQuickSearchMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tstbQuickSearchMain.Name = "tstbQuickSearchMain";
            this.tstbQuickSearchMain.Size = new System.Drawing.Size(100, 25);
            this.tstbQuickSearchMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tstbQuickSearchMain_KeyDown);
            // 
            // scMainGrid
            // 
            this.scMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMainGrid.IsSplitterFixed = true;
            this.scMainGrid.Location = new System.Drawing.Point(0, 0);
            this.scMainGrid.Name = "scMainGrid";
            this.scMainGrid.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMainGrid.Panel1
            // 
            this.scMainGrid.Panel1.Controls.Add(this.lnkPermission);
            this.scMainGrid.Panel1.Controls.Add(this.dgvMain);
            this.scMainGrid.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // scMainGrid.Panel2
            // 
            this.scMainGrid.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scMainGrid.Panel2Collapsed = true;
            this.scMainGrid.Panel2MinSize = 22;
            this.scMainGrid.Size = new System.Drawing.Size(688, 257);
            this.scMainGrid.SplitterDistance = 228;
            this.scMainGrid.SplitterWidth = 1;
            this.scMainGrid.TabIndex = 0;
            // 
            // lnkPermission
            // 
            this.lnkPermission.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lnkPermission.ForeColor = System.Drawing.Color.Blue;
            this.lnkPermission.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkPermission.LinkColor = System.Drawing.Color.Blue;
            this.lnkPermission.Location = new System.Drawing.Point(235, 118);
            this.lnkPermission.Name = "lnkPermission";
            this.lnkPermission.Size = new System.Drawing.Size(216, 26);
            this.lnkPermission.TabIndex = 1;
            this.lnkPermission.TabStop = true;
            this.lnkPermission.Text = "امکان ورود به سیستم وجود ندارد";
            this.lnkPermission.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkPermission.Visible = false;
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMain.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMain.ColumnHeadersHeight = 20;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.GridColor = System.Drawing.SystemColors.Control;
            this.dgvMain.Location = new System.Drawing.Point(0, 0);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMain.RowHeadersWidth = 30;
            this.dgvMain.RowTemplate.Height = 18;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.ShowCellErrors = false;
            this.dgvMain.Size = new System.Drawing.Size(688, 257);
            this.dgvMain.TabIndex = 0;
            this.dgvMain.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_RowEnter);
            this.dgvMain.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMain_RowHeaderMouseDoubleClick);
            this.dgvMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvMain_ColumnWidthChanged);
            // 
            // ssMain
            // 
            this.ssMain.AutoSize = false;
            this.ssMain.BackColor = System.Drawing.SystemColors.Control;
            this.ssMain.Location = new System.Drawing.Point(0, 283);
            this.ssMain.Name = "ssMain";
            this.ssMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ssMain.Size = new System.Drawing.Size(688, 20);
            this.ssMain.SizingGrip = false;
            this.ssMain.TabIndex = 0;
            this.ssMain.Text = "statusStrip1";
            // 
            // scDetailAll
            // 
            this.scDetailAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scDetailAll.IsSplitterFixed = true;
            this.scDetailAll.Location = new System.Drawing.Point(0, 0);
            this.scDetailAll.Name = "scDetailAll";
            // 
            // scDetailAll.Panel1
            // 
            this.scDetailAll.Panel1.Controls.Add(this.panel3);
            this.scDetailAll.Panel1.Controls.Add(this.tsFolderDetail);
            this.scDetailAll.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.scDetailAll.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scDetailAll.Panel1Collapsed = true;
            // 
            // scDetailAll.Panel2
            // 
            this.scDetailAll.Panel2.BackColor = System.Drawing.Color.Gray;
            this.scDetailAll.Panel2.Controls.Add(this.scDetail);
            this.scDetailAll.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.scDetailAll.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scDetailAll.Size = new System.Drawing.Size(688, 285);
            this.scDetailAll.SplitterDistance = 142;
            this.scDetailAll.SplitterWidth = 1;
            this.scDetailAll.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.tvFolderDetail);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(5, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(132, 90);
            this.panel3.TabIndex = 1;
            // 
            // tvFolderDetail
            // 
            this.tvFolderDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvFolderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFolderDetail.Location = new System.Drawing.Point(0, 0);
            this.tvFolderDetail.Name = "tvFolderDetail";
            this.tvFolderDetail.RightToLeftLayout = true;
            this.tvFolderDetail.Size = new System.Drawing.Size(132, 90);
            this.tvFolderDetail.TabIndex = 7;
            // 
            // tsFolderDetail
            // 
            this.tsFolderDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton17});
            this.tsFolderDetail.Location = new System.Drawing.Point(5, 5);
            this.tsFolderDetail.Name = "tsFolderDetail";
            this.tsFolderDetail.Size = new System.Drawing.Size(132, 25);
            this.tsFolderDetail.TabIndex = 0;
            this.tsFolderDetail.Text = "toolStrip4";
            this.tsFolderDetail.Visible = false;
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton17.Text = "toolStripButton17";
            // 
            // scDetail
            // 
            this.scDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scDetail.Location = new System.Drawing.Point(5, 5);
            this.scDetail.Name = "scDetail";
            this.scDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scDetail.Panel1
            // 
            this.scDetail.Panel1.Controls.Add(this.tsDetail);
            this.scDetail.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // scDetail.Panel2
            // 
            this.scDetail.Panel2.Controls.Add(this.scDetailGridFolder);
            this.scDetail.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scDetail.Size = new System.Drawing.Size(678, 275);
            this.scDetail.SplitterDistance = 25;
            this.scDetail.SplitterWidth = 1;
            this.scDetail.TabIndex = 1;
            // 
            // tsDetail
            // 
            this.tsDetail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewDetail,
            this.tsbPropDetail,
            this.tsbDelDetail,
            this.tsbRefreshDetail,
            this.toolStripSeparator1,
            this.tsddbCustomzDetail,
            this.tssCustomzDetail,
            this.tsddbCommandsDetail,
            this.tsddbReportDetail,
            this.toolStripSeparator2,
            this.tsbCycleDetail,
            this.tsbFilterDetail,
            this.tsbSearchSaveDetail,
            this.tsbViewGroupDetail,
            this.tsbFolderDetail,
            this.toolStripSeparator7,
            this.tsbAdvSearchDetail,
            this.toolStripSeparator8,
            this.tsbQuickSearchDoDetail,
            this.tstbQuickSearchDetail,
            this.tsbLock});
            this.tsDetail.Location = new System.Drawing.Point(0, 0);
            this.tsDetail.Name = "tsDetail";
            this.tsDetail.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.tsDetail.Size = new System.Drawing.Size(678, 25);
            this.tsDetail.TabIndex = 2;
            this.tsDetail.Text = "toolStrip1";
            // 
            // tsbNewDetail
            // 
            this.tsbNewDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNewDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbNewDetail.Image")));
            this.tsbNewDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewDetail.Name = "tsbNewDetail";
            this.tsbNewDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbNewDetail.Text = "toolStripButton5";
            this.tsbNewDetail.ToolTipText = "جدید";
            this.tsbNewDetail.Click += new System.EventHandler(this.tsbNewDetail_Click);
            // 
            // tsbPropDetail
            // 
            this.tsbPropDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPropDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbPropDetail.Image")));
            this.tsbPropDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPropDetail.Name = "tsbPropDetail";
            this.tsbPropDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbPropDetail.Text = "toolStripButton6";
            this.tsbPropDetail.ToolTipText = "ویرایش";
            this.tsbPropDetail.Click += new System.EventHandler(this.tsbPropDetail_Click);
            // 
            // tsbDelDetail
            // 
            this.tsbDelDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDelDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelDetail.Image")));
            this.tsbDelDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelDetail.Name = "tsbDelDetail";
            this.tsbDelDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbDelDetail.Text = "toolStripButton7";
            this.tsbDelDetail.ToolTipText = "حذف";
            this.tsbDelDetail.Click += new System.EventHandler(this.tsbDelDetail_Click);
            // 
            // tsbRefreshDetail
            // 
            this.tsbRefreshDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefreshDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefreshDetail.Image")));
            this.tsbRefreshDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefreshDetail.Name = "tsbRefreshDetail";
            this.tsbRefreshDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbRefreshDetail.Text = "toolStripButton8";
            this.tsbRefreshDetail.ToolTipText = "بازسازی";
            this.tsbRefreshDetail.Click += new System.EventHandler(this.tsbRefreshDetail_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddbCustomzDetail
            // 
            this.tsddbCustomzDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbCustomzDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsddbCustomzDetail.Image")));
            this.tsddbCustomzDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbCustomzDetail.Name = "tsddbCustomzDetail";
            this.tsddbCustomzDetail.Size = new System.Drawing.Size(29, 22);
            this.tsddbCustomzDetail.ToolTipText = "دستورات تکمیلی";
            // 
            // tssCustomzDetail
            // 
            this.tssCustomzDetail.Name = "tssCustomzDetail";
            this.tssCustomzDetail.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddbCommandsDetail
            // 
            this.tsddbCommandsDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbCommandsDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsddbCommandsDetail.Image")));
            this.tsddbCommandsDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbCommandsDetail.Name = "tsddbCommandsDetail";
            this.tsddbCommandsDetail.Size = new System.Drawing.Size(29, 22);
            this.tsddbCommandsDetail.Text = "toolStripDropDownButton1";
            this.tsddbCommandsDetail.ToolTipText = "تنظیمات";
            // 
            // tsddbReportDetail
            // 
            this.tsddbReportDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbReportDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsddbReportDetail.Image")));
            this.tsddbReportDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbReportDetail.Name = "tsddbReportDetail";
            this.tsddbReportDetail.Size = new System.Drawing.Size(29, 22);
            this.tsddbReportDetail.Text = "toolStripDropDownButton2";
            this.tsddbReportDetail.ToolTipText = "گزارش / چارت";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbCycleDetail
            // 
            this.tsbCycleDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCycleDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbCycleDetail.Image")));
            this.tsbCycleDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCycleDetail.Name = "tsbCycleDetail";
            this.tsbCycleDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbCycleDetail.Text = "toolStripButton10";
            this.tsbCycleDetail.ToolTipText = "کارتابل";
            this.tsbCycleDetail.Visible = false;
            this.tsbCycleDetail.Click += new System.EventHandler(this.tsbCycleDetail_Click);
            // 
            // tsbFilterDetail
            // 
            this.tsbFilterDetail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbFilterDetail.CheckOnClick = true;
            this.tsbFilterDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFilterDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbFilterDetail.Image")));
            this.tsbFilterDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFilterDetail.Name = "tsbFilterDetail";
            this.tsbFilterDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbFilterDetail.Text = "toolStripButton21";
            this.tsbFilterDetail.ToolTipText = "فیلتر";
            this.tsbFilterDetail.Click += new System.EventHandler(this.tsbFilterDetail_Click);
            // 
            // tsbSearchSaveDetail
            // 
            this.tsbSearchSaveDetail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSearchSaveDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSearchSaveDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearchSaveDetail.Image")));
            this.tsbSearchSaveDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearchSaveDetail.Name = "tsbSearchSaveDetail";
            this.tsbSearchSaveDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbSearchSaveDetail.Text = "toolStripButton22";
            this.tsbSearchSaveDetail.ToolTipText = "ذخیره جستجو";
            this.tsbSearchSaveDetail.Visible = false;
            this.tsbSearchSaveDetail.Click += new System.EventHandler(this.tsbSearchSaveDetail_Click);
            // 
            // tsbViewGroupDetail
            // 
            this.tsbViewGroupDetail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbViewGroupDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbViewGroupDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbViewGroupDetail.Image")));
            this.tsbViewGroupDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbViewGroupDetail.Name = "tsbViewGroupDetail";
            this.tsbViewGroupDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbViewGroupDetail.Text = "toolStripButton9";
            this.tsbViewGroupDetail.ToolTipText = "گروه نمایش";
            this.tsbViewGroupDetail.Visible = false;
            this.tsbViewGroupDetail.Click += new System.EventHandler(this.tsbViewGroupDetail_Click);
            // 
            // tsbFolderDetail
            // 
            this.tsbFolderDetail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbFolderDetail.CheckOnClick = true;
            this.tsbFolderDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFolderDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbFolderDetail.Image")));
            this.tsbFolderDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFolderDetail.Name = "tsbFolderDetail";
            this.tsbFolderDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbFolderDetail.Text = "toolStripButton1";
            this.tsbFolderDetail.ToolTipText = "پوشه تکمیلی";
            this.tsbFolderDetail.Visible = false;
            this.tsbFolderDetail.Click += new System.EventHandler(this.tsbFolderDetail_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbAdvSearchDetail
            // 
            this.tsbAdvSearchDetail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAdvSearchDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAdvSearchDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbAdvSearchDetail.Image")));
            this.tsbAdvSearchDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdvSearchDetail.Name = "tsbAdvSearchDetail";
            this.tsbAdvSearchDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbAdvSearchDetail.Text = "toolStripButton23";
            this.tsbAdvSearchDetail.ToolTipText = "جستجوی تکمیلی";
            this.tsbAdvSearchDetail.Click += new System.EventHandler(this.tsbAdvSearchDetail_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbQuickSearchDoDetail
            // 
            this.tsbQuickSearchDoDetail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbQuickSearchDoDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbQuickSearchDoDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsbQuickSearchDoDetail.Image")));
            this.tsbQuickSearchDoDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbQuickSearchDoDetail.Name = "tsbQuickSearchDoDetail";
            this.tsbQuickSearchDoDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbQuickSearchDoDetail.Text = "toolStripButton24";
            this.tsbQuickSearchDoDetail.ToolTipText = "جستجوی سریع";
            this.tsbQuickSearchDoDetail.Click += new System.EventHandler(this.tsbQuickSearchDoDetail_Click);
            // 
            // tstbQuickSearchDetail
            // 
            this.tstbQuickSearchDetail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tstbQuickSearchDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tstbQuickSearchDetail.Name = "tstbQuickSearchDetail";
            this.tstbQuickSearchDetail.Size = new System.Drawing.Size(100, 25);
            this.tstbQuickSearchDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tstbQuickSearchDetail_KeyDown);
            // 
            // tsbLock
            // 
            this.tsbLock.CheckOnClick = true;
            this.tsbLock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLock.Image = ((System.Drawing.Image)(resources.GetObject("tsbLock.Image")));
            this.tsbLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLock.Name = "tsbLock";
            this.tsbLock.Size = new System.Drawing.Size(23, 22);
            this.tsbLock.Text = "toolStripButton1";
            this.tsbLock.ToolTipText = "فعال/غیرفعال";
            this.tsbLock.Click += new System.EventHandler(this.tsbLock_Click);
            // 
            // scDetailGridFolder
            // 
            this.scDetailGridFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scDetailGridFolder.Location = new System.Drawing.Point(0, 0);
            this.scDetailGridFolder.Name = "scDetailGridFolder";
            // 
            // scDetailGridFolder.Panel1
            // 
            this.scDetailGridFolder.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scDetailGridFolder.Panel1Collapsed = true;
            // 
            // scDetailGridFolder.Panel2
            // 
            this.scDetailGridFolder.Panel2.Controls.Add(this.scDetailGrid);
            this.scDetailGridFolder.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scDetailGridFolder.Size = new System.Drawing.Size(678, 249);
            this.scDetailGridFolder.SplitterDistance = 115;
            this.scDetailGridFolder.SplitterWidth = 2;
            this.scDetailGridFolder.TabIndex = 1;
            // 
            // scDetailGrid
            // 
            this.scDetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scDetailGrid.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scDetailGrid.IsSplitterFixed = true;
            this.scDetailGrid.Location = new System.Drawing.Point(0, 0);
            this.scDetailGrid.Name = "scDetailGrid";
            this.scDetailGrid.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scDetailGrid.Panel1
            // 
            this.scDetailGrid.Panel1.Controls.Add(this.tsSubDetail);
            this.scDetailGrid.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // scDetailGrid.Panel2
            // 
            this.scDetailGrid.Panel2.Controls.Add(this.dgvDetail);
            this.scDetailGrid.Panel2.Controls.Add(this.ssDetail);
            this.scDetailGrid.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scDetailGrid.Size = new System.Drawing.Size(678, 249);
            this.scDetailGrid.SplitterDistance = 25;
            this.scDetailGrid.SplitterWidth = 1;
            this.scDetailGrid.TabIndex = 0;
            // 
            // tsSubDetail
            // 
            this.tsSubDetail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSubDetail.Location = new System.Drawing.Point(0, 0);
            this.tsSubDetail.Name = "tsSubDetail";
            this.tsSubDetail.Size = new System.Drawing.Size(678, 25);
            this.tsSubDetail.TabIndex = 4;
            this.tsSubDetail.Text = "toolStrip1";
            this.tsSubDetail.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsSubDetail_ItemClicked);
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(233)))), ((int)(((byte)(220)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDetail.ColumnHeadersHeight = 20;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.GridColor = System.Drawing.SystemColors.Control;
            this.dgvDetail.Location = new System.Drawing.Point(0, 0);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDetail.RowHeadersWidth = 30;
            this.dgvDetail.RowTemplate.Height = 18;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.ShowCellErrors = false;
            this.dgvDetail.Size = new System.Drawing.Size(678, 203);
            this.dgvDetail.TabIndex = 2;
            this.dgvDetail.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDetail_RowHeaderMouseDoubleClick);
            this.dgvDetail.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvDetail_ColumnWidthChanged);
            // 
            // ssDetail
            // 
            this.ssDetail.AutoSize = false;
            this.ssDetail.BackColor = System.Drawing.SystemColors.Control;
            this.ssDetail.Location = new System.Drawing.Point(0, 203);
            this.ssDetail.Name = "ssDetail";
            this.ssDetail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ssDetail.Size = new System.Drawing.Size(678, 20);
            this.ssDetail.SizingGrip = false;
            this.ssDetail.TabIndex = 0;
            this.ssDetail.Text = "statusStrip2";
            // 
            // ctxMain
            // 
            this.ctxMain.Name = "contextMenuStrip1";
            this.ctxMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctxMain.Size = new System.Drawing.Size(61, 4);
            // 
            // ctxDetail
            // 
            this.ctxDetail.Name = "contextMenuStrip1";
            this.ctxDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctxDetail.Size = new System.Drawing.Size(61, 4);
            // 
            // ctxFolder
            // 
            this.ctxFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFolderAdd,
            this.tsmiFolderUpdate,
            this.tsmiFolderDelete,
            this.tss10,
            this.tsmiFolderProp});
            this.ctxFolder.Name = "contextMenuStrip1";
            this.ctxFolder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctxFolder.Size = new System.Drawing.Size(121, 98);
            // 
            // tsmiFolderAdd
            // 
            this.tsmiFolderAdd.Name = "tsmiFolderAdd";
            this.tsmiFolderAdd.Size = new System.Drawing.Size(120, 22);
            this.tsmiFolderAdd.Text = "جدید";
            this.tsmiFolderAdd.Click += new System.EventHandler(this.mnuAdd_Click);
            // 
            // tsmiFolderUpdate
            // 
            this.tsmiFolderUpdate.Name = "tsmiFolderUpdate";
            this.tsmiFolderUpdate.Size = new System.Drawing.Size(120, 22);
            this.tsmiFolderUpdate.Text = "اصلاح";
            this.tsmiFolderUpdate.Click += new System.EventHandler(this.mnuRename_Click);
            // 
            // tsmiFolderDelete
            // 
            this.tsmiFolderDelete.Name = "tsmiFolderDelete";
            this.tsmiFolderDelete.Size = new System.Drawing.Size(120, 22);
            this.tsmiFolderDelete.Text = "حذف";
            this.tsmiFolderDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // tss10
            // 
            this.tss10.Name = "tss10";
            this.tss10.Size = new System.Drawing.Size(117, 6);
            // 
            // tsmiFolderProp
            // 
            this.tsmiFolderProp.Name = "tsmiFolderProp";
            this.tsmiFolderProp.Size = new System.Drawing.Size(120, 22);
            this.tsmiFolderProp.Text = "مشخصات";
            this.tsmiFolderProp.Click += new System.EventHandler(this.mnuProp_Click);
            // 
            // imlIcons16
            // 
            this.imlIcons16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons16.ImageStream")));
            this.imlIcons16.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcons16.Images.SetKeyName(0, "");
            this.imlIcons16.Images.SetKeyName(1, "");
            this.imlIcons16.Images.SetKeyName(2, "");
            this.imlIcons16.Images.SetKeyName(3, "");
            this.imlIcons16.Images.SetKeyName(4, "");
            this.imlIcons16.Images.SetKeyName(5, "");
            this.imlIcons16.Images.SetKeyName(6, "");
            this.imlIcons16.Images.SetKeyName(7, "");
            this.imlIcons16.Images.SetKeyName(8, "");
            this.imlIcons16.Images.SetKeyName(9, "");
            this.imlIcons16.Images.SetKeyName(10, "");
            this.imlIcons16.Images.SetKeyName(11, "");
            this.imlIcons16.Images.SetKeyName(12, "");
            this.imlIcons16.Images.SetKeyName(13, "");
            this.imlIcons16.Images.SetKeyName(14, "Read.ico");
            this.imlIcons16.Images.SetKeyName(15, "Approve.ico");
            this.imlIcons16.Images.SetKeyName(16, "Attach.ico");
            this.imlIcons16.Images.SetKeyName(17, "SubPanel.gif");
            this.imlIcons16.Images.SetKeyName(18, "Jalsario.ico");
            this.imlIcons16.Images.SetKeyName(19, "Custom.ico");
            this.imlIcons16.Images.SetKeyName(20, "DetailPanel.ico");
            // 
            // DUCBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Controls.Add(this.scMainDetailFolder);
            this.Controls.Add(this.pnlTitle);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DUCBrowser";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(850, 615);
            this.pnlTitle.ResumeLayout(false);
            this.scMainDetailFolder.Panel1.ResumeLayout(false);
            this.scMainDetailFolder.Panel1.PerformLayout();
            this.scMainDetailFolder.Panel2.ResumeLayout(false);
            this.scMainDetailFolder.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tsFolder.ResumeLayout(false);
            this.tsFolder.PerformLayout();
            this.scMainDetail.Panel1.ResumeLayout(false);
            this.scMainDetail.Panel2.ResumeLayout(false);
            this.scMainDetail.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel1.PerformLayout();
            this.scMain.Panel2.ResumeLayout(false);
            this.scMain.ResumeLayout(false);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.scMainGrid.Panel1.ResumeLayout(false);
            this.scMainGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.scDetailAll.Panel1.ResumeLayout(false);
            this.scDetailAll.Panel1.PerformLayout();
            this.scDetailAll.Panel2.ResumeLayout(false);
            this.scDetailAll.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tsFolderDetail.ResumeLayout(false);
            this.tsFolderDetail.PerformLayout();
            this.scDetail.Panel1.ResumeLayout(false);
            this.scDetail.Panel1.PerformLayout();
            this.scDetail.Panel2.ResumeLayout(false);
            this.scDetail.ResumeLayout(false);
            this.tsDetail.ResumeLayout(false);
            this.tsDetail.PerformLayout();
            this.scDetailGridFolder.Panel2.ResumeLayout(false);
            this.scDetailGridFolder.ResumeLayout(false);
            this.scDetailGrid.Panel1.ResumeLayout(false);
            this.scDetailGrid.Panel1.PerformLayout();
            this.scDetailGrid.Panel2.ResumeLayout(false);
            this.scDetailGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ctxFolder.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
