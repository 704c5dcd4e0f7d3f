/*
 * Implements a text box with a drop-down picker that lets the user choose one record of a system
 * query by its ID and description. The popup form's grid and tree show rows fetched through
 * ObjectPickerHelper. The fetch is filtered by the typed text, by ExtraCriteria and by the user's
 * permissions. The state lives in selectedItemID and selectedItemText, with -1 meaning no item.
 * Grid, tree, browser and new/update handlers set that state, and the control raises Changed when
 * the ID differs after a popup or edit. SysQueryID must be set before anything else, because
 * columns, permissions, data and controllers all derive from it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using Jalsario.Utility;
using PrileNix.Common.Form;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using PrileNix.Common.Perm;

namespace PrileNix.Common.Control
{
	public class DUCObjectPicker : UserControl
	{
		#region Private Constants
		/// <summary>
		/// Grid column positions; they match the order in which InitGrid adds the hidden ID column
		/// and the description column.
		/// </summary>
		private const int COL_ID = 0;
		private const int COL_Descr = 1;

		/// <summary>
		/// Position of the view toggle in tbr.Buttons; it holds only because the constructor adds
		/// the exit button first.
		/// </summary>
		private const int CTE_TBRBTN_View = 1;
				
		/// <summary>
		/// Indexes into imlIcons; CTE_IMAGEINDEX_New is the same image the designer assigns to
		/// btnNewUpdate.
		/// </summary>
		private const int CTE_IMAGEINDEX_Exit = 0;
		private const int CTE_IMAGEINDEX_List = 1;
		private const int CTE_IMAGEINDEX_Tree = 2;
		private const int CTE_IMAGEINDEX_New = 3;
		private const int CTE_IMAGEINDEX_Update = 4;
		#endregion

		#region Private Fields
		/// <summary>
		/// Drives everything fetched: data rows, picker columns, permissions and the default form
		/// and browser controllers.
		/// </summary>
		private int sysQueryID;
		
		private EViewMode viewMode;

		private frmPopUp popup;
        private System.Windows.Forms.TreeView trv;

		private ToolBar tbr;
		private DataGrid dg;
		private TextBox dgtxt;
		private DataTable dataSource;
		private PickerColumnInfo pciColumns;
		private PrileNix.Common.Form.BrowserController _bc;
		private	IFormController _fc;
		private	Hashtable htNodes;
		#endregion

		#region Private Flags
		/// <summary>
		/// When true, GetFilterClause turns the typed text into LIKE and exact-match terms;
		/// keyboard opening sets it, mouse opening clears it.
		/// </summary>
		private bool bCompact = false;
		private bool bFilter = false;
		/// <summary>
		/// While true, popup_KeyUp ignores one Return and then clears the flag.
		/// </summary>
		private bool bfirstReturn = false;
		private bool bfirstShow = true;
		/// <summary>
		/// Set when the popup is opened from a Return in the text box, so ShowPopupForm skips
		/// building the tree.
		/// </summary>
		private bool bDelayTreeShow = false;

		/// <summary>
		/// The tree is built once and reused until DoRefresh clears this; bForceFullInit makes the
		/// next DataSource read ignore the typed-text filter.
		/// </summary>
		private bool bTreeInited = false;
		private bool bFullInited = false;
		private bool bForceFullInit = false;
		
		private bool bHierarchical = false;
		private bool bHasPermission2New = false;
		private bool bHasPermission2View = false;
		private bool bLookup = false;
		#endregion

		#region Public Properties
		/// <summary>
		/// When true, Leave validates the text against the data, and SelectedItemText returns the
		/// stored text instead of whatever is typed.
		/// </summary>
		private bool forceValidate = true;
		private string extraCriteria = string.Empty;
		#endregion

		/// <summary>
		/// Chooses how CheckValidity treats no match or several matches: clear or reopen the popup
		/// when true, keep the first match when false.
		/// </summary>
		private bool bInSync = true;
		
		#region Public Event
		public delegate void ChangedDelegate(object sender);
		public event ChangedDelegate Changed;
		#endregion
		
		#region Construction and Destruction
		/// <summary>
		/// The popup is created once and reused; its tree, grid and toolbar are held directly so
		/// the handlers below can read and close them.
		/// </summary>
		public DUCObjectPicker()
		{
			InitializeComponent();

			popup = new frmPopUp();
			popup.KeyPreview = true;

		    trv = popup.trv;
			dg = popup.dg;
			tbr = popup.tbrCommands;

			bFilter = false;
			bCompact = false;
			bfirstReturn = false;
			bfirstShow = true;
			bDelayTreeShow = false;

			bTreeInited = false;
			bFullInited = false;
			bForceFullInit = false;
			
			bHierarchical = false;
			
			forceValidate = true;
			bInSync = true;
			extraCriteria = string.Empty;

			dg.Dock = DockStyle.Fill;
			trv.Dock = DockStyle.Fill;
			trv.Visible = false;

			viewMode = EViewMode.List;

			btnBrowser.Visible = false;
			btnNewUpdate.Visible = false;
			tbr.ImageList = imlIcons;
			
			tbr.ButtonClick += new ToolBarButtonClickEventHandler(tbr_ButtonClick);

			ToolBarButton btn;
			
			btn = new ToolBarButton();
			btn.ImageIndex = CTE_IMAGEINDEX_Exit;
			btn.Tag = "exit";
						
			// Clearing first guarantees exit sits at index 0 and view at index 1, which
			// CTE_TBRBTN_View and ShowPopupForm rely on.
			tbr.Buttons.Clear();
			tbr.Buttons.Add(btn);

			btn = new ToolBarButton();
			btn.ImageIndex = CTE_IMAGEINDEX_List;
			btn.Style = ToolBarButtonStyle.ToggleButton;
			btn.Tag = "view";
			
			tbr.Buttons.Add(btn);
			
			// KeyPreview on the popup lets this handler see Return and Escape pressed inside the
			// grid.
			popup.KeyUp += new KeyEventHandler(popup_KeyUp);

			dg.DoubleClick += new EventHandler(dg_DoubleClick);
			dg.CurrentCellChanged += new EventHandler(dg_CurrentCellChanged);
			txt.TextChanged += new EventHandler(txt_TextChanged);
			txt.KeyUp += new KeyEventHandler(txt_KeyUp);
			trv.KeyUp += new KeyEventHandler(trv_KeyUp);
			trv.AfterSelect += new TreeViewEventHandler(trv_AfterSelect);
			trv.BeforeExpand += new TreeViewCancelEventHandler(trv_BeforeExpand);
			trv.DoubleClick += new EventHandler(trv_DoubleClick);
			trv.MouseDown += new MouseEventHandler(trv_MouseDown);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region Window Designer Generated Code
		private System.Windows.Forms.Panel pnlContainer;
		private System.Windows.Forms.TextBox txt;
		private System.Windows.Forms.Button btn;
		private System.Windows.Forms.ImageList imlIcons;
		private System.Windows.Forms.Button btnBrowser;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Button btnNewUpdate;
		private System.Windows.Forms.Splitter spl2;
		private System.Windows.Forms.Splitter spl1;
		private System.ComponentModel.IContainer components;

		//This method is required by the Windows Form Designer.
		//Do not modify the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DUCObjectPicker));
			this.pnlContainer = new System.Windows.Forms.Panel();
			this.btnNewUpdate = new System.Windows.Forms.Button();
			this.imlIcons = new System.Windows.Forms.ImageList(this.components);
			this.spl2 = new System.Windows.Forms.Splitter();
			this.btnBrowser = new System.Windows.Forms.Button();
			this.txt = new System.Windows.Forms.TextBox();
			this.spl1 = new System.Windows.Forms.Splitter();
			this.btn = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnlContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContainer
			// 
			this.pnlContainer.BackColor = System.Drawing.SystemColors.Window;
			this.pnlContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlContainer.Controls.Add(this.btnNewUpdate);
			this.pnlContainer.Controls.Add(this.spl2);
			this.pnlContainer.Controls.Add(this.btnBrowser);
			this.pnlContainer.Controls.Add(this.txt);
			this.pnlContainer.Controls.Add(this.spl1);
			this.pnlContainer.Controls.Add(this.btn);
			this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContainer.Location = new System.Drawing.Point(0, 0);
			this.pnlContainer.Name = "pnlContainer";
			this.pnlContainer.Size = new System.Drawing.Size(160, 21);
			this.pnlContainer.TabIndex = 6;
			// 
			// btnNewUpdate
			// 
			this.btnNewUpdate.BackColor = System.Drawing.SystemColors.Control;
			this.btnNewUpdate.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnNewUpdate.ImageIndex = 3;
			this.btnNewUpdate.ImageList = this.imlIcons;
			this.btnNewUpdate.Location = new System.Drawing.Point(34, 0);
			this.btnNewUpdate.Name = "btnNewUpdate";
			this.btnNewUpdate.Size = new System.Drawing.Size(16, 17);
			this.btnNewUpdate.TabIndex = 1;
			this.toolTip.SetToolTip(this.btnNewUpdate, "جدید");
			this.btnNewUpdate.Visible = false;
			this.btnNewUpdate.Click += new System.EventHandler(this.btnNewUpdate_Click);
			// 
			// imlIcons
			// 
			this.imlIcons.ImageSize = new System.Drawing.Size(16, 16);
			this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
			this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// spl2
			// 
			this.spl2.Location = new System.Drawing.Point(33, 0);
			this.spl2.Name = "spl2";
			this.spl2.Size = new System.Drawing.Size(1, 17);
			this.spl2.TabIndex = 3;
			this.spl2.TabStop = false;
			this.spl2.Visible = false;
			// 
			// btnBrowser
			// 
			this.btnBrowser.BackColor = System.Drawing.SystemColors.Control;
			this.btnBrowser.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnBrowser.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowser.Image")));
			this.btnBrowser.Location = new System.Drawing.Point(17, 0);
			this.btnBrowser.Name = "btnBrowser";
			this.btnBrowser.Size = new System.Drawing.Size(16, 17);
			this.btnBrowser.TabIndex = 2;
			this.toolTip.SetToolTip(this.btnBrowser, "سیستم");
			this.btnBrowser.Visible = false;
			this.btnBrowser.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBrowser_MouseUp);
			// 
			// txt
			// 
			this.txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txt.BackColor = System.Drawing.Color.White;
			this.txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.txt.Location = new System.Drawing.Point(53, 1);
			this.txt.MaxLength = 0;
			this.txt.Name = "txt";
			this.txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txt.TabIndex = 0;
			this.txt.Text = "";
			// 
			// spl1
			// 
			this.spl1.BackColor = System.Drawing.Color.White;
			this.spl1.Location = new System.Drawing.Point(16, 0);
			this.spl1.Name = "spl1";
			this.spl1.Size = new System.Drawing.Size(1, 17);
			this.spl1.TabIndex = 2;
			this.spl1.TabStop = false;
			this.spl1.Visible = false;
			// 
			// btn
			// 
			this.btn.BackColor = System.Drawing.SystemColors.Control;
			this.btn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn.Dock = System.Windows.Forms.DockStyle.Left;
			this.btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.btn.Image = ((System.Drawing.Image)(resources.GetObject("btn.Image")));
			this.btn.Location = new System.Drawing.Point(0, 0);
			this.btn.Name = "btn";
			this.btn.Size = new System.Drawing.Size(16, 17);
			this.btn.TabIndex = 3;
			this.toolTip.SetToolTip(this.btn, "لیست");
			this.btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
			this.btn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btn_KeyUp);
			// 
			// DUCObjectPicker
			// 
			this.Controls.Add(this.pnlContainer);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.Name = "DUCObjectPicker";
			this.Size = new System.Drawing.Size(160, 21);
			this.RightToLeftChanged += new System.EventHandler(this.DUCObjectPickerEx_RightToLeftChanged);
			this.Load += new System.EventHandler(this.DUCObjectPickerEx_Load);
			this.Enter += new System.EventHandler(this.DUCObjectPickerEx_Enter);
			this.BackColorChanged += new System.EventHandler(this.DUCObjectPickerEx_BackColorChanged);
			this.Leave += new System.EventHandler(this.DUCObjectPickerEx_Leave);
			this.pnlContainer.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Private Properties
		/// <summary>
		/// Each read queries ObjectPickerHelper again; it is not a cached table. For example, after
		/// DoRefresh the next read fetches with only extraCriteria. With text "ab" and bFilter set,
		/// it fetches only rows matching the LIKE clause.
		/// </summary>
		[Browsable(false),DesignOnly(true)]
		private DataTable DataSource
		{
			get
			{
				System.Windows.Forms.Application.DoEvents();
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				ObjectPickerHelper helper = new ObjectPickerHelper();
				string filter = GetFilterClause();

				if (bForceFullInit)
				{
					dataSource = helper.GetDataSource(sysQueryID,extraCriteria);
					bForceFullInit = false;
					bFullInited = true;
				}
				else
				{
					dataSource = helper.GetDataSource(sysQueryID,filter);

					// Only an unfiltered fetch counts as the full set; any text or extra criteria
					// leaves bFullInited as it was.
					if (filter == string.Empty)
					{
						bFullInited = true;
					}
				}

				System.Windows.Forms.Application.DoEvents();
				Cursor.Current = Cursors.Default;
				return dataSource;
			}
			set
			{
				dataSource = value;
			}
		}

		[Browsable(false),DesignOnly(true)]
		private PickerColumnInfo PCIColumns
		{
			get
			{
				// Loaded once on first use and kept, so the column info belongs to the sysQueryID
				// that was current at that time.
				if (pciColumns == null)
					pciColumns = new ObjectPickerHelper().GetPickerColumns(sysQueryID); 
				return pciColumns;
			}
		}

		private EViewMode ViewMode
		{
			get { return viewMode;  }
			set 
			{
				// A Tree request is ignored unless the query has a parent column; List always
				// switches back to the grid.
				if (value == EViewMode.Tree) 
				{
					if (bHierarchical)
					{
						bDelayTreeShow = false;
						 InitTree(); 
					
						tbr.Buttons[CTE_TBRBTN_View].ImageIndex = CTE_IMAGEINDEX_Tree; 
						tbr.Buttons[CTE_TBRBTN_View].Pushed = true; 
						trv.Visible = true;
						dg.Visible = false;
					}
				}
				if (value == EViewMode.List)
				{
					tbr.Buttons[CTE_TBRBTN_View].ImageIndex = CTE_IMAGEINDEX_List; 
					tbr.Buttons[CTE_TBRBTN_View].Pushed = false; 
					trv.Visible = false;
					dg.Visible = true;
				}
			}
		}
		#endregion

		#region Public Properties
		[Browsable(false),DesignOnly(true)]
		public int SysQueryID
		{
			get
			{
				return sysQueryID;
			}
			set 
			{ 
				// Permission lookups and the controller setup run only at run time; in the
				// designer the value is not even stored.
				if (!DesignMode)
				{
					sysQueryID = value;

					bHasPermission2New = UserPermission.Has(sysQueryID, GlobalInfo.UserID, SysPermission.Permission2NewItem, -1);
					bHasPermission2View = UserPermission.Has(sysQueryID, GlobalInfo.UserID, SysPermission.Permission2Browse, -1);
					
					if (!bHasPermission2New)
						btnNewUpdate.Visible = false;
					else
						btnNewUpdate.Visible = true;
					
					bool lookup = SysConfig.GetSysQueryInfo(sysQueryID,false).BLookup;
					// Lookup queries are always viewable and normally not creatable. The
					// InquiryThenAdd permission restores creation through a LookupFC bound to this
					// query and makes the new button visible.
					if (lookup)
					{
						bLookup = true;
						bHasPermission2View = true;

						bHasPermission2New = false;
							
						if (UserPermission.Has(sysQueryID,GlobalInfo.UserID, PermType.InquiryThenAdd, -1))
						{
							bHasPermission2New = true;

							LookupFC tmpFC = new LookupFC();
							tmpFC.SysQueryID = sysQueryID;
							this.FC = tmpFC;
							this.Newable = true;
						}
					}
				}
			}
		}

		[Browsable(false),DesignOnly(true)]
		public IFormController FC
		{
			get
			{
				// Without an assigned controller, a new one is fetched from HelperFCommon on every
				// read.
				if (_fc != null) return _fc;

				if ( DesignMode == false )
					return HelperFCommon.GetSysObjectFC(sysQueryID);
				else
					return null;
			}
			set
			{
				_fc = value;
			}
		}

		[Browsable(false),DesignOnly(false)]
		public BrowserController BC
		{
			get
			{
				if (_bc != null) return _bc;

				if ( DesignMode == false )
					return HelperFCommon.GetSysObjectBC(sysQueryID);
				else
					return null;
			}
			set
			{
				_bc = value;
			}
		}

		public bool Compact
		{
			get { return bCompact;  }
			set { bCompact = value; }
		}

		public bool ForceValidate
		{
			get { return forceValidate; }
			set { forceValidate = value;}
		}

		public bool Browserable
		{
			get{ return btnBrowser.Visible; }
			// Moves and resizes the text box to leave room for the buttons. For example, hiding
			// them in a 160-wide control with a 16-wide btn gives Left 19 and Width 134.
			set
			{
				btnBrowser.Visible = value;
				this.btnNewUpdate.Visible = value;
				
				if (value)
				{
					txt.Left = btnNewUpdate.Left + btnNewUpdate.Width + 3;
					txt.Width = this.Width-btn.Width-btnBrowser.Width- btnNewUpdate.Width - 10;
				}
				else
				{
					txt.Left = btn.Width + 3;
					txt.Width = this.Width-btn.Width - 10;
				}
			}
		}

		public bool Newable
		{
			get{ return btnNewUpdate.Visible; }
			set
			{
				btnNewUpdate.Visible = value;
				
				// When btnBrowser is hidden, layout starts right after btn. Showing the new button
				// with btn 16 wide in a 160-wide control gives Left 16+0+16+3=35 and Width
				// 160-16-0-16-10=118.
				int btnBrowserWidth = btnBrowser.Visible ? btnBrowser.Width : 0;
				int btnBrowserLeft = btnBrowser.Visible ? btnBrowser.Left : btn.Width;

				if (value)
				{
					txt.Left = btnBrowserLeft + btnBrowserWidth + btnNewUpdate.Width + 3;
					txt.Width = this.Width-btn.Width - btnBrowserWidth - btnNewUpdate.Width - 10;
				}
				else
				{
					txt.Left = btn.Width + btnBrowserWidth + 3;
					txt.Width = this.Width-btn.Width - btnBrowserWidth - 10;
				}
			}
		}

		public string ExtraCriteria
		{
			set{ extraCriteria = value; }
			get{ return extraCriteria; }
		}

		public bool InSync
		{
			get { return bInSync; }
			set { bInSync = value;}
		}
		#endregion
		
		#region Private and Protected fields
        private int selectedItemID = -1;
		private string selectedItemText = string.Empty;
		#endregion

		#region Public Properties
		[Browsable(false),DesignOnly(true)]
		public int SelectedItemID
		{
			set
			{
				// Changed fires only when the ID really differs. The description is then looked up
				// again by ID even if it did not change.
				int prvValue = this.selectedItemID;
				this.selectedItemID = value;
				if (prvValue != this.selectedItemID)
					OnChanged();
				SyncIDText();
			}
			get { return this.selectedItemID; }
		}

		[Browsable(false),DesignOnly(true)]
		public string SelectedItemText
		{
			set
			{
                this.selectedItemText = value;
				this.txt.Text = value;
			}
			get 
            {
                // Returns the validated description only while forceValidate is on; otherwise it
                // returns the raw typed text.
                if(forceValidate)
                    return this.selectedItemText;
                else
                    return this.txt.Text;
			    
			}
		}

		[Browsable(false),DesignOnly(true)]
		public bool IsEmpty
		{
			// -1 is the only value treated as no selection throughout the control.
			get{ return selectedItemID == -1 ; }
		}
		#endregion

		#region Public Method
		public void Clear()
		{
			// The field is written directly so SyncIDText is not run; Changed is raised only if an
			// item had been selected.
			int prvValue = this.selectedItemID;

			this.txt.Text = string.Empty;
            this.selectedItemText = string.Empty;
			this.selectedItemID = -1;

			if (prvValue != this.selectedItemID)
				OnChanged();
		}

		public void DoRefresh()
		{
			// Does not fetch anything now; the next tree or grid build rebuilds the tree and reads
			// the full data set.
			bTreeInited = false;
			bForceFullInit = true;
		}
		#endregion

        #region Eventhandler
        private void DUCObjectPickerEx_Load(object sender, System.EventArgs e)
		{
		}

		private void DUCObjectPickerEx_Leave(object sender, System.EventArgs e)
		{
			// An invalid entry pulls focus back into the control, so the user cannot leave with
			// unmatched text while validation is on.
			if (forceValidate)
			{
				if (!CheckValidity())
					this.Focus();
			}
		}

		private void DUCObjectPickerEx_Enter(object sender, System.EventArgs e)
		{
		}

		private void DUCObjectPickerEx_RightToLeftChanged(object sender, System.EventArgs e)
		{
			// The picker buttons keep left-to-right layout whatever direction the control uses.
			btn.RightToLeft = RightToLeft.No;
            btnBrowser.RightToLeft = RightToLeft.No;
		}

		private void DUCObjectPickerEx_BackColorChanged(object sender, System.EventArgs e)
		{
			pnlContainer.BackColor = this.BackColor;
            txt.BackColor = this.BackColor;
		}

		private void tbr_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// Buttons are told apart by their Tag strings set in the constructor, not by their
			// position.
			if (e.Button.Tag.ToString() == "exit")
			{
				popup.Close();
			}
			
			if (e.Button.Tag.ToString() == "view")
			{
				if (e.Button.Pushed)
				{
					ViewMode = EViewMode.Tree;
				}
				else
				{
					ViewMode = EViewMode.List;
				}
			}
		}

		/// <summary>
		/// Sizes the popup against the primary screen's working area. For example, a 100-wide
		/// control on a 1280x1024 area gives 320x256, or 200x204 when compact. It then flips the
		/// popup above the control or to the left when it would run off the screen, and shows it
		/// modally.
		/// </summary>
		private void ShowPopupForm()
		{
			int prvValue;
			int newValue;
			
			Point p = this.PointToScreen(new Point(0,0));
			p.X = p.X ;
			p.Y = p.Y + this.Height;
			

			popup.Width = this.Width;
			if (bCompact) 
			{
				popup.Width = this.Width + 100;
				popup.Height = Screen.PrimaryScreen.WorkingArea.Height/5; 
			}
			else
			{
				if (this.Width < Screen.PrimaryScreen.WorkingArea.Width/4)
					popup.Width = Screen.PrimaryScreen.WorkingArea.Width/4;
				else
					popup.Width = this.Width;

				popup.Height = Screen.PrimaryScreen.WorkingArea.Height/4;
			}

			if ((p.Y + popup.Height) > Screen.PrimaryScreen.WorkingArea.Height)
			{
				p.Y = p.Y - popup.Height - this.Height;
			}

			if ((p.X + popup.Width) > Screen.PrimaryScreen.WorkingArea.Width)
			{
				p.X = p.X - popup.Width;
			}

			if (p.X < 0)
			{
				p.X = p.X + this.Width;
			}

			popup.Location  = p;

			// Recomputed on every show from whether the query defines a parent column;
			// non-hierarchical queries lose the tree toggle.
			bHierarchical = (PCIColumns.ColumnParentID != string.Empty);
			if(!bHierarchical) 
				tbr.Buttons[1].Visible =false;

			if (!bDelayTreeShow && bHierarchical)
				InitTree();

			InitGrid();

			// Only the first opening of a hierarchical query switches to the tree; later openings
			// keep the current view.
			if (bfirstShow)
			{
				bfirstShow = false;

                if (bHierarchical)
                    ViewMode = EViewMode.Tree;
			}
			// support popup form show on top of other panel - remove event handler to prevent changing value to default
			prvValue = SelectedItemID;
			this.Leave -= new EventHandler(DUCObjectPickerEx_Leave);
            popup.ShowDialog();
            this.Leave += new EventHandler(DUCObjectPickerEx_Leave);
            // end support popup form show on toop of other panel
			newValue = SelectedItemID;

			if (prvValue != newValue)
				OnChanged();
		}

		private void popup_KeyUp(object sender, KeyEventArgs e)
		{
			// Return picks the grid's current row. The ID comes from the hidden column 0 and the
			// text from column 1 through the SelectedItemText setter.
			if (e.KeyCode == Keys.Return && dg.CurrentRowIndex != -1)
			{
				if (bfirstReturn)
				{
					bfirstReturn = false;
					return;
				}
				
				selectedItemID = (int) dg[dg.CurrentRowIndex,DUCObjectPicker.COL_ID];
				SelectedItemText = dg[dg.CurrentRowIndex,DUCObjectPicker.COL_Descr].ToString();
				dg.Select(dg.CurrentRowIndex);
				popup.Close();
			}
			
			if (e.KeyCode == Keys.Escape)
				popup.Close();
		}

		private void btnBrowser_MouseUp(object sender, MouseEventArgs e)
		{
			// Opens the shared browser form for selection; only the first returned ID is used, and
			// nothing changes if none came back.
			BC.Browser = DUCBrowserForm.Browser;
			DUCBrowserForm.ShowPopup4Select();

			if(DUCBrowserForm.MainIDs.Count > 0)
				SelectedItemID = (int)DUCBrowserForm.MainIDs[0];

		}

		private void btnNewUpdate_Click(object sender, System.EventArgs e)
		{
			int prvValue = 0;
			int newValue = 0;
				
			// With no selection the button creates a record, and with one it opens that record. A
			// returned -1 is treated as no result, so the selection is kept.
			if (selectedItemID == -1)
			{
				if (this.bHasPermission2New)
				{
					prvValue =  this.selectedItemID; 
					newValue = FC.Insert();

					if (prvValue != newValue && newValue != -1)
					{
						// Refreshing first makes the next popup reload rows so the new or edited
						// record appears.
						DoRefresh();
						SelectedItemID = newValue;
						OnChanged();
					}
				}
			}
			else
			{
				prvValue =  selectedItemID;
				newValue = FC.Show(prvValue);

				if (newValue != -1)
				{
					DoRefresh();
					SelectedItemID = newValue;
					OnChanged();
				}
			}		
		}

		private void btn_KeyUp(object sender, KeyEventArgs e)
		{
			// Return and Space open a filtered popup; Return also arms bfirstReturn so the next
			// Return in the popup is ignored once.
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
			{
				bFilter = true;

				if (e.KeyCode == Keys.Return)
					bfirstReturn = true;
				
				ShowPopupForm();
			}
		}

		private void btn_MouseUp(object sender, MouseEventArgs e)
		{
			// The mouse opens the popup without a text filter.
			bFilter = false;
			bfirstReturn = false;
			ShowPopupForm();
		}

		private void txt_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Clear();

            // Return opens a filtered list directly, skipping the tree and the first-show switch
            // to tree view.
            if (e.KeyCode == Keys.Return)
            {
                bFilter = true;
                bfirstReturn=false;
                bfirstShow = false;
                bDelayTreeShow = true;
                ViewMode = EViewMode.List;
                ShowPopupForm();

            }
		}

		private void txt_TextChanged(object sender, System.EventArgs e)
		{
			// Toggling Active makes the tooltip pick up the new text, so long descriptions can be
			// read in full.
			toolTip.Active=false;
			toolTip.SetToolTip(this.txt, this.txt.Text);
			toolTip.Active=true;
		}

		private void dg_DoubleClick(object sender, System.EventArgs e)
		{
			// Same selection path as Return in the popup.
			if (dg.CurrentRowIndex != -1)
			{
				selectedItemID = (int) dg[dg.CurrentRowIndex,DUCObjectPicker.COL_ID];
				SelectedItemText = dg[dg.CurrentRowIndex,DUCObjectPicker.COL_Descr].ToString();
				dg.Select(dg.CurrentRowIndex);
                popup.Close();
			}
		}

		private void dg_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Highlights the whole current row; exceptions such as an empty grid with index -1 are
			// ignored.
			try
			{
				dg.Select(dg.CurrentRowIndex);
			}
			catch
			{}
		}

		private void trv_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && popup.trv.SelectedNode != null)
			{
                // Node tags hold the ID as a string, set in InitTree, so they are converted back
                // to int.
                selectedItemID = Convert.ToInt32(popup.trv.SelectedNode.Tag);
			    SelectedItemText = popup.trv.SelectedNode.Text;
				popup.Close();
			}
		}

		private void trv_AfterSelect(object sender, TreeViewEventArgs e)
		{
		}

		private void trv_DoubleClick(object sender, System.EventArgs e)
		{
			if (popup.trv.SelectedNode != null)
			{
				selectedItemID = Convert.ToInt32(popup.trv.SelectedNode.Tag);
				SelectedItemText = popup.trv.SelectedNode.Text;
				popup.Close();
			}
		}

		/// <summary>
		/// Set from the click count of the latest mouse press, so a double-click selects a node
		/// without also expanding it.
		/// </summary>
		bool bDoubleClicked = false;

		private void trv_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (bDoubleClicked)
				e.Cancel=true;
		}

		private void trv_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Clicks == 1)
				bDoubleClicked=false;
			else
				bDoubleClicked=true;
		}
        #endregion

		#region Private Method
		protected void OnChanged()
		{
			// Switches the new/update button between create and view/edit modes. Create hides it
			// without new-item permission, and lookups allow edit only when creation is allowed.
			if (selectedItemID == -1)
			{
				btnNewUpdate.ImageIndex = CTE_IMAGEINDEX_New;
				this.toolTip.SetToolTip(this.btnNewUpdate, "جدید");
				
				if (!bHasPermission2New)
				{
					btnNewUpdate.Visible = false;
				}
			}
			else
			{
				if (!bLookup || (bLookup & bHasPermission2New))
				{
					this.btnNewUpdate.Visible = true;
					btnNewUpdate.ImageIndex = CTE_IMAGEINDEX_Update;
					this.toolTip.SetToolTip(this.btnNewUpdate, "مشاهده/اصلاح");
				}
			}
			
			if (Changed != null)
				Changed(this);
		}

		/// <summary>
		/// Returns true when the typed text fits the current selection or can be resolved. It
		/// matches the text exactly against descriptions in freshly fetched rows. For example, two
		/// rows both named "Ab" reopen the popup and return false while in sync, which makes Leave
		/// keep focus.
		/// </summary>
		private bool CheckValidity()
		{
			DataView dv;

			if (subCheckValidity())
				return true;
			
			dv = this.DataSource.DefaultView;
			
			// Single quotes are doubled for the RowFilter literal, so O'Neil becomes 'O''Neil'.
			dv.RowFilter = PCIColumns.ColumnDescr + " = '" + txt.Text.Replace("'", "''") + "'";
				
			if (dv.Count == 1)
			{
				selectedItemID = (int) dv[0][PCIColumns.ColumnID];
                selectedItemText = dv[0][PCIColumns.ColumnDescr].ToString();
				return true;
			}
			else
			{
				if (dv.Count == 0)
				{
					// With no match, sync mode clears the text as well; otherwise the typed text
					// stays with no ID.
					if (bInSync)
					{
						txt.Text = string.Empty;
						selectedItemID = -1;
                        selectedItemText = string.Empty;    
						return true;
					}
					else
					{
						selectedItemID = -1;
						return true;
					}
				}
				else  // more than one records
				{
					if (bInSync)
					{
						ShowPopupForm();
						return false;
					}
					else
					{
						selectedItemID = (int) dv[0][PCIColumns.ColumnID];
					    selectedItemText = dv[0][PCIColumns.ColumnDescr].ToString();
						return true;
					}
				}
			} 
		}
		
		private bool subCheckValidity()
		{
			// Consistent when both are empty, or when an ID is set and the text still equals its
			// description.
			if (this.selectedItemID == -1 && this.txt.Text == string.Empty)
				return true;

			if (selectedItemID != -1  && txt.Text == selectedItemText)
				return true;

			return false;
		}

		private void SyncIDText()
		{
			// A missing row leaves the text unchanged; only a null table or a -1 ID clears it.
			if (selectedItemID != -1)
			{
				ObjectPickerHelper helper = new ObjectPickerHelper();
				DataTable dt = helper.GetDataSource(sysQueryID, PCIColumns.ColumnID + " = " + selectedItemID);
				
				if (dt != null )
				{
					if (dt.Rows.Count > 0)
					{
						SelectedItemText = dt.Rows[0][PCIColumns.ColumnDescr].ToString();
					}
				}
				else
					SelectedItemText = string.Empty;
			}
			else
				SelectedItemText = string.Empty;
		}

		private void InitTree()
		{
			TreeNode tn, tnParent;
			string parentID;

			if (!bTreeInited) 
			{
				// Set before DataSource is read so the tree is built from all rows, not only the
				// ones matching the typed text.
				this.bForceFullInit = true;
				trv.Nodes.Clear();

				htNodes= new Hashtable();
                ArrayList pending = new ArrayList();
                
                // A row read before its parent is attached once every row is in. A duplicate id
                // throws from Hashtable.Add.
                foreach (DataRow d in DataSource.Rows)
                {
                    tn = new TreeNode();
                    tn.Text = d[PCIColumns.ColumnDescr].ToString();
                    tn.Tag = d[PCIColumns.ColumnID].ToString();
                    htNodes.Add(d[PCIColumns.ColumnID], tn);
                    parentID = d[PCIColumns.ColumnParentID].ToString();
                    if (!d.IsNull(PCIColumns.ColumnParentID))
                    {
                        tnParent = (TreeNode)htNodes[d[PCIColumns.ColumnParentID]];
                        if (tnParent != null)
                            tnParent.Nodes.Add(tn);
                        else
                            pending.Add(d);
                    }
                    else
                        trv.Nodes.Add(tn);

                }
                foreach (DataRow d in pending)
                    ((TreeNode)htNodes[d[PCIColumns.ColumnParentID]]).Nodes.Add((TreeNode)htNodes[d[PCIColumns.ColumnID]]);
                
				bTreeInited = true;
			}

			trv.CollapseAll();
			trv.SelectedNode = null;
			
			// When the typed text differs from the selection, it selects the first match by
			// description order; otherwise it selects the current ID's node.
			if ( txt.Text != selectedItemText)
			{
				DataView dv = this.DataSource.DefaultView;
			
				// The N prefix of the query filter is removed so the same clause can serve as a
				// DataView RowFilter.
				dv.RowFilter = GetFilterClause().Replace("N'","'");
				dv.Sort= PCIColumns.ColumnDescr;
				if ( dv.Count > 0)
				{
					int id = (int) dv[0][PCIColumns.ColumnID];
					tn = (TreeNode) htNodes[id];
					tn.EnsureVisible();
					trv.SelectedNode = tn;
				}

				// DefaultView is shared with the grid, so the temporary filter and sort are
				// removed again.
				dv.RowFilter = string.Empty;
				dv.Sort=string.Empty; 
			}
			else
			{
				if (selectedItemID != -1)
				{
					tn = (TreeNode) htNodes[selectedItemID];
					tn.EnsureVisible();
					trv.SelectedNode = tn;
				}
			}
		}

		private void InitGrid()
		{
			// Rows are sorted by description; the grid shows the sorted view, not the table order.
			DataView dv = this.DataSource.DefaultView;
			dv.Sort= PCIColumns.ColumnDescr;
			dg.DataSource = dv;

			int rowCount = dv.Count;

			DataGridTableStyle dgTs = new DataGridTableStyle();
			dgTs.RowHeadersVisible = false;
			dgTs.ColumnHeadersVisible = false;
			dgTs.GridLineColor = Color.White;

			dgTs.SelectionBackColor = Color.LightSteelBlue;

			dgTs.MappingName = dv.Table.TableName;

			DataGridColumnStyle dgCs = new DataGridTextBoxColumn();
			dgCs.MappingName = PCIColumns.ColumnID;
			// Width 0 keeps the ID column in the data at index COL_ID while hiding it.
			dgCs.Width = 0;

			dgTs.GridColumnStyles.Add(dgCs);

			dgCs = new DataGridTextBoxColumn();
			dgCs.MappingName = PCIColumns.ColumnDescr;
			dgCs.NullText = "";
			dgCs.Width = 1000;
			// Each rebuild disposes the previous column's edit box and hides and disables the new
			// one, so cells cannot be edited.
			if (dgtxt != null)
                dgtxt.Dispose();
            dgtxt = ((DataGridTextBoxColumn)dgCs).TextBox;
            dgtxt.Visible=false;
			dgtxt.BackColor = Color.LightSteelBlue;
			dgtxt.ForeColor = Color.Black;
			dgtxt.ReadOnly = true;
			dgtxt.Enabled=false;
			dgtxt.SelectAll();

            dgTs.GridColumnStyles.Add(dgCs);

			dg.TableStyles.Clear();
			dg.TableStyles.Add(dgTs);
			// Selecting row 0 throws when the view is empty; that case is ignored.
			try
			{
				dg.CurrentRowIndex=0;
				dg.Select(0);
			}
			catch{}
		}

		/// <summary>
		/// Builds the fetch filter. With bFilter and text "12", it yields (Descr LIKE N'%12%') OR,
		/// one term per search-like column, and exact terms only because "12" is numeric. The
		/// clause is then joined to extraCriteria with AND.
		/// </summary>
		private string GetFilterClause()
		{
			string filter;   
			filter = "";

			if (txt.Text != string.Empty)
			{
				if (bFilter)
				{
					string text = txt.Text.Replace("'", "''");

					filter = "(" + PCIColumns.ColumnDescr + " LIKE N'%" + text  +"%') OR ";
					for (int i = 0; i <PCIColumns.SearchLikeColumns.Count ; i++)
						filter = filter + "(" + PCIColumns.SearchLikeColumns[i] + " LIKE N'%" + text +"%') OR ";

					for (int i = 0; i <PCIColumns.SearchExactColumns.Count ; i++)
						if (Routines.IsNumeric(txt.Text))
							filter = filter + "(" + PCIColumns.SearchExactColumns[i] + " = " + txt.Text +") OR ";
				
					for (int i = 0; i <PCIColumns.SearchExactStringColumns.Count ; i++)
						if (Routines.IsNumeric(txt.Text))
							filter = filter + "(" + PCIColumns.SearchExactStringColumns[i] + " = '" + text +"') OR ";

					// Drops the trailing " OR " (4 characters); the description term is always
					// present, so the string is long enough.
					filter = "(" + filter.Substring(0,filter.Length-4) + ")";
				}
			}
            
            // For the listed cases extraCriteria becomes "(0 = 1)", which no row satisfies. It is
            // stored in the field, so later fetches keep it.
            if ( (!bHasPermission2View && sysQueryID != 14 && sysQueryID != 27 && sysQueryID != 40 && sysQueryID != 42
				&& sysQueryID != 71 && sysQueryID != 103 && sysQueryID != 109 && sysQueryID != 166 )
				|| sysQueryID == 178)
            {
                extraCriteria = "(0 = 1)";
            }

			if (extraCriteria != string.Empty)
			{
				if (filter != string.Empty)
					filter = filter + " AND " + extraCriteria;
				else
					filter = extraCriteria;
			}
			return filter;
		}
		#endregion
	}
}
