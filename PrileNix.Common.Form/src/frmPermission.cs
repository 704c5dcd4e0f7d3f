/*
 * A Windows Forms dialog that lets a user view or change which users hold which permissions,
 * either for a subsystem or for a set of items. The caller fills InstancePermissionList,
 * PermissionMode and, for item mode, InstanceItemIDs before the form loads, because the Load
 * handler runs Init and Init reads them. In view mode, selecting a permission lists the users who
 * hold it. In change mode, the checked permissions and checked users are crossed and passed to
 * Grant or Deny, which apply each pair to every item ID the current user created, or to every item
 * ID if the user is an admin. SetState switches between the modes, and the bViewMode flag it sets
 * is what the selection handler reads.
 */
using Jalsario.Controls;
using Jalsario.Config;
using Jalsario.Utility;
using System.Windows.Forms;
using System.Collections;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using System.Collections.Generic;

namespace PrileNix.Common.Form
{
	public class frmPermission : System.Windows.Forms.Form
	{
		#region Constants

		/// <summary>
		/// Indexes into imlIcons16: 0 for permission rows and 1 for user rows.
		/// </summary>
		const int CTE_IMAGEINDEX_PERMISSION = 0;
		const int CTE_IMAGEINDEX_USER = 1;

		#endregion

		#region Generated Code

