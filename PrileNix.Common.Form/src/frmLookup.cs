/*
 * Shows the entries of one lookup table in a read-only grid and lets the user add, rename and
 * delete them. SysQueryID picks the table and must be set before the form loads, because Load runs
 * the first RefreshList. Every change asks the user through Routines dialogs and calls the Lookup
 * logic. It then reloads through RefreshList, which rebinds the grid and applies the column
 * styles.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Jalsario.Utility;
using PrileNix.Common.Model;
using PrileNix.Common.Logic;


namespace PrileNix.Common.Form
{
	public class frmLookup : System.Windows.Forms.Form
	{
		private int				sysQueryID;
		private System.Windows.Forms.ImageList imageList;
		protected  System.Windows.Forms.DataGrid dgList;
		private System.Windows.Forms.ToolBar tbrCommands;
		private System.Windows.Forms.ToolBarButton tbrbtnCommandsProp;
		private System.Windows.Forms.ToolBarButton tbrbtnCommandsSep1;
		private System.Windows.Forms.ToolBarButton tbrbtnCommandsRefresh;
		private System.Windows.Forms.ToolBarButton tbrbtnCommandsSep2;
		private System.Windows.Forms.ToolBarButton tbrbtnCommandsDel;
		private System.Windows.Forms.ToolBarButton tbrbtnCommandsNew;
		private System.Windows.Forms.Panel		pnlContainer;
		private System.Windows.Forms.Panel		pnlTop;
		private System.Windows.Forms.GroupBox	groupBox1;
		private System.Windows.Forms.GroupBox	groupBox2;
		private System.ComponentModel.IContainer components;

		public frmLookup()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLookup));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.dgList = new System.Windows.Forms.DataGrid();
			this.tbrCommands = new System.Windows.Forms.ToolBar();
			this.tbrbtnCommandsProp = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnCommandsSep1 = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnCommandsRefresh = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnCommandsSep2 = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnCommandsDel = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnCommandsNew = new System.Windows.Forms.ToolBarButton();
			this.pnlContainer = new System.Windows.Forms.Panel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
			this.pnlContainer.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "");
			this.imageList.Images.SetKeyName(3, "");
			this.imageList.Images.SetKeyName(4, "");
			this.imageList.Images.SetKeyName(5, "");
			this.imageList.Images.SetKeyName(6, "");
			this.imageList.Images.SetKeyName(7, "");
			// 
			// dgList
			// 
			this.dgList.AlternatingBackColor = System.Drawing.Color.Ivory;
			this.dgList.BackgroundColor = System.Drawing.Color.White;
			this.dgList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgList.CaptionVisible = false;
			this.dgList.DataMember = "";
			this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.dgList.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgList.Location = new System.Drawing.Point(0, 0);
			this.dgList.Name = "dgList";
			this.dgList.ReadOnly = true;
			this.dgList.Size = new System.Drawing.Size(228, 256);
			this.dgList.TabIndex = 6;
			this.dgList.DoubleClick += new System.EventHandler(this.dgList_DoubleClick);
			// 
			// tbrCommands
			// 
			this.tbrCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbrCommands.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbrCommands.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							this.tbrbtnCommandsProp,
																							this.tbrbtnCommandsSep1,
																							this.tbrbtnCommandsRefresh,
																							this.tbrbtnCommandsSep2,
																							this.tbrbtnCommandsDel,
																							this.tbrbtnCommandsNew});
			this.tbrCommands.ButtonSize = new System.Drawing.Size(23, 22);
			this.tbrCommands.Divider = false;
			this.tbrCommands.Dock = System.Windows.Forms.DockStyle.None;
			this.tbrCommands.DropDownArrows = true;
			this.tbrCommands.ImageList = this.imageList;
			this.tbrCommands.Location = new System.Drawing.Point(120, 5);
			this.tbrCommands.Name = "tbrCommands";
			this.tbrCommands.ShowToolTips = true;
			this.tbrCommands.Size = new System.Drawing.Size(108, 26);
			this.tbrCommands.TabIndex = 11;
			this.tbrCommands.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrCommands_ButtonClick);
			// 
			// tbrbtnCommandsProp
			// 
			this.tbrbtnCommandsProp.ImageIndex = 2;
			this.tbrbtnCommandsProp.Name = "tbrbtnCommandsProp";
			this.tbrbtnCommandsProp.Tag = "prop";
			this.tbrbtnCommandsProp.ToolTipText = "مشاهده";
			// 
			// tbrbtnCommandsSep1
			// 
			this.tbrbtnCommandsSep1.Name = "tbrbtnCommandsSep1";
			this.tbrbtnCommandsSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbrbtnCommandsRefresh
			// 
			this.tbrbtnCommandsRefresh.ImageIndex = 5;
			this.tbrbtnCommandsRefresh.Name = "tbrbtnCommandsRefresh";
			this.tbrbtnCommandsRefresh.Tag = "refresh";
			this.tbrbtnCommandsRefresh.ToolTipText = "بازسازی";
			// 
			// tbrbtnCommandsSep2
			// 
			this.tbrbtnCommandsSep2.Name = "tbrbtnCommandsSep2";
			this.tbrbtnCommandsSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbrbtnCommandsDel
			// 
			this.tbrbtnCommandsDel.ImageIndex = 1;
			this.tbrbtnCommandsDel.Name = "tbrbtnCommandsDel";
			this.tbrbtnCommandsDel.Tag = "del";
			this.tbrbtnCommandsDel.ToolTipText = "حذف";
			// 
			// tbrbtnCommandsNew
			// 
			this.tbrbtnCommandsNew.ImageIndex = 0;
			this.tbrbtnCommandsNew.Name = "tbrbtnCommandsNew";
			this.tbrbtnCommandsNew.Tag = "new";
			this.tbrbtnCommandsNew.ToolTipText = "جدید";
			// 
			// pnlContainer
			// 
			this.pnlContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlContainer.Controls.Add(this.dgList);
			this.pnlContainer.Location = new System.Drawing.Point(0, 36);
			this.pnlContainer.Name = "pnlContainer";
			this.pnlContainer.Size = new System.Drawing.Size(232, 260);
			this.pnlContainer.TabIndex = 13;
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.groupBox2);
			this.pnlTop.Controls.Add(this.tbrCommands);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(232, 32);
			this.pnlTop.TabIndex = 15;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Location = new System.Drawing.Point(-20, -6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(340, 8);
			this.groupBox2.TabIndex = 18;
			this.groupBox2.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Location = new System.Drawing.Point(-4, 26);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(240, 8);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			// 
			// frmLookup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(232, 297);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlContainer);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmLookup";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ShowInTaskbar = false;
			this.Text = "اطلاعات پایه";
			this.Load += new System.EventHandler(this.frmLookup_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
			this.pnlContainer.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region Persistent
		public int SysQueryID
		{
			get	{return sysQueryID;} 
			set 
			{
				sysQueryID = value;
			}
		}
		#endregion

		#region EventHandlers

		private void frmLookup_Load(object sender, System.EventArgs e)
		{
			RefreshList();
		}

		#region Tool Event Handlers
		private void tbrCommands_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// The four tags are distinct, so a click runs at most one action.
			if (e.Button.Tag.ToString() == "prop") // Open the item
			{
				ShowLookup();
			}
			if (e.Button.Tag.ToString() == "refresh")	// Refresh
			{
				RefreshList();
			}
			if (e.Button.Tag.ToString() == "del") // Remove
			{
				RemoveLookup();
			}
			if (e.Button.Tag.ToString() == "new") // Add
			{
				AddNewLookup();
			}
		}
		#endregion

		private void dgList_DoubleClick(object sender, System.EventArgs e)
		{
			ShowLookup();
		}

		private void ShowLookup()
		{
			string		desc;
			string		rDesc;
			int			id;

			int rowIndex = dgList.CurrentRowIndex;
			// CurrentRowIndex is -1 when there is no current row, for example on an empty list,
			// and then nothing happens.
			if (rowIndex != -1)
			{
				// Column 0 is the hidden ID and column 1 the description, in the order
				// SetListHeader maps them.
				id = (int) dgList[rowIndex, 0];
				desc = dgList[rowIndex, 1].ToString();
				if (Routines.ShowInputBoxFa("عنوان مورد نظر خود را مشخص کنید:", desc, out rDesc) == DialogResult.OK)
				{
					Application.DoEvents();
					UpdateLookup(id, rDesc);
					RefreshList();
				}
			}
		}

		private void AddNewLookup()
		{
			string desc = "";

			if (Routines.ShowInputBoxFa("عنوان مورد نظر خود را وارد کنید:", out desc) == DialogResult.OK)
			{
				Application.DoEvents();
				Common.Logic.Lookup lk = new Common.Logic.Lookup(sysQueryID);
				// Duplicates are checked only when adding; a rename in ShowLookup goes straight to
				// UpdateLookup without this check.
				if (lk.LookupExists(desc))
				{
					Routines.ShowMessageBoxFa("عنوان مورد نظر تکراری است", "خطا", 
						MessageBoxButtons.OK, MessageBoxIcon.Error, this);
				}
				else
				{
					InsertLookup(desc);
					RefreshList();
				}
			}
		}

		private void RemoveLookup()
		{
			int rowIndex = dgList.CurrentRowIndex;
			if (rowIndex != -1)
			{
				if (Routines.ShowMessageBoxFa("آیا در مورد حذف این آیتم مطمئن هستید؟", "حذف", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, this) == DialogResult.Yes)
				{
					Application.DoEvents();
					int id = (int) dgList[rowIndex, 0];
					RemoveLookup(id);
					RefreshList();
				}
			}
		}

		/// <summary>
		/// Each helper creates a fresh Lookup for the current sysQueryID instead of keeping one
		/// across calls.
		/// </summary>
		private void InsertLookup(string desc)
		{
			Common.Logic.Lookup lk = new Common.Logic.Lookup(sysQueryID);
			lk.InsertLookup(desc);
		}

		private void UpdateLookup(int id, string desc)
		{
			Common.Logic.Lookup lk = new Common.Logic.Lookup(sysQueryID);
			lk.UpdateLookup(id, desc);
		}

		private void RemoveLookup(int id)
		{
			Common.Logic.Lookup lk = new Common.Logic.Lookup(sysQueryID);
			lk.RemoveLookup(id);
		}

		private void RefreshList()
		{
			Common.Logic.Lookup lk = new Common.Logic.Lookup(sysQueryID);
			dgList.DataSource = lk.GetLookups();

			// Once disabled, the toolbar is never re-enabled by this form, though double-clicking
			// a row still opens the rename box.
			if (! UserPermission.Has(sysQueryID, GlobalInfo.UserID, 2, -1))
			{
				tbrCommands.Enabled = false;
			}

			//	Set the list header for showing information
			SetListHeader();
		}

		private void SetListHeader()
		{
			DataGridTableStyle ts;
			DataGridColumnStyle cs;

			if (dgList.DataSource != null)
			{
				ts = new DataGridTableStyle();
				// The style takes effect only if the bound source exposes a table named "Table".
				ts.MappingName = "Table";

				// Styles are added on the first refresh only; later refreshes build ts but discard
				// it.
				if (dgList.TableStyles.Count == 0)
				{
					cs = new DataGridTextBoxColumn();
					cs.HeaderText = "شماره رایانه‌ای";
					cs.MappingName = "ID";
					// Width 0 hides the ID column while it stays at index 0, where ShowLookup and
					// RemoveLookup read it.
					cs.Width = 0;
					ts.GridColumnStyles.Add(cs);

					cs = new DataGridTextBoxColumn();
					cs.HeaderText = "عنوان";
					cs.MappingName = "Descr";
					cs.Width = 1000;
					ts.GridColumnStyles.Add(cs);

					dgList.TableStyles.Add(ts);
					dgList.AlternatingBackColor = Color.Ivory;
				}
			}
		}
		#endregion
	}
}
