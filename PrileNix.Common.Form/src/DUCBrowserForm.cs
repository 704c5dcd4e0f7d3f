/*
 * Hosts a browser control in a form and offers it as one shared modal picker for the whole
 * program. The form docks its control to fill the client area when it loads. The static wrapper
 * builds a single form instance once and subscribes to the browser's main and detail selection
 * events. Each handler stores the chosen IDs, sets DialogResult to OK and closes the dialog.
 * Callers run ShowPopup or ShowPopup4Select, which set the browser's select mode, clear both ID
 * lists and block until the dialog closes, then read MainIDs or DetailIDs.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace PrileNix.Common.Form
{
	public class frmDUCBrowser : System.Windows.Forms.Form
	{
		public DUCBrowser ducBrowser;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Teyfexsil gerekli bir metottur - bu metodun
		/// içeriini code editr ile deitirmeyin.
		/// </summary>
		private void InitializeComponent()
		{
			this.ducBrowser = new DUCBrowser();
			this.SuspendLayout();
			// 
			// frmDUCBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DimGray;
			this.ClientSize = new System.Drawing.Size(753, 531);
			this.Controls.Add(this.ducBrowser);
			this.ForeColor = System.Drawing.Color.Red;
			this.Name = "frmDUCBrowser";
			this.RightToLeft = RightToLeft.Yes;
			this.Load += new System.EventHandler(this.frmDUCBrowser_Load);
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components = null;

		public frmDUCBrowser()
		{
			InitializeComponent();
		}

		private void frmDUCBrowser_Load(object sender, System.EventArgs e)
		{
			this.ducBrowser.Anchor= AnchorStyles.None;
			// Dock takes over layout from Anchor, so the browser fills the form and resizes with
			// it.
			this.ducBrowser.Dock= DockStyle.Fill;
		}
	}

	public class DUCBrowserForm
	{
		static private frmDUCBrowser fxbrowser;

		static private ArrayList arMain;
		static private ArrayList arDetail;

		/// <summary>
		/// Runs once, before any static member is first used, so every caller shares the same form
		/// and event subscriptions.
		/// </summary>
		static DUCBrowserForm(){
			if(fxbrowser==null){
				fxbrowser = new frmDUCBrowser();
				fxbrowser.ducBrowser.SelectedMain+=new DUCBrowser.SelectedMainDelegate(ducBrowser_SelectedMain);
				fxbrowser.ducBrowser.SelectedDetail+=new DUCBrowser.SelectedDetailDelegate(ducBrowser_SelectedDetail);
				arMain = new ArrayList();
				arDetail = new ArrayList();
			}
		}

		private static void ducBrowser_SelectedMain()
		{
			fxbrowser.DialogResult = DialogResult.OK;
			// The stored list is replaced rather than filled, and only one of the two lists is set
			// per dialog, so the other stays empty after the earlier Clear.
			arMain = fxbrowser.ducBrowser.SelectedItemIDsMain;
			fxbrowser.Close();
		}
		private static void ducBrowser_SelectedDetail()
		{
			fxbrowser.DialogResult = DialogResult.OK;
			arDetail = fxbrowser.ducBrowser.SelectedItemIDsDetail;
			fxbrowser.Close();
		}
		
		// sellı alt defter deüerlerinin indisleri
		public static ArrayList MainIDs{
			get{ return arMain;}
		}

		// sellı alt defter deüerlerinin indisleri
		public static ArrayList DetailIDs{
			get{ return arDetail;}
		}

		public static frmDUCBrowser BrowserForm{
			get{return fxbrowser;}
		}
		public static DUCBrowser Browser{
			get{return fxbrowser.ducBrowser;}
		}
		public static void ShowPopup()
		{
			Browser.SelectMode = false;
			// Clearing first keeps IDs from an earlier popup from being read after a dialog closed
			// without a selection.
			arMain.Clear();
			arDetail.Clear();
			fxbrowser.ShowDialog();
		}
		public static void ShowPopup4Select()
		{
			Browser.SelectMode = true;
			arMain.Clear();
			arDetail.Clear();
			fxbrowser.ShowDialog();
		}
	}		
}