		public frmPermission()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPermission));
			this.panel1 = new System.Windows.Forms.Panel();
			this.lsvPermission = new Jalsario.Controls.DUCListView();
			this.cmsSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiSelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSelectNone = new System.Windows.Forms.ToolStripMenuItem();
			this.imlIcons16 = new System.Windows.Forms.ImageList(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.lsvUser = new Jalsario.Controls.DUCListView();
			this.btnOK = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlUp = new System.Windows.Forms.Panel();
			this.lblCaption = new System.Windows.Forms.Label();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.grpDivider = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnGrant = new System.Windows.Forms.Button();
			this.rbView = new System.Windows.Forms.RadioButton();
			this.rbChange = new System.Windows.Forms.RadioButton();
			this.btnDeny = new System.Windows.Forms.Button();
			this.lblSysOrItem = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.cmsSelect.SuspendLayout();
			this.panel2.SuspendLayout();
			this.pnlUp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.lsvPermission});
			this.panel1.Location = new System.Drawing.Point(334, 120);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(308, 246);
			this.panel1.TabIndex = 0;
			// 
			// lsvPermission
			// 
			this.lsvPermission.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lsvPermission.ContextMenuStrip = this.cmsSelect;
			this.lsvPermission.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lsvPermission.HideSelection = false;
			this.lsvPermission.LabelWrap = false;
			this.lsvPermission.LargeImageList = this.imlIcons16;
			this.lsvPermission.Location = new System.Drawing.Point(0, 0);
			this.lsvPermission.Mirrored = true;
			this.lsvPermission.Name = "lsvPermission";
			this.lsvPermission.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lsvPermission.Size = new System.Drawing.Size(304, 242);
			this.lsvPermission.SmallImageList = this.imlIcons16;
			this.lsvPermission.TabIndex = 3;
			this.lsvPermission.UseCompatibleStateImageBehavior = false;
			this.lsvPermission.View = System.Windows.Forms.View.List;
			this.lsvPermission.SelectedIndexChanged += new System.EventHandler(this.lsvPermission_SelectedIndexChanged);
			// 
			// cmsSelect
			// 
			this.cmsSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					   this.tsmiSelectAll,
																					   this.tsmiSelectNone});
			this.cmsSelect.Name = "cmsSelect";
			this.cmsSelect.Size = new System.Drawing.Size(116, 48);
			// 
			// tsmiSelectAll
			// 
			this.tsmiSelectAll.Name = "tsmiSelectAll";
			this.tsmiSelectAll.Size = new System.Drawing.Size(115, 22);
			this.tsmiSelectAll.Text = "همه";
			this.tsmiSelectAll.Click += new System.EventHandler(this.tsmiSelectAll_Click);
			// 
			// tsmiSelectNone
			// 
			this.tsmiSelectNone.Name = "tsmiSelectNone";
			this.tsmiSelectNone.Size = new System.Drawing.Size(115, 22);
			this.tsmiSelectNone.Text = "هیچکدام";
			this.tsmiSelectNone.Click += new System.EventHandler(this.tsmiSelectNone_Click);
			// 
			// imlIcons16
			// 
			this.imlIcons16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons16.ImageStream")));
			this.imlIcons16.TransparentColor = System.Drawing.Color.Transparent;
			this.imlIcons16.Images.SetKeyName(0, "");
			this.imlIcons16.Images.SetKeyName(1, "");
			this.imlIcons16.Images.SetKeyName(2, "");
			this.imlIcons16.Images.SetKeyName(3, "Info.png");
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.lsvUser});
			this.panel2.Location = new System.Drawing.Point(12, 120);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(316, 246);
			this.panel2.TabIndex = 1;
			// 
			// lsvUser
			// 
			this.lsvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lsvUser.CheckBoxes = true;
			this.lsvUser.ContextMenuStrip = this.cmsSelect;
			this.lsvUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lsvUser.HideSelection = false;
			this.lsvUser.LabelWrap = false;
			this.lsvUser.LargeImageList = this.imlIcons16;
			this.lsvUser.Location = new System.Drawing.Point(0, 0);
			this.lsvUser.Mirrored = true;
			this.lsvUser.Name = "lsvUser";
			this.lsvUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lsvUser.Size = new System.Drawing.Size(312, 242);
			this.lsvUser.SmallImageList = this.imlIcons16;
			this.lsvUser.TabIndex = 3;
			this.lsvUser.UseCompatibleStateImageBehavior = false;
			this.lsvUser.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lsvUser_ItemChecked);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(12, 376);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 70;
			this.btnOK.Text = "خروج";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.DarkGray;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(12, 88);
			this.label1.Name = "label1";
			this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label1.Size = new System.Drawing.Size(316, 29);
			this.label1.TabIndex = 8;
			this.label1.Text = "         کاربران";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlUp
			// 
			this.pnlUp.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlUp.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.lblCaption,
																				this.picIcon});
			this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUp.Location = new System.Drawing.Point(0, 0);
			this.pnlUp.Name = "pnlUp";
			this.pnlUp.Size = new System.Drawing.Size(654, 48);
			this.pnlUp.TabIndex = 158;
			// 
			// lblCaption
			// 
			this.lblCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblCaption.Location = new System.Drawing.Point(14, 16);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblCaption.Size = new System.Drawing.Size(592, 18);
			this.lblCaption.TabIndex = 1;
			this.lblCaption.Text = "مشاهده و اعمال تغییرات در مورد اختیارات و سطوح دسترسی در سطح سیستم یا آیتمهای ا" +
				"نتخابی";
			// 
			// picIcon
			// 
			this.picIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
			this.picIcon.Location = new System.Drawing.Point(614, 8);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(32, 32);
			this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picIcon.TabIndex = 0;
			this.picIcon.TabStop = false;
			// 
			// grpDivider
			// 
			this.grpDivider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpDivider.Location = new System.Drawing.Point(-8, 42);
			this.grpDivider.Name = "grpDivider";
			this.grpDivider.Size = new System.Drawing.Size(686, 8);
			this.grpDivider.TabIndex = 162;
			this.grpDivider.TabStop = false;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label2.BackColor = System.Drawing.Color.DarkGray;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Location = new System.Drawing.Point(334, 88);
			this.label2.Name = "label2";
			this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label2.Size = new System.Drawing.Size(308, 29);
			this.label2.TabIndex = 166;
			this.label2.Text = "         اختیارات";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnGrant
			// 
			this.btnGrant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnGrant.Location = new System.Drawing.Point(174, 376);
			this.btnGrant.Name = "btnGrant";
			this.btnGrant.Size = new System.Drawing.Size(75, 23);
			this.btnGrant.TabIndex = 171;
			this.btnGrant.Text = "واگذاری";
			this.btnGrant.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnGrant.UseVisualStyleBackColor = true;
			this.btnGrant.Click += new System.EventHandler(this.btnGrant_Click);
			// 
			// rbView
			// 
			this.rbView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rbView.AutoSize = true;
			this.rbView.Checked = true;
			this.rbView.Location = new System.Drawing.Point(521, 62);
			this.rbView.Name = "rbView";
			this.rbView.Size = new System.Drawing.Size(121, 17);
			this.rbView.TabIndex = 174;
			this.rbView.TabStop = true;
			this.rbView.Text = "نمایش وضعیت فعلی";
			this.rbView.UseVisualStyleBackColor = true;
			this.rbView.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbChange
			// 
			this.rbChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rbChange.AutoSize = true;
			this.rbChange.Location = new System.Drawing.Point(384, 62);
			this.rbChange.Name = "rbChange";
			this.rbChange.Size = new System.Drawing.Size(131, 17);
			this.rbChange.TabIndex = 175;
			this.rbChange.Text = "تغییر سطوح دسترسی";
			this.rbChange.UseVisualStyleBackColor = true;
			this.rbChange.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// btnDeny
			// 
			this.btnDeny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDeny.Location = new System.Drawing.Point(93, 375);
			this.btnDeny.Name = "btnDeny";
			this.btnDeny.Size = new System.Drawing.Size(75, 23);
			this.btnDeny.TabIndex = 176;
			this.btnDeny.Text = "سلب";
			this.btnDeny.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnDeny.UseVisualStyleBackColor = true;
			this.btnDeny.Click += new System.EventHandler(this.btnDeny_Click);
			// 
			// lblSysOrItem
			// 
			this.lblSysOrItem.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblSysOrItem.Location = new System.Drawing.Point(334, 375);
			this.lblSysOrItem.Name = "lblSysOrItem";
			this.lblSysOrItem.Size = new System.Drawing.Size(308, 14);
			this.lblSysOrItem.TabIndex = 177;
			// 
			// frmPermission
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(654, 408);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblSysOrItem,
																		  this.btnDeny,
																		  this.rbChange,
																		  this.rbView,
																		  this.btnGrant,
																		  this.label2,
																		  this.label1,
																		  this.pnlUp,
																		  this.panel1,
																		  this.grpDivider,
																		  this.panel2,
																		  this.btnOK});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(600, 400);
			this.Name = "frmPermission";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ShowInTaskbar = false;
			this.Text = "سطوح دسترسی";
			this.Load += new System.EventHandler(this.frmPermission_Load);
			this.panel1.ResumeLayout(false);
			this.cmsSelect.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.pnlUp.ResumeLayout(false);
			this.pnlUp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		/// <summary>
		/// ReadOnly is stored only as the inverse of btnOK.Enabled, so setting it to true disables
		/// the OK button and nothing else.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return !this.btnOK.Enabled;
			}
			
			set
			{
				this.btnOK.Enabled = !value;
			}
		}

		public int InstanceUserID
		{
			get
			{
				return this.userID;
			}
			set
			{
				this.userID = value;
			}
		}
   
		/// <summary>
		/// In item mode this must be non-null before Load, since Init reads Count; in SubSystem
		/// mode Init replaces it.
		/// </summary>
		public List<int> InstanceItemIDs
		{
			get
			{
				return this.itemIDs;
			}
			set
			{
				this.itemIDs = value;
			}
		}

		public int InstanceSysQueryID
		{
			get
			{
				return this.sysQueryID;
			}
			set
			{
				this.sysQueryID = value;
			}
		}

		/// <summary>
		/// Each entry's X becomes the list item's Tag as the permission ID and Y its text. Init
		/// selects the first row, so the list needs at least one entry.
		/// </summary>
		public List< ListTwin<int, string> > InstancePermissionList
		{
			get
			{
				return this.lsPermissions;
			}
			set
			{
				this.lsPermissions = value;
			}
		}

		public EPermissionMode PermissionMode
		{
			get
			{
				return this.permissionMode;
			}
			set
			{
				this.permissionMode = value;
			}
		}

		private void frmPermission_Load(object sender, System.EventArgs e)
		{
			this.Init();
		}

		private void lsvPermission_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This only acts in view mode. It looks up holders only for itemIDs[0], which is -1 in
			// SubSystem mode.
			if(this.lsvPermission.SelectedItems.Count > 0 && this.bViewMode)
			{
				int permissionID = (int)this.lsvPermission.SelectedItems[0].Tag;
				List<int> userIDs = UserPermission.GetListByPermissionID(this.sysQueryID, permissionID, this.itemIDs[0]);
				this.lsvUser.Items.Clear();
				User user = new User();
				foreach(int userID in userIDs)
				{
					// User IDs of 1000 or less are hidden, the same filter that Init and SetState
					// apply.
					if(userID > 1000)
					{
						ListViewItem item = new ListViewItem();
						item.Text = user.GetInstance(userID).Username;
						item.ImageIndex = frmPermission.CTE_IMAGEINDEX_USER;
						item.Tag = userID;
						this.lsvUser.Items.Add(item);
					}
				}
			}
		}

		//Itemهای انتخابی را به عنوان کاربران و محدوده اجرایی و فرم و اقدام انتخابی ذخیره مینماید.
		private void Grant(int userID, int permissionID)
		{
			// This inserts one UserPermission row per item. Items whose creator is not the current
			// user are skipped silently unless the current user is an admin.
			foreach (int itemID in this.itemIDs)
			{
				if (FormUID.Get(this.sysQueryID, itemID).CreatorID != GlobalInfo.UserID && !GlobalInfo.IsAdmin)
				{
					continue;
				}
				UserPermission up = new UserPermission();
				UserPermissionInfo info = new UserPermissionInfo();
				info.UserID = userID;
				info.FormID = itemID;
				info.PermissionID = permissionID;
				info.SysQueryID = this.sysQueryID;
				up.InsertInstance(info);
			}
		}

		private void Deny(int userID, int permissionID)
		{
			UserPermission up = new UserPermission();
			foreach (int itemID in this.itemIDs)
			{
				if (FormUID.Get(this.sysQueryID, itemID).CreatorID != GlobalInfo.UserID && !GlobalInfo.IsAdmin)
				{
					continue;
				}
				// This deletes the row keyed by the same four values that Grant inserts, under the
				// same creator-or-admin check.
				up.DeleteInstance(this.sysQueryID, userID, permissionID, itemID);
			}
		}

		private void Init()
		{
			//مقداردهی لیست نشان و لیست محدوده اجرا
			this.lsvPermission.View = System.Windows.Forms.View.Details;
			// A single column with no header makes the Details view look like a plain list that
			// spans the panel.
			this.lsvPermission.Columns.Add("", 300, System.Windows.Forms.HorizontalAlignment.Right);
			this.lsvPermission.HeaderStyle = ColumnHeaderStyle.None;
			
			this.lsvUser.View = System.Windows.Forms.View.Details;
			this.lsvUser.Columns.Add("", 200, System.Windows.Forms.HorizontalAlignment.Right);
			this.lsvUser.HeaderStyle = ColumnHeaderStyle.None;

			foreach(ListTwin<int, string> item in this.lsPermissions)
			{
				ListViewItem lvwItem = new ListViewItem();
				lvwItem.Text = item.Y;
				lvwItem.ImageIndex = frmPermission.CTE_IMAGEINDEX_PERMISSION;
				lvwItem.Tag = item.X;
				this.lsvPermission.Items.Add(lvwItem);
			}
			User userOBJ = new User();
			ArrayList users = userOBJ.GetInstancesAL();
			foreach(UserInfo user in users)
			{
				if(user.ID > 1000)
				{
					ListViewItem lvwItem = new ListViewItem();
					lvwItem.Text = user.Username;
					lvwItem.ImageIndex = frmPermission.CTE_IMAGEINDEX_USER;
					lvwItem.Tag = user.ID;
					this.lsvUser.Items.Add(lvwItem);
				}
			}

			//آیتم اول لیست نشانها انتخاب می شود
			this.lsvPermission.Items[0].Selected = true;

			// In SubSystem mode itemIDs becomes the single ID -1, so the lookup, Grant and Deny
			// all work at subsystem level. The earlier selection of the first permission is undone
			// by SetState(true), because ClearChecks deselects it.
			if(this.permissionMode == EPermissionMode.SubSystem)
			{
				this.itemIDs = new List<int>();
				this.itemIDs.Add(-1);
				this.rbView.Enabled = true;
				this.rbView.Checked = true;
				this.SetState(true);
			}
			else if(this.itemIDs.Count > 1)
			{
				// View mode is turned off for several items because the view lookup reads only
				// itemIDs[0]. Setting rbChange.Checked raises rb_CheckedChanged, so
				// SetState(false) may run more than once here.
				this.rbView.Enabled = false;
				this.rbChange.Checked = true;
				this.SetState(false);
			}
			else
			{
				this.rbView.Enabled = true;
				this.rbView.Checked = true;
				this.SetState(true);
			}

			if(this.permissionMode == EPermissionMode.SubSystem)
			{
				this.Text = "سطوح دسترسی - زیر سیستم";
				this.lblCaption.Text = "مشاهده و اعمال تغییرات در مورد اختیارات و سطوح دسترسی در سطح زیر سیستم";
				this.lblSysOrItem.Text = "محدوده اعمال سطوح دسترسی : زیر سیستم";
			}
			else
			{
				this.Text = "سطوح دسترسی - آیتم";
				this.lblCaption.Text = "مشاهده و اعمال تغییرات در مورد اختیارات و سطوح دسترسی در سطح آیتمهای انتخابی";
				// The scope label shows the item count; for example, three selected items give
				// "3".
				this.lblSysOrItem.Text = "محدوده اعمال سطوح دسترسی : " + this.itemIDs.Count.ToString() + " آیتم انتخابی";
			}
		}

		/// <summary>
		/// This resets both the selection and the check state of each row.
		/// </summary>
		private void ClearChecks(System.Windows.Forms.ListView lv)
		{
			foreach (ListViewItem item in lv.Items)
			{
				item.Selected = false;
				item.Checked = false;
			}
		}

		/// <summary>
		/// When mode is true (view mode), the lists are single-select with no checkboxes or menu,
		/// Grant and Deny are disabled, and the user list is emptied until a permission is
		/// selected. When mode is false (change mode), the user list is reloaded with every user
		/// above ID 1000 and checkboxes, the menu and the buttons are enabled. Both branches clear
		/// all checks.
		/// </summary>
		private void SetState(bool mode)
		{
			this.bViewMode = mode;
			if (mode)
			{
				this.lsvPermission.MultiSelect = false;
				this.lsvUser.MultiSelect = false;
				this.lsvPermission.CheckBoxes = false;
				this.lsvUser.CheckBoxes = false;
				this.lsvPermission.ContextMenuStrip = null;
				this.lsvUser.ContextMenuStrip = null;
				this.btnGrant.Enabled = false;
				this.btnDeny.Enabled = false;
				this.lsvUser.Items.Clear();
				this.ClearChecks(this.lsvPermission);
				this.ClearChecks(this.lsvUser);
			}
			else
			{
				this.lsvUser.Items.Clear();
				User userBOOBJ = new User();
				ArrayList users = userBOOBJ.GetInstancesAL();
				foreach(UserInfo user in users)
				{
					if(user.ID > 1000)
					{
						ListViewItem lvwItem = new ListViewItem();
						lvwItem.Text = user.Username;
						lvwItem.ImageIndex = frmPermission.CTE_IMAGEINDEX_USER;
						lvwItem.Tag = user.ID;
						this.lsvUser.Items.Add(lvwItem);
					}
				}
				this.lsvPermission.MultiSelect = true;
				this.lsvUser.MultiSelect = true;
				this.lsvPermission.CheckBoxes = true;
				this.lsvUser.CheckBoxes = true;
				this.lsvPermission.ContextMenuStrip = this.cmsSelect;
				this.lsvUser.ContextMenuStrip = this.cmsSelect;
				this.btnGrant.Enabled = true;
				this.btnDeny.Enabled = true;
				this.ClearChecks(this.lsvPermission);
				this.ClearChecks(this.lsvUser);
			}
		}

		/// <summary>
		/// Both radio buttons share this handler, and it fires for the one being unchecked as well
		/// as the one being checked. Because it reads rbView.Checked, both calls pass the same
		/// value.
		/// </summary>
		private void rb_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bViewMode = this.rbView.Checked;
			this.SetState(this.bViewMode);
		}

		private void tsmiSelectAll_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			// The shared menu's SourceControl tells which of the two lists opened it, so one
			// handler serves both.
			ListView lv = (ListView)((ContextMenuStrip)item.Owner).SourceControl;
			foreach (ListViewItem lvwItem in lv.Items)
			{
				lvwItem.Checked = true;
			}
		}

		private void tsmiSelectNone_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			ListView lv = (ListView)((ContextMenuStrip)item.Owner).SourceControl;
			foreach (ListViewItem lvwItem in lv.Items)
			{
				lvwItem.Checked = false;
			}
		}

		//واگذاری
		private void btnGrant_Click(object sender, System.EventArgs e)
		{
			// DoEvents lets the wait cursor appear before the blocking loop starts.
			Cursor.Current = Cursors.WaitCursor;
			Application.DoEvents();
			// Each checked permission is paired with each checked user, and Grant then loops over
			// the items. For example, 2 permissions × 3 users × 4 items gives up to 24 inserts.
			foreach(ListViewItem pItem in this.lsvPermission.CheckedItems)
			{
				int permissionID = (int)pItem.Tag;
				foreach(ListViewItem uItem in this.lsvUser.CheckedItems)
				{
					int userID = (int)uItem.Tag;
					this.Grant(userID, permissionID);
				}
			}
			// The message reports the checked counts and itemIDs.Count, not how many rows were
			// actually written. The {1} placeholder appears only in the item-mode wording.
			string msg = string.Format(" {0} نوع اختیار مورد نظر " + (this.permissionMode == EPermissionMode.SubSystem ? "در سطح زیر سیستم" : "در سطح {1} آیتم،") + " به {2} کاربر انتخابی واگذار شد."
				, this.lsvPermission.CheckedItems.Count.ToString(), this.itemIDs.Count, this.lsvUser.CheckedItems.Count.ToString());
			Routines.ShowMessageBoxFa(msg, "سطوح دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Information);
			Cursor.Current = Cursors.Default;
			Application.DoEvents();
		}

		//سلب
		private void btnDeny_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Application.DoEvents();
			// This uses the same permission × user × item expansion as the grant handler, with
			// deletes instead of inserts.
			foreach(ListViewItem pItem in this.lsvPermission.CheckedItems)
			{
				int permissionID = (int)pItem.Tag;
				foreach(ListViewItem uItem in this.lsvUser.CheckedItems)
				{
					int userID = (int)uItem.Tag;
					this.Deny(userID, permissionID);
				}
			}
			// The message counts follow the same rules as the grant message.
			string msg = string.Format(" {0} نوع اختیار مورد نظر " + (this.permissionMode == EPermissionMode.SubSystem ? "در سطح زیر سیستم" : "در سطح {1} آیتم،") + " از {2} کاربر انتخابی سلب شد."
				, this.lsvPermission.CheckedItems.Count.ToString(), this.itemIDs.Count, this.lsvUser.CheckedItems.Count.ToString());
			Routines.ShowMessageBoxFa(msg, "سطوح دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Information);
			Cursor.Current = Cursors.Default;
			Application.DoEvents();
		}

		private void lsvUser_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
	
		}
		#region vars

		private int userID;
		private int sysQueryID;
		private List<int> itemIDs;
		/// <summary>
		/// This is true while view mode is active; SetState and rb_CheckedChanged set it, and the
		/// permission selection handler reads it.
		/// </summary>
		private bool bViewMode;
		private List<ListTwin<int, string>> lsPermissions;
		private EPermissionMode permissionMode;
		private System.Windows.Forms.Panel panel1;
		private DUCListView lsvPermission;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ImageList imlIcons16;

		#endregion
		private System.Windows.Forms.Panel pnlUp;
		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.PictureBox picIcon;
		private DUCListView lsvUser;
		private System.Windows.Forms.GroupBox grpDivider;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnGrant;
		private System.Windows.Forms.RadioButton rbView;
		private System.Windows.Forms.RadioButton rbChange;
		private System.Windows.Forms.Button btnDeny;
		private System.Windows.Forms.ContextMenuStrip cmsSelect;
		private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
		private System.Windows.Forms.ToolStripMenuItem tsmiSelectNone;
		private System.Windows.Forms.Label lblSysOrItem;

		private System.ComponentModel.IContainer components;
	}
}
