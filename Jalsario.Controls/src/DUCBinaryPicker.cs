/*
 * A file picker control: the user adds files through a multi-select open dialog, and each file
 * appears in a list view with its associated icon and an editable title. Toolbar button 0 adds the
 * chosen files, button 1 removes the selected items, and button 2 shows a warning message box.
 * BinaryPickerColection keeps the list view and a hashtable from file path to list item in step,
 * so each path is added at most once. Each item's Tag holds a PathTitle with the path, title and
 * id, and Items exposes the collection to callers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalsario.Utility;

namespace Jalsario.Controls
{
	public class DUCBinaryPicker : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ImageList imlIcons;
		private System.Windows.Forms.ImageList imlBinary;
		private System.Windows.Forms.ListView lsvBinary;
		private System.Windows.Forms.Label lblHint;
		private System.Windows.Forms.ToolBar tbrBinary;
		private System.Windows.Forms.ToolBarButton toolBarButton4;
		private System.Windows.Forms.ToolBarButton toolBarButton5;
		private System.Windows.Forms.ToolBarButton toolBarButton6;
		private System.Windows.Forms.OpenFileDialog openFileDialog;

		private System.Collections.ArrayList arFilePaths, arFileDescrs;
		private System.ComponentModel.IContainer components;

		private BinaryPickerColection bpc;

		public DUCBinaryPicker()
		{
			InitializeComponent();

			// Built after InitializeComponent so that lsvBinary and its image list already exist
			// when the collection binds to them.
			bpc = new BinaryPickerColection(lsvBinary);
			arFilePaths = new System.Collections.ArrayList();
			arFileDescrs = new System.Collections.ArrayList();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DUCBinaryPicker));
			this.imlIcons = new System.Windows.Forms.ImageList(this.components);
			this.imlBinary = new System.Windows.Forms.ImageList(this.components);
			this.lblHint = new System.Windows.Forms.Label();
			this.lsvBinary = new System.Windows.Forms.ListView();
			this.tbrBinary = new System.Windows.Forms.ToolBar();
			this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// imlIcons
			// 
			this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
			this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.imlIcons.Images.SetKeyName(0, "");
			this.imlIcons.Images.SetKeyName(1, "");
			this.imlIcons.Images.SetKeyName(2, "");
			this.imlIcons.Images.SetKeyName(3, "");
			this.imlIcons.Images.SetKeyName(4, "");
			this.imlIcons.Images.SetKeyName(5, "");
			// 
			// imlBinary
			// 
			this.imlBinary.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imlBinary, "imlBinary");
			this.imlBinary.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lblHint
			// 
			this.lblHint.AccessibleDescription = null;
			this.lblHint.AccessibleName = null;
			resources.ApplyResources(this.lblHint, "lblHint");
			this.lblHint.Font = null;
			this.lblHint.Name = "lblHint";
			// 
			// lsvBinary
			// 
			this.lsvBinary.AccessibleDescription = null;
			this.lsvBinary.AccessibleName = null;
			resources.ApplyResources(this.lsvBinary, "lsvBinary");
			this.lsvBinary.BackColor = System.Drawing.SystemColors.Window;
			this.lsvBinary.BackgroundImage = null;
			this.lsvBinary.Font = null;
			this.lsvBinary.LabelEdit = true;
			this.lsvBinary.LargeImageList = this.imlBinary;
			this.lsvBinary.Name = "lsvBinary";
			this.lsvBinary.SmallImageList = this.imlBinary;
			this.lsvBinary.UseCompatibleStateImageBehavior = false;
			// 
			// tbrBinary
			// 
			this.tbrBinary.AccessibleDescription = null;
			this.tbrBinary.AccessibleName = null;
			resources.ApplyResources(this.tbrBinary, "tbrBinary");
			this.tbrBinary.BackgroundImage = null;
			this.tbrBinary.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						 this.toolBarButton4,
																						 this.toolBarButton5,
																						 this.toolBarButton6});
			this.tbrBinary.Divider = false;
			this.tbrBinary.Font = null;
			this.tbrBinary.ImageList = this.imlIcons;
			this.tbrBinary.Name = "tbrBinary";
			this.tbrBinary.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrBinary_ButtonClick);
			// 
			// toolBarButton4
			// 
			resources.ApplyResources(this.toolBarButton4, "toolBarButton4");
			// 
			// toolBarButton5
			// 
			resources.ApplyResources(this.toolBarButton5, "toolBarButton5");
			// 
			// toolBarButton6
			// 
			resources.ApplyResources(this.toolBarButton6, "toolBarButton6");
			// 
			// openFileDialog
			// 
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			this.openFileDialog.Multiselect = true;
			// 
			// DUCBinaryPicker
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.tbrBinary);
			this.Controls.Add(this.lblHint);
			this.Controls.Add(this.lsvBinary);
			this.Name = "DUCBinaryPicker";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#region Properties
		public BinaryPickerColection Items
		{
			get
			{
				return bpc;
			}
		}
		#endregion Properties

		#region Events
		private void tbrBinary_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// The case number is the button's position in tbrBinary.Buttons, which AddRange fixes
			// as toolBarButton4, toolBarButton5, toolBarButton6.
			switch (this.tbrBinary.Buttons.IndexOf(e.Button))
			{
				case 0:
					if (this.openFileDialog.ShowDialog() == DialogResult.OK)
						for (int nIndex=0; nIndex<this.openFileDialog.FileNames.Length; nIndex++)
						{
							string szFileName = this.openFileDialog.FileNames[nIndex];
							// Paths already in the collection are skipped, so picking the same
							// file twice adds only one item.
							this.bpc.Add(szFileName);
						}
					break;
				case 1:
					if (this.lsvBinary.SelectedItems != null)
						foreach (ListViewItem lvi in this.lsvBinary.SelectedItems)
						{
							// Takes the item out of the list view and drops its path key, which is
							// read from the PathTitle in its Tag.
							this.bpc.Remove(lvi);
						}
					break;
				case 2:
					Routines.ShowMessageBoxFa(Routines.GetStringInCurCulture("ControlsErrorMessage1"), Routines.GetStringInCurCulture("ControlsErrorMessageCaption1"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
			}
		}
		#endregion Events
	}
	
	public class BinaryPickerColection
	{
		System.Windows.Forms.ListView listView;
		System.Collections.Hashtable htItems;

		public BinaryPickerColection(System.Windows.Forms.ListView owner)
		{
			this.listView = owner;
			this.htItems = new System.Collections.Hashtable();
		}

		/// <summary>
		/// The index is the list view's item order. The getter copies the item's current text into
		/// Title, because LabelEdit lets the user rename items in place. The setter replaces only
		/// Tag, not the text or the hashtable key.
		/// </summary>
		public PathTitle this[int index]
		{
			get
			{
				ListViewItem lvi = listView.Items[index];
				PathTitle wp = (PathTitle)lvi.Tag;
				wp.Title = lvi.Text;
				return wp;
			}
			set
			{
				PathTitle wp = value;
				ListViewItem lvi = listView.Items[index];
				lvi.Tag = wp;
			}
		}

		/// <summary>
		/// Follows the list view's own item count rather than the hashtable.
		/// </summary>
		public int Count
		{
			get
			{
				return listView.Items.Count;
			}
		}

		/// <summary>
		/// Adds nothing if the path is already a key. The icon bitmap is appended to
		/// LargeImageList, and ImageIndex points at that last image; the designer sets
		/// SmallImageList to the same list. Remove leaves the image list unchanged, so earlier
		/// items' indices stay valid.
		/// </summary>
		public void Add(string filePath, string fileTitle, int id)
		{
			if (this.htItems.Contains(filePath))
				return;
			ListViewItem lvi = new ListViewItem();
			PathTitle wp = new PathTitle();

			int iconIndex;
			String strPath = String.Copy(filePath);
			// The returned handle is wrapped as an Icon and then turned into a bitmap for the
			// image list.
			Icon ic = Icon.FromHandle(APIs.ExtractAssociatedIcon(0, strPath, out iconIndex));
			Image ppp = ic.ToBitmap();
			listView.LargeImageList.Images.Add(ppp);
			lvi.ImageIndex = listView.LargeImageList.Images.Count-1;
			lvi.Text = fileTitle;
			
			wp.Title = fileTitle;
			wp.Path = filePath;
			wp.ID = id;
			lvi.Tag = wp;

			listView.Items.Add(lvi);
			// Hashtable string keys compare exactly, so "C:\a.txt" and "c:\A.txt" would become two
			// separate items.
			this.htItems.Add(filePath, lvi);
		}
		/// <summary>
		/// Same as the three-argument overload, except that ID keeps the PathTitle default of -1.
		/// </summary>
		public void Add(string filePath, string fileTitle)
		{
			if (this.htItems.Contains(filePath))
				return;
			ListViewItem lvi = new ListViewItem();
			PathTitle wp = new PathTitle();

			int iconIndex;
			String strPath = String.Copy(filePath);
			Icon ic = Icon.FromHandle(APIs.ExtractAssociatedIcon(0, strPath, out iconIndex));
			Image ppp = ic.ToBitmap();
			listView.LargeImageList.Images.Add(ppp);
			lvi.ImageIndex = listView.LargeImageList.Images.Count-1;
			lvi.Text = fileTitle;
			
			wp.Title = fileTitle;
			wp.Path = filePath;
			lvi.Tag = wp;

			listView.Items.Add(lvi);
			this.htItems.Add(filePath, lvi);
		}

		public void Add(string filePath)
		{
			if (this.htItems.Contains(filePath))
				return;
			ListViewItem lvi = new ListViewItem();
			PathTitle wp = new PathTitle();

			int iconIndex;
			String strPath = String.Copy(filePath);
			Icon ic = Icon.FromHandle(APIs.ExtractAssociatedIcon(0, strPath, out iconIndex));
			Image ppp = ic.ToBitmap();
			listView.LargeImageList.Images.Add(ppp);
			lvi.ImageIndex = listView.LargeImageList.Images.Count-1;
			// The title comes from the file name, for example "C:\docs\report.pdf" gives "report".
			lvi.Text = System.IO.Path.GetFileNameWithoutExtension(filePath);

			wp.Title = lvi.Text;
			wp.Path = filePath;
			lvi.Tag = wp;

			listView.Items.Add(lvi);
			this.htItems.Add(filePath, lvi);
		}

		public void Remove(string filePath)
		{
			ListViewItem lvi = (ListViewItem)this.htItems[filePath];
			listView.Items.Remove(lvi);
			this.htItems.Remove(filePath);
		}

		/// <summary>
		/// Used by the toolbar's remove button, which has list items rather than paths.
		/// </summary>
		internal void Remove(ListViewItem lvi)
		{
			listView.Items.Remove(lvi);
			this.htItems.Remove(((PathTitle)lvi.Tag).Path);
		}

	}

	/// <summary>
	/// Holds one entry's data. When no values are given, path and title start empty and id starts
	/// at -1.
	/// </summary>
	public class PathTitle
	{
		string path = "";
		string title = "";
		int id = -1;

		public PathTitle(string path, string title, int id)
		{
			this.path = path;
			this.title = title;
			this.id = id;
		}
		public PathTitle(string path, string title)
		{
			this.path = path;
			this.title = title;
		}
		public PathTitle()
		{
		}

		public int ID
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}
		
		public string Path
		{
			get
			{
				return path;
			}
			set
			{
				path = value;
			}
		}

		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value;
			}
		}
	}
}
