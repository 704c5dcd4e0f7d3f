/*
 * Shows a list of items with a small toolbar beside it for add, remove, properties and optional
 * up/down moves, and hands back each row's Tag as the caller's object. Toolbar clicks and list
 * double-clicks go through the protected On* methods, which raise the public events; up and down
 * fall back to moving the row themselves when nobody handles them. Rows taken out by Remove are
 * kept in a side collection, so callers can read live rows, removed rows or both. ReadOnly
 * disables the toolbar and double-click, and ViewOnly hides the whole toolbar panel.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Summary description for DUCItemsSelector.
	/// </summary>
	public class DUCItemsSelector : System.Windows.Forms.UserControl
	{
		public delegate void AddDelegate();
		public event AddDelegate Add; 
		public delegate void RemoveDelegate(object item);
		public event RemoveDelegate Remove;
		public delegate void PropDelegate();
		public event PropDelegate Prop; 
		public delegate void UpDelegate();
		public event UpDelegate Up;
		public delegate void DownDelegate();
		public event DownDelegate Down;

		private System.Windows.Forms.ImageList imlIcons16;
		private System.Windows.Forms.ToolBar tbrCommand;
		private Jalsario.Controls.DUCListView lsvItems;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Splitter splitter1;
		public System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.ToolBarButton tbrbtnProp;
		private System.Windows.Forms.ToolBarButton tbrbtnAdd;
		private System.Windows.Forms.ToolBarButton tbrbtnRemove;
		private System.Windows.Forms.ToolBarButton tbrbtnSep;
		private System.Windows.Forms.ToolBarButton tbrbtnUp;
		private System.Windows.Forms.ToolBarButton tbrbtnDown;
		private System.Windows.Forms.GroupBox grpToolbox;
		private System.Windows.Forms.Panel pnlToolbox;
		private System.ComponentModel.IContainer components;

		public DUCItemsSelector()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Details view is needed so that the columns from AddColumns and the sub-items from
			// AddItem are shown.
			lsvItems.View = View.Details;
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DUCItemsSelector));
			this.imlIcons16 = new System.Windows.Forms.ImageList(this.components);
			this.tbrCommand = new System.Windows.Forms.ToolBar();
			this.tbrbtnAdd = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnRemove = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnProp = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnSep = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnUp = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnDown = new System.Windows.Forms.ToolBarButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.grpToolbox = new System.Windows.Forms.GroupBox();
			this.pnlToolbox = new System.Windows.Forms.Panel();
			this.lsvItems = new Jalsario.Controls.DUCListView();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.grpToolbox.SuspendLayout();
			this.pnlToolbox.SuspendLayout();
			this.SuspendLayout();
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
			// 
			// tbrCommand
			// 
			this.tbrCommand.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tbrCommand.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbrCommand.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						   this.tbrbtnAdd,
																						   this.tbrbtnRemove,
																						   this.tbrbtnProp,
																						   this.tbrbtnSep,
																						   this.tbrbtnUp,
																						   this.tbrbtnDown});
			this.tbrCommand.Divider = false;
			this.tbrCommand.Dock = System.Windows.Forms.DockStyle.None;
			this.tbrCommand.DropDownArrows = true;
			this.tbrCommand.ImageList = this.imlIcons16;
			this.tbrCommand.Location = new System.Drawing.Point(1, 3);
			this.tbrCommand.Name = "tbrCommand";
			this.tbrCommand.ShowToolTips = true;
			this.tbrCommand.Size = new System.Drawing.Size(24, 70);
			this.tbrCommand.TabIndex = 6;
			this.tbrCommand.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrCommand_ButtonClick);
			// 
			// tbrbtnAdd
			// 
			this.tbrbtnAdd.ImageIndex = 0;
			this.tbrbtnAdd.Name = "tbrbtnAdd";
			this.tbrbtnAdd.Tag = "add";
			// 
			// tbrbtnRemove
			// 
			this.tbrbtnRemove.ImageIndex = 1;
			this.tbrbtnRemove.Name = "tbrbtnRemove";
			this.tbrbtnRemove.Tag = "remove";
			// 
			// tbrbtnProp
			// 
			this.tbrbtnProp.ImageIndex = 2;
			this.tbrbtnProp.Name = "tbrbtnProp";
			this.tbrbtnProp.Tag = "prop";
			// 
			// tbrbtnSep
			// 
			this.tbrbtnSep.Name = "tbrbtnSep";
			this.tbrbtnSep.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.tbrbtnSep.Visible = false;
			// 
			// tbrbtnUp
			// 
			this.tbrbtnUp.ImageIndex = 3;
			this.tbrbtnUp.Name = "tbrbtnUp";
			this.tbrbtnUp.Tag = "up";
			this.tbrbtnUp.Visible = false;
			// 
			// tbrbtnDown
			// 
			this.tbrbtnDown.ImageIndex = 4;
			this.tbrbtnDown.Name = "tbrbtnDown";
			this.tbrbtnDown.Tag = "down";
			this.tbrbtnDown.Visible = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.splitter1);
			this.panel1.Controls.Add(this.pnlRight);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(264, 156);
			this.panel1.TabIndex = 7;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel3.Controls.Add(this.lsvItems);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(227, 156);
			this.panel3.TabIndex = 2;
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.SystemColors.Control;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Enabled = false;
			this.splitter1.Location = new System.Drawing.Point(227, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(1, 156);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// pnlRight
			// 
			this.pnlRight.BackColor = System.Drawing.SystemColors.Control;
			this.pnlRight.Controls.Add(this.grpToolbox);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(228, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(36, 156);
			this.pnlRight.TabIndex = 0;
			// 
			// grpToolbox
			// 
			this.grpToolbox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpToolbox.Controls.Add(this.pnlToolbox);
			this.grpToolbox.Location = new System.Drawing.Point(0, -6);
			this.grpToolbox.Name = "grpToolbox";
			this.grpToolbox.Size = new System.Drawing.Size(36, 162);
			this.grpToolbox.TabIndex = 7;
			this.grpToolbox.TabStop = false;
			// 
			// pnlToolbox
			// 
			this.pnlToolbox.Controls.Add(this.tbrCommand);
			this.pnlToolbox.Location = new System.Drawing.Point(4, 8);
			this.pnlToolbox.Name = "pnlToolbox";
			this.pnlToolbox.Size = new System.Drawing.Size(28, 136);
			this.pnlToolbox.TabIndex = 8;
			// 
			// lsvItems
			// 
			this.lsvItems.BackColor = System.Drawing.Color.Ivory;
			this.lsvItems.BorderStyle = BorderStyle.None;
			this.lsvItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lsvItems.FullRowSelect = true;
			this.lsvItems.Location = new System.Drawing.Point(0, 0);
			this.lsvItems.Mirrored = true;
			this.lsvItems.Name = "lsvItems";
			this.lsvItems.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lsvItems.Size = new System.Drawing.Size(223, 152);
			this.lsvItems.TabIndex = 2;
			this.lsvItems.UseCompatibleStateImageBehavior = false;
			this.lsvItems.DoubleClick += new System.EventHandler(this.lsvItems_DoubleClick);
			this.lsvItems.SelectedIndexChanged += new System.EventHandler(this.lsvItems_SelectedIndexChanged);
			// 
			// DUCItemsSelector
			// 
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.Name = "DUCItemsSelector";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Size = new System.Drawing.Size(264, 156);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.grpToolbox.ResumeLayout(false);
			this.pnlToolbox.ResumeLayout(false);
			this.pnlToolbox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion




		/// <summary>
		/// Holds the rows taken out by OnRemove until Clear is called; it is backed by a separate
		/// ListView that is never shown, so the rows stay reachable after they leave lsvItems.
		/// </summary>
		private ListView.ListViewItemCollection removedItems = new ListView.ListViewItemCollection(new ListView());
		private bool includeRemoveItems = true;

		// Event Handlers


		private void tbrCommand_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// The buttons are matched by the Tag strings set in InitializeComponent, so a changed
			// Tag there silently turns a button off.
			if (ReadOnly)
				return;

			if (e.Button.Tag.ToString() == "add")
			{
				OnAdd();
			}

			if (e.Button.Tag.ToString() == "remove")
			{
				// Remove and properties do nothing without a selection, but add, up and down run
				// regardless.
				if (lsvItems.SelectedItems.Count > 0)
					OnRemove();
			}

			if (e.Button.Tag.ToString() == "prop")
			{
				if (lsvItems.SelectedItems.Count > 0)
					OnProp();
			}

			if (e.Button.Tag.ToString() == "up")
			{
				OnUp();
			}

			if (e.Button.Tag.ToString() == "down")
			{
				OnDown();
			}
		}

		private void lsvItems_DoubleClick(object sender, System.EventArgs e)
		{
			if (ReadOnly)
				return;
			OnProp();
		}

		#region Public Members

		public bool ReadOnly
		{
			get
			{
				// Only grpToolbox is read, although the setter changes both panels.
				return !grpToolbox.Enabled;
			}
			set
			{
				this.pnlToolbox.Enabled = !value;
				this.grpToolbox.Enabled = !value;
			}
		}
		public bool IncludeRemoveItems { get { return includeRemoveItems; } set { includeRemoveItems = value; } }

		public int SelectedItemIndex
		{
			get 
			{
				// Returns -1 when nothing is selected; with several rows selected, only the first
				// selected index is returned.
				if(lsvItems.SelectedItems.Count > 0)
					return this.lsvItems.SelectedIndices[0];
				else
					return -1;
			}
		}

		public object SelectedItem
		{
			get 
			{
				if(lsvItems.SelectedItems.Count > 0)
					return this.lsvItems.SelectedItems[0].Tag;
				else
					return null;
			}
		}
		
		public int ItemCount
		{
			get { return this.lsvItems.Items.Count; }
		}

		public void Clear()
		{
			this.lsvItems.Items.Clear();
			this.removedItems.Clear();
		}

		public ArrayList Items
		{
			get
			{
				ArrayList result = new ArrayList();
				foreach (ListViewItem item in lsvItems.Items)
				{
					result.Add(item.Tag);
				}
				// With 3 rows in the list and 1 removed, this returns 4 tags, with the live rows
				// first; with the flag off it returns 3.
				if (includeRemoveItems)
					foreach (ListViewItem item in removedItems)
					{
						result.Add(item.Tag);
					}

				return result;
			}
		}

		public ArrayList ItemsAlive
		{
			get
			{
				ArrayList result = new ArrayList();
				foreach (ListViewItem item in lsvItems.Items)
				{
					result.Add(item.Tag);
				}

				return result;
			}
		}

		public ArrayList ItemsRemoved
		{
			get
			{
				ArrayList result = new ArrayList();
				foreach (ListViewItem item in removedItems)
				{
					result.Add(item.Tag);
				}

				return result;
			}
		}

		public int SelectedItemCount
		{
			get { return this.lsvItems.SelectedItems.Count; }
		}

		public ArrayList SelectedItems
		{
			get
			{
				ArrayList result = new ArrayList();
				foreach (ListViewItem item in lsvItems.SelectedItems)
				{
					result.Add(item.Tag);
				}

				return result;
			}
		}

		public bool EnableReorder
		{
			// Only the Up button is read; the setter keeps the separator, Up and Down in step.
			get { return this.tbrbtnUp.Visible; } 
			set
			{
				tbrbtnSep.Visible = value;
				tbrbtnUp.Visible = value;
				tbrbtnDown.Visible = value;
			}
		}

		public bool ViewOnly
		{
			get { return !this.pnlRight.Visible; }
			set { this.pnlRight.Visible = !value; }
		}

		public System.Windows.Forms.ListView ItemsListView
		{
			get { return lsvItems; }
		}

		public void AddColumns(params string[] columns)
		{
			ColumnHeader colm = null;
			for (int j = 0; j < columns.Length; j++)
			{
				colm = new ColumnHeader();
				colm.Text = columns[j];
				// Every column gets the same fixed width of 125 and left alignment.
				colm.Width = 125;
				colm.TextAlign = HorizontalAlignment.Left;

				lsvItems.Columns.Add(colm);
			}
		}

		#endregion

		#region private functions

		protected virtual void OnAdd()
		{
			if (Add != null)
				Add();
		}

		protected virtual void OnRemove()
		{
			// The selected rows raise Remove with their Tag and are then moved from the list into
			// removedItems, so ItemsRemoved and Items can still report them.
			foreach (ListViewItem item in this.lsvItems.SelectedItems)
			{
				if (Remove != null)
					Remove(item.Tag);
				item.Remove();
				this.removedItems.Add(item);
			}
		}

		protected virtual void OnProp()
		{
			if (Prop != null) Prop();
		}

		protected virtual void OnUp()
		{
			// When anyone handles Up, the built-in move is skipped completely and the handler must
			// do the reordering.
			if (Up != null)
			{
				Up();
				return;
			}
			if (lsvItems.SelectedItems.Count == 0)
				return;
			ListViewItem item = this.lsvItems.SelectedItems[0];
			int index = item.Index;
			// Moving the first row of the selection: at index 2 it goes to index 1; at index 0
			// nothing happens.
			if (index == 0)
				return;

			item.Remove();
			this.lsvItems.Items.Insert(index - 1, item);
		}

		protected virtual void OnDown()
		{
			if (Down != null)
			{
				Down();
				return;
			}
			if (lsvItems.SelectedItems.Count == 0)
				return;
			ListViewItem item = this.lsvItems.SelectedItems[0];
			int index = item.Index;
			// The last row cannot move down; for 5 rows, index 4 stays put, while index 3 goes to
			// 4.
			if (index == this.lsvItems.Items.Count - 1)
				return;

			item.Remove();
			this.lsvItems.Items.Insert(index + 1, item);
		}

		public virtual void AddItem(object tag, params string[] columns)
		{
			this.lsvItems.BeginUpdate();

			ListViewItem item = new ListViewItem();
			// columns needs at least one entry, which becomes the row text; the rest become
			// sub-items in order.
			item.Text = columns[0];
			item.Tag = tag;
			for (int i = 1; i < columns.Length; i++)
			{
				item.SubItems.Add(columns[i]);
			}
			
			this.lsvItems.Items.Add(item);
			this.lsvItems.EndUpdate();
		}

		public virtual void UpdateItem(int index, object tag, params string[] columns)
		{
			this.lsvItems.BeginUpdate();

			// The old row is dropped and a new one is inserted at the same index, so it is not
			// added to removedItems and never appears in ItemsRemoved.
			this.lsvItems.Items[index].Remove();

			ListViewItem item = new ListViewItem();
			item.Text = columns[0];
			item.Tag = tag;
			for (int i = 1; i < columns.Length; i++)
			{
				item.SubItems.Add(columns[i]);
			}
			
			this.lsvItems.Items.Insert(index, item);
			this.lsvItems.EndUpdate();
		}

		#endregion

		private void lsvItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
