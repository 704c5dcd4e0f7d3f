/*
 * Shows a list of items in a drop-down with a small toolbar of add, remove and property buttons.
 * Each entry is a ListTwin whose Data is the shown text and whose Tag is the caller's object, and
 * the public members hand out that Tag. Toolbar clicks are routed by each button's Tag string to
 * the Add, Remove or Prop events. Remove and Prop fire only while an item is selected. Adding or
 * updating an item also selects it, which raises ItemChanged.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Jalsario.Utility;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Summary description for DUCItemsSelectorCompact.
	/// </summary>
	public class DUCItemsSelectorCompact : System.Windows.Forms.UserControl
	{
		public delegate void AddDelegate();
		public event AddDelegate Add;
		protected virtual void OnAdd(){
			if(Add != null) Add();
		}

		public delegate void RemoveDelegate(object item);
		public event RemoveDelegate Remove;
		protected virtual void OnRemove(){
			// Subscribers get the item's Tag before it leaves the list, and the item is removed
			// even when nothing is subscribed.
			if(Remove != null) Remove(((ListTwin)cmbList.SelectedItem).Tag);
			this.cmbList.Items.Remove(cmbList.SelectedItem);
		}

		public delegate void PropDelegate();
		public event PropDelegate Prop;
		protected virtual void OnProp(){
			if(Prop != null) Prop();
		}
		
		public delegate void ItemChangedDelegate();
		public event ItemChangedDelegate ItemChanged;

		private System.Windows.Forms.ImageList imlIcons16;
		private System.Windows.Forms.ToolBar tbrCommand;
		private System.Windows.Forms.ToolBarButton tbrbtnAdd;
		private System.Windows.Forms.ToolBarButton tbrbtnRemove;
		private System.Windows.Forms.ToolBarButton tbrbtnProp;
		private System.Windows.Forms.ComboBox cmbList;
		private System.Windows.Forms.Panel pnlToolbar;
		private System.Windows.Forms.GroupBox grpAround;
		private System.ComponentModel.IContainer components;

		public DUCItemsSelectorCompact()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DUCItemsSelectorCompact));
			this.cmbList = new System.Windows.Forms.ComboBox();
			this.imlIcons16 = new System.Windows.Forms.ImageList(this.components);
			this.pnlToolbar = new System.Windows.Forms.Panel();
			this.tbrCommand = new System.Windows.Forms.ToolBar();
			this.tbrbtnProp = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnRemove = new System.Windows.Forms.ToolBarButton();
			this.tbrbtnAdd = new System.Windows.Forms.ToolBarButton();
			this.grpAround = new System.Windows.Forms.GroupBox();
			this.pnlToolbar.SuspendLayout();
			this.grpAround.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmbList
			// 
			this.cmbList.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.cmbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbList.Location = new System.Drawing.Point(84, 12);
			this.cmbList.Name = "cmbList";
			this.cmbList.Size = new System.Drawing.Size(218, 21);
			this.cmbList.TabIndex = 0;
			this.cmbList.SelectedIndexChanged += new System.EventHandler(this.cmbList_SelectedIndexChanged);
			// 
			// imlIcons16
			// 
			this.imlIcons16.ImageSize = new System.Drawing.Size(16, 16);
			this.imlIcons16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons16.ImageStream")));
			this.imlIcons16.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pnlToolbar
			// 
			this.pnlToolbar.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.pnlToolbar.Controls.Add(this.tbrCommand);
			this.pnlToolbar.Location = new System.Drawing.Point(2, 8);
			this.pnlToolbar.Name = "pnlToolbar";
			this.pnlToolbar.Size = new System.Drawing.Size(80, 26);
			this.pnlToolbar.TabIndex = 9;
			// 
			// tbrCommand
			// 
			this.tbrCommand.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tbrCommand.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbrCommand.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.tbrbtnProp,
																						  this.tbrbtnRemove,
																						  this.tbrbtnAdd});
			this.tbrCommand.Divider = false;
			this.tbrCommand.Dock = System.Windows.Forms.DockStyle.None;
			this.tbrCommand.DropDownArrows = true;
			this.tbrCommand.ImageList = this.imlIcons16;
			this.tbrCommand.Location = new System.Drawing.Point(2, 3);
			this.tbrCommand.Name = "tbrCommand";
			this.tbrCommand.ShowToolTips = true;
			this.tbrCommand.Size = new System.Drawing.Size(72, 26);
			this.tbrCommand.TabIndex = 6;
			this.tbrCommand.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrCommand_ButtonClick);
			// 
			// tbrbtnProp
			// 
			this.tbrbtnProp.ImageIndex = 2;
			this.tbrbtnProp.Tag = "prop";
			// 
			// tbrbtnRemove
			// 
			this.tbrbtnRemove.ImageIndex = 1;
			this.tbrbtnRemove.Tag = "remove";
			// 
			// tbrbtnAdd
			// 
			this.tbrbtnAdd.ImageIndex = 0;
			this.tbrbtnAdd.Tag = "add";
			// 
			// grpAround
			// 
			this.grpAround.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpAround.Controls.Add(this.pnlToolbar);
			this.grpAround.Controls.Add(this.cmbList);
			this.grpAround.Location = new System.Drawing.Point(0, -4);
			this.grpAround.Name = "grpAround";
			this.grpAround.Size = new System.Drawing.Size(308, 38);
			this.grpAround.TabIndex = 10;
			this.grpAround.TabStop = false;
			// 
			// DUCItemsSelectorCompact
			// 
			this.Controls.Add(this.grpAround);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.Name = "DUCItemsSelectorCompact";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Size = new System.Drawing.Size(308, 36);
			this.pnlToolbar.ResumeLayout(false);
			this.grpAround.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void tbrCommand_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// The strings must match the Tag values given to the buttons in InitializeComponent,
			// or the click does nothing.
			if(e.Button.Tag.ToString() =="add") OnAdd();
			if(e.Button.Tag.ToString() =="remove") if(cmbList.SelectedIndex !=-1) OnRemove();
			if(e.Button.Tag.ToString() =="prop") if(cmbList.SelectedIndex !=-1) OnProp();
		}

		#region Props
		public int ItemCount{
			get{return this.cmbList.Items.Count;}
		}
		public ArrayList Items{
			get{
				// Returns a new copy each call, holding the ListTwin wrappers rather than their
				// Tags, so changing it leaves the drop-down unchanged.
				ArrayList ar = new ArrayList();
				foreach(object o in this.cmbList.Items){
					ar.Add(o);
				}
				return ar;
			}
		}

		public int SelectedItemIndex{
			get{ return cmbList.SelectedIndex;}
			set{ cmbList.SelectedIndex = value;}
		}
		public string SelectedItemText{
			get{ return cmbList.Text;}
			set{ cmbList.Text = value;}
		}
		public object SelectedItem{
			// Unwraps the caller's Tag, or returns null when nothing is selected.
			get{ return cmbList.SelectedItem==null? null: ((ListTwin)cmbList.SelectedItem).Tag;}
		}
		#endregion

		public virtual void AddItem(object tag, string text){
			ListTwin list = new ListTwin();
			list.Data= text;
			list.Tag = tag;
			// The list is not sorted, so Add appends and returns the new position. For example, a
			// third item gets index 2, and selecting it raises ItemChanged.
			int index = cmbList.Items.Add(list);
			cmbList.SelectedIndex = index;
		}
		public virtual void UpdateItem(int index, object tag, string text){
			// Removing and then inserting at the same index keeps the entry in place. With three
			// items, index 1 is replaced and stays second. The index must be between 0 and
			// Count-1.
			this.cmbList.Items.RemoveAt(index);
			ListTwin list = new ListTwin();
			list.Data= text;
			list.Tag = tag;
			cmbList.Items.Insert(index, list);
			cmbList.SelectedIndex = index;
		}

		private void cmbList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Fires for every selection change, including those made in code by AddItem,
			// UpdateItem and SelectedItemIndex.
			if(ItemChanged != null) ItemChanged();
		}
	}
}
