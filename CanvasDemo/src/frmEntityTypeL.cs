/*
 * A dialog for defining one entity type: its name and description, a graphical form chosen from
 * the rows of tblGraphicalEntityTypeL, drawing options, and an ordered grid of properties. The
 * caller sets strAccessConn, CurEntityTypeID and CurModelTypeID, then calls Clear, because Clear
 * reads the graphical types from the database to fill the combo box. The caller reads the results
 * back from the public controls. A 30 ms timer applies every visibility and enablement rule,
 * including whether OK is enabled. Property rows are created and edited in a separate
 * frmEntityProperty dialog. Editing or deleting a row is refused while a saved entity of this type
 * still uses that property position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using com.Utility;
using CanvasControl;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using PrileNix.Common;
using PrileNix.Common.Model;
using System.DirectoryServices;



namespace CanvasDemo
{
    public class frmEntityTypeL : DevComponents.DotNetBar.Office2007Form
    {
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Label lblEdgesNum;
        public System.Windows.Forms.ComboBox cmbGraphicalEntityType;
        public System.Windows.Forms.Label lblGraphicalEntityType;
        public System.Windows.Forms.Label lblDesc;
        public System.Windows.Forms.Label lblName;
        public System.Windows.Forms.TextBox txtDesc;
        public System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip MainToolTip;
        public System.Windows.Forms.NumericUpDown nudEdgesNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.DataGridView dgProperties;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.ImageList imlMainActions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSysQuery;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSysQueryHide;
        private Jalsario.Controls.HLine hLine1;
        private Jalsario.Controls.HLine hLine2;
        public System.Windows.Forms.CheckBox chkHasChildOnDC;
        public System.Windows.Forms.Button btnBrowse;
        internal System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.Panel pnlNonShape;
        public System.Windows.Forms.NumericUpDown nudLineWidth;
        public System.Windows.Forms.Label lblBorderColor;
        public System.Windows.Forms.Button btnBorderColor;
        public System.Windows.Forms.Label lblFillColor;
        public System.Windows.Forms.Button btnFillColor;
        public System.Windows.Forms.CheckBox chkHasFixedFillColor;
        public System.Windows.Forms.CheckBox chkHasFixedBorderColor;
        public System.Windows.Forms.CheckBox chkHasFillColor;
        public System.Windows.Forms.Label lblLineWidth;
        public System.Windows.Forms.CheckBox chkHasInitiator;
        public System.Windows.Forms.CheckBox chkHasTerminator;
        public System.Windows.Forms.CheckBox chkHasDashLineBorder;
        public System.Windows.Forms.CheckBox chkHasTwoLinesBorder;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.DirectoryServices.DirectorySearcher directorySearcher1;
        public System.Windows.Forms.PictureBox picture;
        public System.Windows.Forms.TextBox txtFilePath;
        public System.Windows.Forms.NumericUpDown nudMinimumQty;
        public System.Windows.Forms.Label lblMinimumQty;
        public System.Windows.Forms.NumericUpDown nudMaximumQty;
        public System.Windows.Forms.Label lblMaximumQty;
        public System.Windows.Forms.Label lblHint;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns the timer, tooltip and image list created
        /// with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The handlers address grid cells by position, so the
        /// column order set here is a contract: 0 sequence, 1 name, 2 caption, 3 description, 4
        /// type number, 5 type text, 6 and 7 query. AllowUserToAddRows keeps its default of true,
        /// so the grid always ends in a placeholder new row, which the row handlers rely on.
        /// nudEdgesNumber allows 0 to 10, nudLineWidth 1 to 10, and nudMaximumQty up to 1000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntityTypeL));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblEdgesNum = new System.Windows.Forms.Label();
            this.cmbGraphicalEntityType = new System.Windows.Forms.ComboBox();
            this.lblGraphicalEntityType = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.MainToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.imlMainActions = new System.Windows.Forms.ImageList(this.components);
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnBorderColor = new System.Windows.Forms.Button();
            this.btnFillColor = new System.Windows.Forms.Button();
            this.nudEdgesNumber = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.dgProperties = new System.Windows.Forms.DataGridView();
            this.colSequence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSysQuery = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSysQueryHide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hLine1 = new Jalsario.Controls.HLine();
            this.hLine2 = new Jalsario.Controls.HLine();
            this.chkHasChildOnDC = new System.Windows.Forms.CheckBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.pnlNonShape = new System.Windows.Forms.Panel();
            this.nudLineWidth = new System.Windows.Forms.NumericUpDown();
            this.lblBorderColor = new System.Windows.Forms.Label();
            this.lblFillColor = new System.Windows.Forms.Label();
            this.picture = new System.Windows.Forms.PictureBox();
            this.chkHasFixedFillColor = new System.Windows.Forms.CheckBox();
            this.chkHasFixedBorderColor = new System.Windows.Forms.CheckBox();
            this.chkHasFillColor = new System.Windows.Forms.CheckBox();
            this.lblLineWidth = new System.Windows.Forms.Label();
            this.chkHasInitiator = new System.Windows.Forms.CheckBox();
            this.chkHasTerminator = new System.Windows.Forms.CheckBox();
            this.chkHasDashLineBorder = new System.Windows.Forms.CheckBox();
            this.chkHasTwoLinesBorder = new System.Windows.Forms.CheckBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.nudMinimumQty = new System.Windows.Forms.NumericUpDown();
            this.lblMinimumQty = new System.Windows.Forms.Label();
            this.nudMaximumQty = new System.Windows.Forms.NumericUpDown();
            this.lblMaximumQty = new System.Windows.Forms.Label();
            this.lblHint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudEdgesNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProperties)).BeginInit();
            this.pnlNonShape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinimumQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaximumQty)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnCancel.Location = new System.Drawing.Point(16, 618);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 30);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "انصراف";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnOK.Location = new System.Drawing.Point(94, 618);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 30);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblEdgesNum
            // 
            this.lblEdgesNum.AutoSize = true;
            this.lblEdgesNum.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblEdgesNum.Location = new System.Drawing.Point(88, 150);
            this.lblEdgesNum.Name = "lblEdgesNum";
            this.lblEdgesNum.Size = new System.Drawing.Size(64, 13);
            this.lblEdgesNum.TabIndex = 42;
            this.lblEdgesNum.Text = "تعداد اضلاع:";
            // 
            // cmbGraphicalEntityType
            // 
            this.cmbGraphicalEntityType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGraphicalEntityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGraphicalEntityType.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmbGraphicalEntityType.FormattingEnabled = true;
            this.cmbGraphicalEntityType.Location = new System.Drawing.Point(483, 147);
            this.cmbGraphicalEntityType.Name = "cmbGraphicalEntityType";
            this.cmbGraphicalEntityType.Size = new System.Drawing.Size(140, 21);
            this.cmbGraphicalEntityType.TabIndex = 2;
            this.cmbGraphicalEntityType.SelectedIndexChanged += new System.EventHandler(this.cmbGraphicalEntityType_SelectedIndexChanged);
            // 
            // lblGraphicalEntityType
            // 
            this.lblGraphicalEntityType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGraphicalEntityType.AutoSize = true;
            this.lblGraphicalEntityType.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblGraphicalEntityType.Location = new System.Drawing.Point(624, 150);
            this.lblGraphicalEntityType.Name = "lblGraphicalEntityType";
            this.lblGraphicalEntityType.Size = new System.Drawing.Size(80, 13);
            this.lblGraphicalEntityType.TabIndex = 40;
            this.lblGraphicalEntityType.Text = "معادل گرافیکی:";
            // 
            // lblDesc
            // 
            this.lblDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesc.AutoSize = true;
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblDesc.Location = new System.Drawing.Point(624, 34);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(34, 13);
            this.lblDesc.TabIndex = 39;
            this.lblDesc.Text = "شرح:";
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblName.Location = new System.Drawing.Point(624, 11);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(24, 13);
            this.lblName.TabIndex = 38;
            this.lblName.Text = "نام:";
            // 
            // txtDesc
            // 
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtDesc.Location = new System.Drawing.Point(11, 34);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(612, 47);
            this.txtDesc.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtName.Location = new System.Drawing.Point(11, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(612, 20);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Enter += new System.EventHandler(this.txtName_Enter);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 30;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveDown.ImageKey = "down.png";
            this.btnMoveDown.ImageList = this.imlMainActions;
            this.btnMoveDown.Location = new System.Drawing.Point(680, 515);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(33, 36);
            this.btnMoveDown.TabIndex = 18;
            this.MainToolTip.SetToolTip(this.btnMoveDown, "انتقال به پایین");
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // imlMainActions
            // 
            this.imlMainActions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlMainActions.ImageStream")));
            this.imlMainActions.TransparentColor = System.Drawing.Color.Transparent;
            this.imlMainActions.Images.SetKeyName(0, "About.ico");
            this.imlMainActions.Images.SetKeyName(1, "Check.ico");
            this.imlMainActions.Images.SetKeyName(2, "Close 2.ico");
            this.imlMainActions.Images.SetKeyName(3, "Copy.ico");
            this.imlMainActions.Images.SetKeyName(4, "Cut.ico");
            this.imlMainActions.Images.SetKeyName(5, "Delete.ico");
            this.imlMainActions.Images.SetKeyName(6, "Exit.ico");
            this.imlMainActions.Images.SetKeyName(7, "Help.ico");
            this.imlMainActions.Images.SetKeyName(8, "New.ico");
            this.imlMainActions.Images.SetKeyName(9, "Open.ico");
            this.imlMainActions.Images.SetKeyName(10, "Paste.ico");
            this.imlMainActions.Images.SetKeyName(11, "Preview.ico");
            this.imlMainActions.Images.SetKeyName(12, "Printer.ico");
            this.imlMainActions.Images.SetKeyName(13, "Redo.ico");
            this.imlMainActions.Images.SetKeyName(14, "Undo.ico");
            this.imlMainActions.Images.SetKeyName(15, "Search.ico");
            this.imlMainActions.Images.SetKeyName(16, "Save.ico");
            this.imlMainActions.Images.SetKeyName(17, "Refresh.ico");
            this.imlMainActions.Images.SetKeyName(18, "View.ico");
            this.imlMainActions.Images.SetKeyName(19, "green.ico");
            this.imlMainActions.Images.SetKeyName(20, "Printer.ico");
            this.imlMainActions.Images.SetKeyName(21, "purple.ico");
            this.imlMainActions.Images.SetKeyName(22, "doc_yellow_edit.ico");
            this.imlMainActions.Images.SetKeyName(23, "Delete.ico");
            this.imlMainActions.Images.SetKeyName(24, "Get Info.ico");
            this.imlMainActions.Images.SetKeyName(25, "Move.ico");
            this.imlMainActions.Images.SetKeyName(26, "cancel.png");
            this.imlMainActions.Images.SetKeyName(27, "colorize.png");
            this.imlMainActions.Images.SetKeyName(28, "color_line.png");
            this.imlMainActions.Images.SetKeyName(29, "color_fill.png");
            this.imlMainActions.Images.SetKeyName(30, "color_line.png");
            this.imlMainActions.Images.SetKeyName(31, "color_fill.png");
            this.imlMainActions.Images.SetKeyName(32, "viewmag+.png");
            this.imlMainActions.Images.SetKeyName(33, "viewmag-.png");
            this.imlMainActions.Images.SetKeyName(34, "up.png");
            this.imlMainActions.Images.SetKeyName(35, "down.png");
            this.imlMainActions.Images.SetKeyName(36, "add.ico");
            this.imlMainActions.Images.SetKeyName(37, "zoom_in.ico");
            this.imlMainActions.Images.SetKeyName(38, "window_add.ico");
            this.imlMainActions.Images.SetKeyName(39, "zoom_out.ico");
            this.imlMainActions.Images.SetKeyName(40, "down_plus.ico");
            this.imlMainActions.Images.SetKeyName(41, "down_minus.ico");
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveUp.ImageKey = "up.png";
            this.btnMoveUp.ImageList = this.imlMainActions;
            this.btnMoveUp.Location = new System.Drawing.Point(680, 473);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(33, 36);
            this.btnMoveUp.TabIndex = 17;
            this.MainToolTip.SetToolTip(this.btnMoveUp, "انتقال به بالا");
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.ImageKey = "Delete.ico";
            this.btnDelete.ImageList = this.imlMainActions;
            this.btnDelete.Location = new System.Drawing.Point(680, 431);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 36);
            this.btnDelete.TabIndex = 16;
            this.MainToolTip.SetToolTip(this.btnDelete, "حذف");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.ImageKey = "View.ico";
            this.btnEdit.ImageList = this.imlMainActions;
            this.btnEdit.Location = new System.Drawing.Point(680, 389);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 36);
            this.btnEdit.TabIndex = 15;
            this.MainToolTip.SetToolTip(this.btnEdit, "ویرایش");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ImageKey = "New.ico";
            this.btnNew.ImageList = this.imlMainActions;
            this.btnNew.Location = new System.Drawing.Point(680, 347);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 36);
            this.btnNew.TabIndex = 14;
            this.MainToolTip.SetToolTip(this.btnNew, "جدید");
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnBorderColor
            // 
            this.btnBorderColor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorderColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorderColor.Location = new System.Drawing.Point(22, 125);
            this.btnBorderColor.Name = "btnBorderColor";
            this.btnBorderColor.Size = new System.Drawing.Size(140, 21);
            this.btnBorderColor.TabIndex = 65;
            this.MainToolTip.SetToolTip(this.btnBorderColor, "برای تغییر رنگ Click نمایید.");
            this.btnBorderColor.UseVisualStyleBackColor = true;
            this.btnBorderColor.Click += new System.EventHandler(this.btnBorderColor_Click);
            // 
            // btnFillColor
            // 
            this.btnFillColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFillColor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFillColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFillColor.Location = new System.Drawing.Point(475, 125);
            this.btnFillColor.Name = "btnFillColor";
            this.btnFillColor.Size = new System.Drawing.Size(140, 21);
            this.btnFillColor.TabIndex = 64;
            this.MainToolTip.SetToolTip(this.btnFillColor, "برای تغییر رنگ Click نمایید.");
            this.btnFillColor.UseVisualStyleBackColor = true;
            this.btnFillColor.Click += new System.EventHandler(this.btnFillColor_Click);
            // 
            // nudEdgesNumber
            // 
            this.nudEdgesNumber.Location = new System.Drawing.Point(12, 148);
            this.nudEdgesNumber.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudEdgesNumber.Name = "nudEdgesNumber";
            this.nudEdgesNumber.Size = new System.Drawing.Size(76, 20);
            this.nudEdgesNumber.TabIndex = 3;
            this.nudEdgesNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label1.Location = new System.Drawing.Point(586, 329);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 66;
            this.label1.Text = "مشخصات کاربردی";
            // 
            // dgProperties
            // 
            this.dgProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProperties.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSequence,
            this.colName,
            this.colCaption,
            this.colDesc,
            this.colTypeID,
            this.colType,
            this.colSysQuery,
            this.colSysQueryHide});
            this.dgProperties.Location = new System.Drawing.Point(11, 347);
            this.dgProperties.Name = "dgProperties";
            this.dgProperties.Size = new System.Drawing.Size(663, 259);
            this.dgProperties.TabIndex = 60;
            // 
            // colSequence
            // 
            this.colSequence.HeaderText = "ترتیب";
            this.colSequence.Name = "colSequence";
            this.colSequence.ReadOnly = true;
            this.colSequence.Visible = false;
            // 
            // colName
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colName.DefaultCellStyle = dataGridViewCellStyle2;
            this.colName.HeaderText = "نام";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Visible = false;
            this.colName.Width = 170;
            // 
            // colCaption
            // 
            this.colCaption.HeaderText = "نام";
            this.colCaption.Name = "colCaption";
            this.colCaption.ReadOnly = true;
            this.colCaption.Width = 170;
            // 
            // colDesc
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDesc.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDesc.HeaderText = "شرح";
            this.colDesc.Name = "colDesc";
            this.colDesc.ReadOnly = true;
            this.colDesc.Width = 300;
            // 
            // colTypeID
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTypeID.DefaultCellStyle = dataGridViewCellStyle4;
            this.colTypeID.HeaderText = "شماره نوع";
            this.colTypeID.Name = "colTypeID";
            this.colTypeID.ReadOnly = true;
            this.colTypeID.Visible = false;
            // 
            // colType
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colType.DefaultCellStyle = dataGridViewCellStyle5;
            this.colType.HeaderText = "نوع";
            this.colType.Name = "colType";
            // 
            // colSysQuery
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.colSysQuery.DefaultCellStyle = dataGridViewCellStyle1;
            this.colSysQuery.HeaderText = "پرس و جوی مرتبط";
            this.colSysQuery.Name = "colSysQuery";
            this.colSysQuery.ReadOnly = true;
            this.colSysQuery.Width = 150;
            // 
            // colSysQueryHide
            // 
            this.colSysQueryHide.HeaderText = "شماره پرس و جوی مرتبط";
            this.colSysQueryHide.Name = "colSysQueryHide";
            this.colSysQueryHide.Visible = false;
            // 
            // hLine1
            // 
            this.hLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hLine1.Location = new System.Drawing.Point(11, 138);
            this.hLine1.MaximumSize = new System.Drawing.Size(2000, 3);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(642, 3);
            this.hLine1.TabIndex = 67;
            // 
            // hLine2
            // 
            this.hLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hLine2.Location = new System.Drawing.Point(11, 612);
            this.hLine2.MaximumSize = new System.Drawing.Size(2000, 3);
            this.hLine2.Name = "hLine2";
            this.hLine2.Size = new System.Drawing.Size(678, 3);
            this.hLine2.TabIndex = 68;
            // 
            // chkHasChildOnDC
            // 
            this.chkHasChildOnDC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHasChildOnDC.AutoSize = true;
            this.chkHasChildOnDC.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkHasChildOnDC.Location = new System.Drawing.Point(494, 115);
            this.chkHasChildOnDC.Name = "chkHasChildOnDC";
            this.chkHasChildOnDC.Size = new System.Drawing.Size(129, 17);
            this.chkHasChildOnDC.TabIndex = 69;
            this.chkHasChildOnDC.Text = "امكان داشتن زير فرآیند";
            this.chkHasChildOnDC.UseVisualStyleBackColor = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(371, 174);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(24, 21);
            this.btnBrowse.TabIndex = 70;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblFilePath
            // 
            this.lblFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFilePath.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblFilePath.Location = new System.Drawing.Point(624, 175);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(67, 21);
            this.lblFilePath.TabIndex = 71;
            this.lblFilePath.Text = "فایل:";
            this.lblFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlNonShape
            // 
            this.pnlNonShape.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNonShape.Controls.Add(this.nudLineWidth);
            this.pnlNonShape.Controls.Add(this.lblBorderColor);
            this.pnlNonShape.Controls.Add(this.btnBorderColor);
            this.pnlNonShape.Controls.Add(this.lblFillColor);
            this.pnlNonShape.Controls.Add(this.btnFillColor);
            this.pnlNonShape.Controls.Add(this.picture);
            this.pnlNonShape.Controls.Add(this.chkHasFixedFillColor);
            this.pnlNonShape.Controls.Add(this.chkHasFixedBorderColor);
            this.pnlNonShape.Controls.Add(this.chkHasFillColor);
            this.pnlNonShape.Controls.Add(this.lblLineWidth);
            this.pnlNonShape.Controls.Add(this.chkHasInitiator);
            this.pnlNonShape.Controls.Add(this.chkHasTerminator);
            this.pnlNonShape.Controls.Add(this.chkHasDashLineBorder);
            this.pnlNonShape.Controls.Add(this.chkHasTwoLinesBorder);
            this.pnlNonShape.Location = new System.Drawing.Point(12, 173);
            this.pnlNonShape.Name = "pnlNonShape";
            this.pnlNonShape.Size = new System.Drawing.Size(690, 153);
            this.pnlNonShape.TabIndex = 73;
            // 
            // nudLineWidth
            // 
            this.nudLineWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudLineWidth.Location = new System.Drawing.Point(539, 65);
            this.nudLineWidth.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLineWidth.Name = "nudLineWidth";
            this.nudLineWidth.Size = new System.Drawing.Size(76, 20);
            this.nudLineWidth.TabIndex = 60;
            this.nudLineWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblBorderColor
            // 
            this.lblBorderColor.AutoSize = true;
            this.lblBorderColor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBorderColor.Location = new System.Drawing.Point(164, 129);
            this.lblBorderColor.Name = "lblBorderColor";
            this.lblBorderColor.Size = new System.Drawing.Size(57, 13);
            this.lblBorderColor.TabIndex = 68;
            this.lblBorderColor.Text = "رنگ مرزی:";
            // 
            // lblFillColor
            // 
            this.lblFillColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFillColor.AutoSize = true;
            this.lblFillColor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblFillColor.Location = new System.Drawing.Point(616, 129);
            this.lblFillColor.Name = "lblFillColor";
            this.lblFillColor.Size = new System.Drawing.Size(56, 13);
            this.lblFillColor.TabIndex = 67;
            this.lblFillColor.Text = "رنگ زمینه:";
            // 
            // picture
            // 
            this.picture.InitialImage = null;
            this.picture.Location = new System.Drawing.Point(4, 2);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(278, 144);
            this.picture.TabIndex = 74;
            this.picture.TabStop = false;
            // 
            // chkHasFixedFillColor
            // 
            this.chkHasFixedFillColor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkHasFixedFillColor.Location = new System.Drawing.Point(-1, 96);
            this.chkHasFixedFillColor.Name = "chkHasFixedFillColor";
            this.chkHasFixedFillColor.Size = new System.Drawing.Size(163, 23);
            this.chkHasFixedFillColor.TabIndex = 63;
            this.chkHasFixedFillColor.Text = "دارای رنگ زمینه ثابت";
            this.chkHasFixedFillColor.UseVisualStyleBackColor = true;
            // 
            // chkHasFixedBorderColor
            // 
            this.chkHasFixedBorderColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHasFixedBorderColor.AutoSize = true;
            this.chkHasFixedBorderColor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkHasFixedBorderColor.Location = new System.Drawing.Point(493, 96);
            this.chkHasFixedBorderColor.Name = "chkHasFixedBorderColor";
            this.chkHasFixedBorderColor.Size = new System.Drawing.Size(122, 17);
            this.chkHasFixedBorderColor.TabIndex = 62;
            this.chkHasFixedBorderColor.Text = "دارای رنگ مرزی ثابت";
            this.chkHasFixedBorderColor.UseVisualStyleBackColor = true;
            // 
            // chkHasFillColor
            // 
            this.chkHasFillColor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkHasFillColor.Location = new System.Drawing.Point(4, 63);
            this.chkHasFillColor.Name = "chkHasFillColor";
            this.chkHasFillColor.Size = new System.Drawing.Size(158, 17);
            this.chkHasFillColor.TabIndex = 61;
            this.chkHasFillColor.Text = "دارای رنگ زمینه";
            this.chkHasFillColor.UseVisualStyleBackColor = true;
            // 
            // lblLineWidth
            // 
            this.lblLineWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineWidth.AutoSize = true;
            this.lblLineWidth.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblLineWidth.Location = new System.Drawing.Point(616, 67);
            this.lblLineWidth.Name = "lblLineWidth";
            this.lblLineWidth.Size = new System.Drawing.Size(54, 13);
            this.lblLineWidth.TabIndex = 66;
            this.lblLineWidth.Text = "عرض خط:";
            // 
            // chkHasInitiator
            // 
            this.chkHasInitiator.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkHasInitiator.Location = new System.Drawing.Point(53, 29);
            this.chkHasInitiator.Name = "chkHasInitiator";
            this.chkHasInitiator.Size = new System.Drawing.Size(109, 17);
            this.chkHasInitiator.TabIndex = 59;
            this.chkHasInitiator.Text = "دارای نماد ابتدایی";
            this.chkHasInitiator.UseVisualStyleBackColor = true;
            // 
            // chkHasTerminator
            // 
            this.chkHasTerminator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHasTerminator.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkHasTerminator.Location = new System.Drawing.Point(504, 29);
            this.chkHasTerminator.Name = "chkHasTerminator";
            this.chkHasTerminator.Size = new System.Drawing.Size(111, 17);
            this.chkHasTerminator.TabIndex = 58;
            this.chkHasTerminator.Text = "دارای نماد انتهایی";
            this.chkHasTerminator.UseVisualStyleBackColor = true;
            // 
            // chkHasDashLineBorder
            // 
            this.chkHasDashLineBorder.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkHasDashLineBorder.Location = new System.Drawing.Point(54, 6);
            this.chkHasDashLineBorder.Name = "chkHasDashLineBorder";
            this.chkHasDashLineBorder.Size = new System.Drawing.Size(108, 17);
            this.chkHasDashLineBorder.TabIndex = 57;
            this.chkHasDashLineBorder.Text = "دارای مرز خط چین";
            this.chkHasDashLineBorder.UseVisualStyleBackColor = true;
            // 
            // chkHasTwoLinesBorder
            // 
            this.chkHasTwoLinesBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHasTwoLinesBorder.AutoSize = true;
            this.chkHasTwoLinesBorder.Location = new System.Drawing.Point(507, 6);
            this.chkHasTwoLinesBorder.Name = "chkHasTwoLinesBorder";
            this.chkHasTwoLinesBorder.Size = new System.Drawing.Size(108, 17);
            this.chkHasTwoLinesBorder.TabIndex = 56;
            this.chkHasTwoLinesBorder.Text = "دارای مرز دوخطی";
            this.chkHasTwoLinesBorder.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // directorySearcher1
            // 
            this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.BackColor = System.Drawing.Color.White;
            this.txtFilePath.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtFilePath.Location = new System.Drawing.Point(401, 175);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFilePath.Size = new System.Drawing.Size(222, 20);
            this.txtFilePath.TabIndex = 72;
            // 
            // nudMinimumQty
            // 
            this.nudMinimumQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudMinimumQty.Location = new System.Drawing.Point(547, 86);
            this.nudMinimumQty.Name = "nudMinimumQty";
            this.nudMinimumQty.Size = new System.Drawing.Size(76, 20);
            this.nudMinimumQty.TabIndex = 75;
            this.nudMinimumQty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMinimumQty
            // 
            this.lblMinimumQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMinimumQty.AutoSize = true;
            this.lblMinimumQty.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblMinimumQty.Location = new System.Drawing.Point(624, 88);
            this.lblMinimumQty.Name = "lblMinimumQty";
            this.lblMinimumQty.Size = new System.Drawing.Size(107, 13);
            this.lblMinimumQty.TabIndex = 76;
            this.lblMinimumQty.Text = "حداقل تعداد در فرآیند:";
            // 
            // nudMaximumQty
            // 
            this.nudMaximumQty.Location = new System.Drawing.Point(11, 86);
            this.nudMaximumQty.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudMaximumQty.Name = "nudMaximumQty";
            this.nudMaximumQty.Size = new System.Drawing.Size(76, 20);
            this.nudMaximumQty.TabIndex = 77;
            this.nudMaximumQty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMaximumQty
            // 
            this.lblMaximumQty.AutoSize = true;
            this.lblMaximumQty.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblMaximumQty.Location = new System.Drawing.Point(88, 88);
            this.lblMaximumQty.Name = "lblMaximumQty";
            this.lblMaximumQty.Size = new System.Drawing.Size(108, 13);
            this.lblMaximumQty.TabIndex = 78;
            this.lblMaximumQty.Text = "حداکثر تعداد در فرآیند:";
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblHint.ForeColor = System.Drawing.Color.Red;
            this.lblHint.Location = new System.Drawing.Point(11, 109);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(243, 13);
            this.lblHint.TabIndex = 79;
            this.lblHint.Text = "انتخاب تعداد صفر به معنای محدودیت نداشتن است.";
            // 
            // frmEntityTypeL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 654);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.nudMaximumQty);
            this.Controls.Add(this.lblMaximumQty);
            this.Controls.Add(this.nudMinimumQty);
            this.Controls.Add(this.lblMinimumQty);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkHasChildOnDC);
            this.Controls.Add(this.hLine2);
            this.Controls.Add(this.hLine1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.dgProperties);
            this.Controls.Add(this.nudEdgesNumber);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblEdgesNum);
            this.Controls.Add(this.cmbGraphicalEntityType);
            this.Controls.Add(this.lblGraphicalEntityType);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.pnlNonShape);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEntityTypeL";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "انواع موجودیت";
            ((System.ComponentModel.ISupportInitialize)(this.nudEdgesNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProperties)).EndInit();
            this.pnlNonShape.ResumeLayout(false);
            this.pnlNonShape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinimumQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaximumQty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Excludes this type from the duplicate-name query and scopes the usage queries in edit
        /// and delete.
        /// </summary>
        public int CurEntityTypeID;
        /// <summary>
        /// Limits the duplicate-name check to types of the same model type.
        /// </summary>
        public int CurModelTypeID;
        /// <summary>
        /// Holds the name captured on entry to txtName, so a rejected duplicate can be reverted.
        /// </summary>
        private string PrevName;
        /// <summary>
        /// Connection string for every query here, also handed to each frmEntityProperty dialog; it
        /// must be set before Clear is called.
        /// </summary>
        public string strAccessConn;

        public frmEntityTypeL()
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Resets every input to its default and reloads the graphical type list, so the dialog can
        /// be reused for a new entry.
        /// </summary>
        public void Clear()
        {
            txtName.Text = "";
            txtDesc.Text = "";
            chkHasChildOnDC.Checked = false;
            // Zero is within this control's range, because its minimum is left at the default of
            // 0.
            nudEdgesNumber.Value = 0;
            nudMaximumQty.Value = 0;
            nudMinimumQty.Value = 0;
            btnBorderColor.BackColor = Color.Gray;
            btnFillColor.BackColor = Color.Gray;

            // Items are added in ID order. cmbGraphicalEntityType_SelectedIndexChanged reads
            // position k back as ID k + 1, so position 7 is looked up as ID 8.
            cmbGraphicalEntityType.Items.Clear();
            SqlConnection conn = null;
            conn = new SqlConnection(strAccessConn);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;

            string strSQL;
            DataSet dsTmp = new DataSet();
            strSQL = "Select ID,Name as Name from tblGraphicalEntityTypeL Order By ID";

            cmd.CommandText = strSQL;

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            conn.Open();
            da.Fill(dsTmp, "GraphicalEntityTypes");
            conn.Close();

            DataRowCollection records = dsTmp.Tables["GraphicalEntityTypes"].Rows;

            // Only the Name column is kept. Each Name must be a non-null string for the cast to
            // succeed.
            foreach (DataRow lrw in records)
                cmbGraphicalEntityType.Items.Add((string)lrw[1]);

            if (cmbGraphicalEntityType.Items.Count > 0)
            {
                // Setting index 0 raises SelectedIndexChanged, which does nothing for indexes
                // below 6.
                cmbGraphicalEntityType.SelectedIndex = 0;
            }

            nudLineWidth.Value = 1;
            chkHasDashLineBorder.Checked = false;
            chkHasFillColor.Checked = false;
            chkHasFixedBorderColor.Checked = false;
            chkHasFixedFillColor.Checked = false;
            chkHasInitiator.Checked = false;
            chkHasTerminator.Checked = false;
            chkHasTwoLinesBorder.Checked = false;

            txtFilePath.Text = "";
            // Clearing the rows still leaves the placeholder new row, so Rows.Count is 1 on an
            // empty grid.
            dgProperties.Rows.Clear();



        }
        /// <summary>
        /// Polled every 30 ms, it recomputes control state from the current selection, so the rules
        /// hold without change handlers on each control.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // OK needs a non-blank name and a selection, and at index 6 it also needs an image.
            // For example, at index 6 with no file browsed yet, picture.Image is null and OK stays
            // disabled.
            if (txtName.Text.Trim() != "" && cmbGraphicalEntityType.SelectedIndex >= 0 && !(cmbGraphicalEntityType.SelectedIndex == 6 && picture.Image == null))
                btnOK.Enabled = true;
            else
                btnOK.Enabled = false;
            //>=6 Image
            if (cmbGraphicalEntityType.SelectedIndex < 6)
            {
                // Shapes
                nudEdgesNumber.Visible = true;
                // Indexes 0 to 5 show the edge count and the drawing-option panel, and hide the
                // image box and file picker.
                lblEdgesNum.Visible = true;
                lblFilePath.Visible = false;
                txtFilePath.Visible = false;
                btnBrowse.Visible = false;
                pnlNonShape.Visible = true;
                picture.Visible = false;
            }
            else
            {
                // Images
                nudEdgesNumber.Visible = false;
                // Indexes 6 and above hide the drawing options and show the image. Only index 6
                // shows the file picker. Higher indexes show the image loaded from the database.
                lblEdgesNum.Visible = false;
                pnlNonShape.Visible = false;
                picture.Visible = true;
                if (cmbGraphicalEntityType.SelectedIndex == 6)
                {
                    // Custom Format
                    lblFilePath.Visible = true;
                    txtFilePath.Visible = true;
                    btnBrowse.Visible = true;
                }
                else
                {
                    lblFilePath.Visible = false;
                    txtFilePath.Visible = false;
                    btnBrowse.Visible = false;
                }
            }

            if (cmbGraphicalEntityType.SelectedIndex == 3)
            {
                // Special
                nudEdgesNumber.Enabled = true;
            }
            else
            {
                // This runs on every tick, so at any index other than 3 the edge count is forced
                // back to 0 and cannot be edited.
                nudEdgesNumber.Value = 0;
                nudEdgesNumber.Enabled = false;
            }
            if (cmbGraphicalEntityType.SelectedIndex != 0)
            {
                // At any index other than 0, the initiator and terminator boxes are cleared and
                // locked, and the fill options are available.
                chkHasTerminator.Checked = false;
                chkHasInitiator.Checked = false;
                chkHasTerminator.Enabled = false;
                chkHasInitiator.Enabled = false;
                chkHasFillColor.Enabled = true;
                chkHasFixedFillColor.Enabled = true;
            }
            else
            {
                // At index 0 the rule is reversed: the fill options are cleared and locked.
                chkHasTerminator.Enabled = true;
                chkHasInitiator.Enabled = true;
                chkHasFillColor.Enabled = false;
                chkHasFixedFillColor.Enabled = false;
                chkHasFillColor.Checked = false;
                chkHasFixedFillColor.Checked = false;
            }
            // The fill color button follows its checkbox, so at index 0 it is always disabled.
            btnFillColor.Enabled = chkHasFillColor.Checked;

        }

        /// <summary>
        /// Swaps the selected row with the one above it by routing the values through a temporary
        /// row. Every column is copied, including the hidden sequence column.
        /// </summary>
        private void btnMoveUp_Click(object sender, System.EventArgs e)
        {
            // Rejects the placeholder row (Rows.Count - 1) and, in the inner test, the first row,
            // which has nothing above it.
            if (dgProperties.SelectedRows.Count > 0 && dgProperties.SelectedRows[0].Index != dgProperties.Rows.Count - 1)
            {
                if (dgProperties.SelectedRows[0].Index != 0)
                {
                    // The added row lands just before the placeholder, at Rows.Count - 2, and
                    // serves as swap space. For example, with 4 data rows, Count becomes 6 and the
                    // temporary row is at 4.
                    dgProperties.Rows.Add();
                    for (int i = 0; i < dgProperties.Columns.Count; i++)
                    {
                        // Saves the row above into the temporary row, copies the selected row up,
                        // then copies the saved values down. The selection index is unchanged
                        // throughout the loop.
                        dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[i].Value = dgProperties.Rows[dgProperties.SelectedRows[0].Index - 1].Cells[i].Value;
                        dgProperties.Rows[dgProperties.SelectedRows[0].Index - 1].Cells[i].Value = dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[i].Value;
                        dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[i].Value = dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[i].Value;
                    }

                    // Removes the temporary row, then moves the selection up so it follows the
                    // values. Edit and delete match stored usage by position (index + 1), so this
                    // order decides which sequence each row is checked against.
                    dgProperties.Rows.RemoveAt(dgProperties.Rows.Count - 2);
                    int SelIndex = dgProperties.SelectedRows[0].Index;
                    dgProperties.Rows[SelIndex].Selected = false;
                    dgProperties.Rows[SelIndex - 1].Selected = true;
                }
            }

        }

        /// <summary>
        /// Swaps the selected row with the one below it in the same way as btnMoveUp_Click.
        /// </summary>
        private void btnMoveDown_Click(object sender, System.EventArgs e)
        {
            // Index < Count - 2 requires a real row below the selection. With 3 data rows Count is
            // 4, so row 2 (2 < 2 is false) cannot move down into the placeholder.
            if (dgProperties.SelectedRows.Count > 0 && dgProperties.SelectedRows[0].Index < dgProperties.Rows.Count - 2)
            {
                dgProperties.Rows.Add();
                for (int i = 0; i < dgProperties.Columns.Count; i++)
                {
                    dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[i].Value = dgProperties.Rows[dgProperties.SelectedRows[0].Index + 1].Cells[i].Value;
                    dgProperties.Rows[dgProperties.SelectedRows[0].Index + 1].Cells[i].Value = dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[i].Value;
                    dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[i].Value = dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[i].Value;
                }

                dgProperties.Rows.RemoveAt(dgProperties.Rows.Count - 2);
                int SelIndex = dgProperties.SelectedRows[0].Index;
                dgProperties.Rows[SelIndex].Selected = false;
                dgProperties.Rows[SelIndex + 1].Selected = true;
            }

        }

        /// <summary>
        /// Opens an empty property dialog and, if it is confirmed, appends its values as a new grid
        /// row.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            frmEntityProperty fTmp = new frmEntityProperty();
            fTmp.strAccessConn = strAccessConn;
            fTmp.Clear();
            if (fTmp.ShowDialog() == DialogResult.OK)
            {
                // On an empty grid Count goes from 1 to 2, so the new row sits at index 0.
                dgProperties.Rows.Add();
                // Count - 1 is the new row's 1-based position; the first row added gets sequence
                // 1.
                dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[0].Value = dgProperties.Rows.Count - 1;
                dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[1].Value = fTmp.txtName.Text;
                dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[2].Value = fTmp.txtCaption.Text;
                dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[3].Value = fTmp.txtDesc.Text;
                // The type is kept both as its combo index plus one, which btnEdit_Click reverses,
                // and as its display text.
                dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[4].Value = fTmp.cmbType.SelectedIndex + 1;
                dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[5].Value = fTmp.cmbType.Items[fTmp.cmbType.SelectedIndex];
                // Item 0 of the query combo counts as no query. Otherwise the query text goes into
                // both query columns.
                if (fTmp.cmbSysQuery.SelectedIndex > 0)
                {
                    dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[6].Value = fTmp.cmbSysQuery.Text;
                    dgProperties.Rows[dgProperties.Rows.Count - 2].Cells[7].Value = fTmp.cmbSysQuery.Text;
                }

            }
        }

        /// <summary>
        /// Edits the selected property in the property dialog, but only when no stored entity of
        /// this type uses a property at that position.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            if (dgProperties.SelectedRows.Count > 0 && dgProperties.SelectedRows[0].Index != dgProperties.Rows.Count - 1)
            {
                SqlConnection conn = null;
                conn = new SqlConnection(strAccessConn);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                string strSQL;
                DataSet dsTmp = new DataSet();
                // The property position is the grid index plus one. Row 0 is therefore checked
                // against PropertySequence 1.
                strSQL = "Select ID From tblAtashModelEntities Where EntityTypeID = " + CurEntityTypeID + " and ID in (Select EntityID from tblAtashModelEntityProperties Where PropertySequence = " + (dgProperties.SelectedRows[0].Index + 1) + ")";
                cmd.CommandText = strSQL;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                conn.Open();
                da.Fill(dsTmp, "RelatedEntities");
                conn.Close();
                DataRowCollection records = dsTmp.Tables["RelatedEntities"].Rows;

                // The loop body returns at once, so any matching row shows the message and cancels
                // the edit.
                foreach (DataRow lrw in records)
                {
                    System.Windows.Forms.DialogResult result = com.Utility.Routines.ShowMessageBoxFa("این خاصیت برای برخی موجودیت‌ها استفاده شده است. بنابراین امکان ویرایش این خاصیت وجود ندارد.", "ویرایش خاصیت",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                frmEntityProperty fTmp = new frmEntityProperty();
                fTmp.strAccessConn = strAccessConn;
                fTmp.Clear();
                fTmp.txtName.Text = (string)dgProperties.SelectedRows[0].Cells[1].Value;
                fTmp.txtCaption.Text = (string)dgProperties.SelectedRows[0].Cells[2].Value;
                fTmp.txtDesc.Text = (string)dgProperties.SelectedRows[0].Cells[3].Value;
                // Cell 4 must hold a boxed int, which btnNew_Click stores, and is converted back
                // to a zero-based combo index.
                fTmp.cmbType.SelectedIndex = (int)dgProperties.SelectedRows[0].Cells[4].Value - 1;
                // The query combo is filled from the row only when the type index is 4. Otherwise
                // it starts with nothing selected.
                if (fTmp.cmbType.SelectedIndex != 4)
                {
                    fTmp.cmbSysQuery.SelectedIndex = -1;
                }
                else
                {
                    fTmp.cmbSysQuery.Text = (string)dgProperties.SelectedRows[0].Cells[6].Value;
                }
                if (fTmp.ShowDialog() == DialogResult.OK)
                {
                    dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[1].Value = fTmp.txtName.Text;
                    dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[2].Value = fTmp.txtCaption.Text;
                    dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[3].Value = fTmp.txtDesc.Text;
                    dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[4].Value = fTmp.cmbType.SelectedIndex + 1;
                    dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[5].Value = fTmp.cmbType.Items[fTmp.cmbType.SelectedIndex];
                    // Unlike btnNew_Click, choosing no query here clears both query cells, so a
                    // stale query does not remain on the row.
                    if (fTmp.cmbSysQuery.SelectedIndex > 0)
                    {
                        dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[6].Value = fTmp.cmbSysQuery.Text;
                        dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[7].Value = fTmp.cmbSysQuery.Text;
                    }
                    else
                    {
                        dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[6].Value = null;
                        dgProperties.Rows[dgProperties.SelectedRows[0].Index].Cells[7].Value = null;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected property after the user confirms and after the same usage check as
        /// edit. Neither the placeholder nor an unselected grid does anything.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (dgProperties.SelectedRows.Count > 0 && dgProperties.SelectedRows[0].Index != dgProperties.Rows.Count - 1)
            {
                string strTmp;
                // The prompt shows the hidden name column (cell 1), not the visible caption.
                strTmp = (string)dgProperties.SelectedRows[0].Cells[1].Value;
                DialogResult result = com.Utility.Routines.ShowMessageBoxFa(" آیا خاصیت " + strTmp + " را حذف می کنید؟ ", "حذف خاصیت",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Confirmation comes before the database query, so answering No never touches the
                // database.
                if (result == DialogResult.No) return;

                SqlConnection conn = null;
                conn = new SqlConnection(strAccessConn);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                string strSQL;
                DataSet dsTmp = new DataSet();
                strSQL = "Select ID From tblAtashModelEntities Where EntityTypeID = " + CurEntityTypeID + " and ID in (Select EntityID from tblAtashModelEntityProperties Where PropertySequence = " + (dgProperties.SelectedRows[0].Index + 1) + ")";
                cmd.CommandText = strSQL;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                conn.Open();
                da.Fill(dsTmp, "RelatedEntities");
                conn.Close();
                DataRowCollection records = dsTmp.Tables["RelatedEntities"].Rows;

                foreach (DataRow lrw in records)
                {
                    result = com.Utility.Routines.ShowMessageBoxFa("این خاصیت برای برخی موجودیت‌ها استفاده شده است. بنابراین امکان حذف این خاصیت وجود ندارد.", "حذف خاصیت",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The remaining rows are not renumbered. Their sequence cells keep their old
                // values.
                dgProperties.Rows.RemoveAt(dgProperties.SelectedRows[0].Index);

            }

        }

        /// <summary>
        /// For stored images (index above 6), the binary is copied to a temporary file and shown.
        /// Index 6 is cleared so the user must browse for a file. Indexes below 6 are left
        /// untouched.
        /// </summary>
        private void cmbGraphicalEntityType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbGraphicalEntityType.SelectedIndex > 6)
            {
                byte[] BArrayTmp;
                // The buffer holds 2,000,000 bytes, and GetBytes reads up to that length. Only
                // BinarySize bytes are written out afterwards.
                BArrayTmp = new byte[2000000];
                SqlCommand cndTmp = new SqlCommand();
                SqlConnection conn = null;
                conn = new SqlConnection(strAccessConn);
                cndTmp.Connection = conn;
                // The row ID is derived as selected index plus one, matching the ID ordering used
                // in Clear.
                cndTmp.CommandText = "Select BinaryData,BinaryExt,isnull(BinarySize,0) as BinarySize From tblGraphicalEntityTypeL Where ID=" + (cmbGraphicalEntityType.SelectedIndex + 1);
                conn.Open();
                SqlDataReader dRdTmp = cndTmp.ExecuteReader();
                // The result of Read is not checked, so a row with that ID must exist for the
                // column reads below to succeed.
                dRdTmp.Read();
                // A null size is turned into 0 by isnull in the query, which takes the else branch
                // and shows no image.
                if ((int)dRdTmp[2] > 0)
                {
                    dRdTmp.GetBytes(0, 0, BArrayTmp, 0, BArrayTmp.Length);
                    FileInfo FInfoTmp = new FileInfo(PrileNix.Common.Model.GlobalInfo.GetTempFileName(false));
                    string tmpFile;
                    // The stored extension (column 1) is appended to the temporary name exactly as
                    // stored.
                    tmpFile = Path.GetDirectoryName(FInfoTmp.FullName) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(FInfoTmp.FullName) + (string)dRdTmp[1];
                    try
                    {
                        // A failed rename is ignored. FileMode.Create below creates or overwrites
                        // the target path either way.
                        File.Move(FInfoTmp.FullName, tmpFile);
                    }
                    catch { }

                    // The path is recorded in GlobalInfo.TempFiles alongside the write.
                    PrileNix.Common.Model.GlobalInfo.TempFiles.Add(tmpFile);
                    FileStream fsTmp = new FileStream(tmpFile, FileMode.Create);
                    fsTmp.Write(BArrayTmp, 0, (int)dRdTmp[2]);
                    fsTmp.Close();
                    txtFilePath.Text = tmpFile;
                    // Image.FromFile keeps the file open for as long as the image is in use.
                    picture.Image = System.Drawing.Image.FromFile(tmpFile);
                }
                else
                {
                    txtFilePath.Text = "";
                    picture.Image = null;
                }
                dRdTmp.Close();
                conn.Close();
            }
            else if (cmbGraphicalEntityType.SelectedIndex == 6)
            {
                txtFilePath.Text = "";
                picture.Image = null;
            }
        }

        /// <summary>
        /// Rejects a name already used by another entity type of the same model type, and reverts
        /// to the name held on entry.
        /// </summary>
        private void txtName_Leave(object sender, System.EventArgs e)
        {
            SqlConnection conn = null;
            conn = new SqlConnection(strAccessConn);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            string strSQL;
            DataSet dsTmp = new DataSet();
            SqlDataAdapter da;
            DataRowCollection records;
            // The current ID is excluded, so keeping a type's own name passes. For example, while
            // editing ID 5 in model type 2, a name used by ID 7 in model type 2 is rejected. The
            // name itself is sent as a parameter.
            strSQL = "Select Name From tblAtashModelEntityType Where Name = @Name and ID <> " + CurEntityTypeID + " and ModelTypeID = " + CurModelTypeID;
            cmd.CommandText = strSQL;
            cmd.Parameters.AddWithValue("@Name", txtName.Text);
            da = new SqlDataAdapter(cmd);
            conn.Open();
            da.Fill(dsTmp, "SameNames");
            conn.Close();
            records = dsTmp.Tables["SameNames"].Rows;
            foreach (DataRow lrw in records)
            {
                com.Utility.Routines.ShowMessageBoxFa("نام نوع موجودیت تکراری است.", "نام تکراری",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Restores the snapshot and returns focus to the box, so the user stays on the
                // field.
                txtName.Text = PrevName;
                this.ActiveControl = txtName;
                return;
            }
        }

        private void txtName_Enter(object sender, System.EventArgs e)
        {
            // Captures the text before editing, for txtName_Leave to restore.
            PrevName = txtName.Text;
        }

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            // A browsed file sets picture.Image, which lets the timer enable OK at index 6.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = openFileDialog.FileName;
                picture.Image = System.Drawing.Image.FromFile(openFileDialog.FileName);
            }
        }

        private void txtName_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The chosen color is kept only as the button's BackColor, which Clear resets to gray.
        /// Each click opens a new dialog that does not start from the current color.
        /// </summary>
        private void btnFillColor_Click(object sender, System.EventArgs e)
        {
            ColorDialog cdTmp = new ColorDialog();
            if (cdTmp.ShowDialog() == DialogResult.OK)
            {
                Color color = cdTmp.Color;
                btnFillColor.BackColor = color;
            }

        }

        /// <summary>
        /// Same as the fill color: the border color lives in btnBorderColor.BackColor.
        /// </summary>
        private void btnBorderColor_Click(object sender, System.EventArgs e)
        {
            ColorDialog cdTmp = new ColorDialog();
            if (cdTmp.ShowDialog() == DialogResult.OK)
            {
                Color color = cdTmp.Color;
                btnBorderColor.BackColor = color;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

        }
    }
}
