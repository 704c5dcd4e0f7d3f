/*
 * Builds a two-level toolbar from a configuration section and starts sub-system forms by
 * reflection when its buttons are clicked. Init reads the section and adds one large-icon button
 * per first-level element. Clicking one of those rebuilds the second strip with text buttons, a
 * right-aligned icon button and, if needed, a drop-down of lookup tables and handler entries.
 * Clicking a second-level button or a drop-down entry builds a type name from the element's
 * NameSpace and TypeName, then loads it from a DLL or the main executable. Browser must be set
 * before any first-level click, because that click hides it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

using Jalsario.Config;

using PrileNix.Common.Model;
using PrileNix.Common.Logic;

namespace PrileNix.Common.Form 
{
	/// <summary>
	/// پانل سیستمی
	/// </summary>
	public class DUCSysPanel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// File in StartupPath used by Run when the sub-system DLL does not exist.
		/// </summary>
		private const string MainExeFileName = "Main.exe";

		// For Handlers
		private const int CTE_Flag_SubSystemNormal = 0;
		/// <summary>
		/// Elements with this flag go into the lookup drop-down instead of getting their own button
		/// on the second strip.
		/// </summary>
		private const int CTE_Flag_HandlerInLookup = 1;
		/// <summary>
		/// Any flag other than zero runs the form without showing the browser.
		/// </summary>
		private const int CTE_Flag_HandlerInSubSysPanel = 2;

		// For Current Category One
		private bool bAutoHide = false;

		// For sub system
		private string sysConfigSectionName = "sysConfiguration";

		// For CatLU
		private Hashtable htLUMenu;

		// pages
		private DUCBrowser browser;

		// For CatLU
		private System.Windows.Forms.ToolStripDropDownButton tsbLU;

		// For CatTwo-element
		private System.Windows.Forms.ToolStripButton tsbPrevPushed;
		
		public System.Windows.Forms.ImageList imlIcons32;
		private System.Windows.Forms.ToolStrip tsCatOneElement;
		private System.Windows.Forms.ToolStrip tsCatTwoElement;
		public System.Windows.Forms.ImageList imlIcons16;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public DUCSysPanel()
		{
			InitializeComponent();

			// Both strips use the 32-pixel list, so every ImageIndex read from configuration,
			// including index 14 for the right-aligned button, refers to imlIcons32.
			this.tsCatOneElement.ImageList = this.imlIcons32; 
			this.tsCatTwoElement.ImageList = this.imlIcons32;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DUCSysPanel));
            this.imlIcons32 = new System.Windows.Forms.ImageList(this.components);
            this.tsCatOneElement = new System.Windows.Forms.ToolStrip();
            this.tsCatTwoElement = new System.Windows.Forms.ToolStrip();
            this.imlIcons16 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imlIcons32
            // 
            this.imlIcons32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons32.ImageStream")));
            this.imlIcons32.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcons32.Images.SetKeyName(0, "CommonPerson.ico");
            this.imlIcons32.Images.SetKeyName(1, "Cycle.ico");
            this.imlIcons32.Images.SetKeyName(2, "Calendar.ico");
            this.imlIcons32.Images.SetKeyName(3, "Contact.ico");
            this.imlIcons32.Images.SetKeyName(4, "Letter.ico");
            this.imlIcons32.Images.SetKeyName(5, "Employee.ico");
            this.imlIcons32.Images.SetKeyName(6, "Acc.ico");
            this.imlIcons32.Images.SetKeyName(7, "Inventory.ico");
            this.imlIcons32.Images.SetKeyName(8, "Proj.ico");
            this.imlIcons32.Images.SetKeyName(9, "RP.ico");
            this.imlIcons32.Images.SetKeyName(10, "Purchase.ico");
            this.imlIcons32.Images.SetKeyName(11, "Sale.ico");
            this.imlIcons32.Images.SetKeyName(12, "ReportManager.ico");
            this.imlIcons32.Images.SetKeyName(13, "Admin.ico");
            this.imlIcons32.Images.SetKeyName(14, "Help.ico");
            this.imlIcons32.Images.SetKeyName(15, "Session.ico");
            this.imlIcons32.Images.SetKeyName(16, "DC.ico");
            this.imlIcons32.Images.SetKeyName(17, "Civil.ico");
            this.imlIcons32.Images.SetKeyName(18, "Analysis.ico");
            this.imlIcons32.Images.SetKeyName(19, "Contract.ico");
            this.imlIcons32.Images.SetKeyName(20, "Metre.ico");
            this.imlIcons32.Images.SetKeyName(21, "Plat.ico");
            this.imlIcons32.Images.SetKeyName(22, "PriceList.ico");
            this.imlIcons32.Images.SetKeyName(23, "Secreport.ico");
            // 
            // tsCatOneElement
            // 
            this.tsCatOneElement.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsCatOneElement.Location = new System.Drawing.Point(0, 0);
            this.tsCatOneElement.MinimumSize = new System.Drawing.Size(0, 65);
            this.tsCatOneElement.Name = "tsCatOneElement";
            this.tsCatOneElement.Size = new System.Drawing.Size(540, 65);
            this.tsCatOneElement.TabIndex = 0;
            this.tsCatOneElement.Text = "toolStrip1";
            // 
            // tsCatTwoElement
            // 
            this.tsCatTwoElement.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsCatTwoElement.Location = new System.Drawing.Point(0, 65);
            this.tsCatTwoElement.MinimumSize = new System.Drawing.Size(0, 30);
            this.tsCatTwoElement.Name = "tsCatTwoElement";
            this.tsCatTwoElement.Padding = new System.Windows.Forms.Padding(10, 2, 10, 0);
            this.tsCatTwoElement.Size = new System.Drawing.Size(540, 30);
            this.tsCatTwoElement.TabIndex = 1;
            this.tsCatTwoElement.Text = "toolStrip2";
            // 
            // imlIcons16
            // 
            this.imlIcons16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons16.ImageStream")));
            this.imlIcons16.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcons16.Images.SetKeyName(0, "CommonPerson.ico");
            this.imlIcons16.Images.SetKeyName(1, "Cycle.ico");
            this.imlIcons16.Images.SetKeyName(2, "Calendar.ico");
            this.imlIcons16.Images.SetKeyName(3, "Contact.ico");
            this.imlIcons16.Images.SetKeyName(4, "Letter.ico");
            this.imlIcons16.Images.SetKeyName(5, "Employee.ico");
            this.imlIcons16.Images.SetKeyName(6, "Acc.ico");
            this.imlIcons16.Images.SetKeyName(7, "Inventory.ico");
            this.imlIcons16.Images.SetKeyName(8, "Proj.ico");
            this.imlIcons16.Images.SetKeyName(9, "RP.ico");
            this.imlIcons16.Images.SetKeyName(10, "Purchase.ico");
            this.imlIcons16.Images.SetKeyName(11, "Sale.ico");
            this.imlIcons16.Images.SetKeyName(12, "ReportManager.ico");
            this.imlIcons16.Images.SetKeyName(13, "Admin.ico");
            this.imlIcons16.Images.SetKeyName(14, "Help.ico");
            this.imlIcons16.Images.SetKeyName(15, "Session.ico");
            this.imlIcons16.Images.SetKeyName(16, "DC.ico");
            this.imlIcons16.Images.SetKeyName(17, "cv.ico");
            this.imlIcons16.Images.SetKeyName(18, "Secreport.ico");
            this.imlIcons16.Images.SetKeyName(19, "Analysis.ico");
            this.imlIcons16.Images.SetKeyName(20, "Contract.ico");
            this.imlIcons16.Images.SetKeyName(21, "Metre.ico");
            this.imlIcons16.Images.SetKeyName(22, "Plat.ico");
            this.imlIcons16.Images.SetKeyName(23, "PriceList.ico");
            // 
            // DUCSysPanel
            // 
            this.Controls.Add(this.tsCatTwoElement);
            this.Controls.Add(this.tsCatOneElement);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "DUCSysPanel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(540, 95);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		
		/// <summary>
		/// این پراپ برای راحتی طراحی است
		/// </summary>
		public ToolStrip ToolStripCatOneElement
		{
            get { return this.tsCatOneElement; }
		}

        /// <summary>
        /// این پراپ برای راحتی طراحی است
        /// </summary>
        public ToolStrip ToolStripCatTwoElement
        {
            get { return this.tsCatTwoElement; }
        }

		public ToolStripDropDownButton LookupToolbarButton
		{
			get { return this.tsbLU; }
		}

		public string SysConfigSectionName
		{
			get { return this.sysConfigSectionName; }
			set { this.sysConfigSectionName = value; }
		}

		public DUCBrowser Browser
		{
			get { return browser; }
			set { browser = value; }
		}
	
		/// <summary>
		/// The section named by SysConfigSectionName must exist and be a SysConfigSection, since
		/// the `as` cast gives null otherwise. Call this once after setting the section name,
		/// because it only appends buttons.
		/// </summary>
		public void Init()
		{
			// گرفتن اطلاعات کانفیگ
			SysConfigSection sysConfig = ConfigurationManager.GetSection(sysConfigSectionName) as SysConfigSection;

			// Cat1 را می چرخیم
			foreach(CatOneElement ct in sysConfig.CatOnez)
			{
				AddCatOneElement(ct);
			}
		}

		private void tsCatOneElement_Click(object sender, EventArgs e)
		{
			int iHandlerCount = 0;

			ToolStripButton tsbCatOne = (ToolStripButton) sender;
			CatOneElement ctOne = (CatOneElement) tsbCatOne.Tag;

			// TSCat2 را پاک می کنیم
			tsCatTwoElement.Items.Clear();
			
			// Cat2 را می چرخیم
			foreach(CatTwoElement ct in ctOne.CatTwoz)
			{
				// Flag-1 entries are only counted here so the drop-down gets created for them.
				// They are added to it after the lookup entries.
				if(ct.Flag != CTE_Flag_HandlerInLookup)
					AddCatTwoElement(ct);
				else
					iHandlerCount += 1;
			}

			// دکمه راهنما را اضافه می کنیم
			ToolStripButton tsbSepHelp = new ToolStripButton();
			tsbSepHelp.Text = string.Empty;
			tsbSepHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tsbSepHelp.ImageIndex = 14;
			tsbSepHelp.CheckOnClick = false;
			tsbSepHelp.Alignment = ToolStripItemAlignment.Right;
			this.tsCatTwoElement.Items.Add(tsbSepHelp);

			// CatLU ایجاد
			if((ctOne.LUz.Count > 0) || (iHandlerCount > 0))
				CreateCatLUElement();
			else
			{
				try
				{
					tsCatTwoElement.Items.RemoveAt(tsCatTwoElement.Items.Count - 2);
				}
				catch
				{
					// can`t remove
				}
			}

			// CatLU را اضافه می کنیم
			foreach(CatLUElement ct in ctOne.LUz)
			{
				AddCatLUElement(ct);
			}

			// Catt2 را اضافه می کنیم Handler-s
			foreach(CatTwoElement ct in ctOne.CatTwoz)
			{
				if(ct.Flag == CTE_Flag_HandlerInLookup)
					AddHandler(ct);
			}

			ReToggle(this.tsCatOneElement, tsbCatOne);

			GlobalInfo.CurSysImgIndex = ctOne.ToolbarIcon;

			// The browser stays hidden until a normal sub-system is run from the new strip.
			browser.Visible = false;
		}
	
		/// <summary>
		/// Only records the state, which callers read through IsHidden.
		/// </summary>
		private void tsbAutoHide_Click(object sender, EventArgs e)
		{
			// toggle
			if(((ToolStripButton) sender).Checked)
				bAutoHide = true;
			else
				bAutoHide = false;
		}

		public bool IsHidden
		{
			get { return bAutoHide; }
			set { bAutoHide = value; }
		}

		private void tsCatTwoElement_Click(object sender, EventArgs e)
		{
			ToolStripButton tsbCatTwo = (ToolStripButton) sender;
			CatTwoElement ctTwo;

			// Clicking the pushed button again does not rerun it. CheckOnClick has just unchecked
			// it, so it is checked again instead.
			if(tsbCatTwo != tsbPrevPushed)
			{
				// بقیه دکمه ها را از حالت انتخاب خارج کن
				ReToggle(this.tsCatTwoElement, tsbCatTwo);
			
				// اجرا کن
				ctTwo = (CatTwoElement) tsbCatTwo.Tag;
				Run(ctTwo);

				// فقط برای زیرسیستم عادی
				if(ctTwo.Flag == CTE_Flag_SubSystemNormal)
				{
					this.browser.Visible = true;
					this.browser.BringToFront();
				}
			}
			else
			{
				tsbCatTwo.Checked = true;
			}

			tsbPrevPushed = tsbCatTwo;
		}

		private void LUClicked(object sender, EventArgs e)
		{
			ToolStripMenuItem tsmi = (ToolStripMenuItem) sender;

			// Values are either a boxed table ID from AddCatLUElement or a CatTwoElement from
			// AddHandler. A positive ID opens a lookup table. A negative one opens auto-complete
			// with the sign removed, so -5 passes 5. Zero is never stored because ID 0 makes a
			// separator.
			if(this.htLUMenu[tsmi] is Int32)
			{
				int iTableID = (int) htLUMenu[tsmi];                
				if(iTableID > 0)                    // Lookup Table
					LookupBC.ShowLookup(iTableID, tsmi.Text);
				else
					UserAutoCompleteBC.ShowAutoComplete(-iTableID, GlobalInfo.UserID, tsmi.Text);
			}
			else // CatTwo
			{
				Run((CatTwoElement) htLUMenu[tsmi]);
			}
		}        

		/// <summary>
		/// With NameSpace "Acc" and TypeName "Voucher", the controller name is
		/// "PrileNix.Acc.Form.VoucherBC" and the form name is "PrileNix.Acc.Form.Voucher". A normal
		/// sub-system with no method name creates the controller, which must be a
		/// BrowserController, and gives it this panel's browser. Every other case creates the form
		/// and invokes the named public method with no arguments.
		/// </summary>
		private void Run(CatTwoElement obj)
		{
			// مشخص کردن مسیر اسمبلی حاوی فرم
			// اگر اسمبلی زیرسیستم وجود نداشت، فایل اجرایی اصلی استفاده می شود
			string sFileName = GlobalInfo.StartupPath + "\\" + string.Format("PrileNix.Fx{0}.dll", obj.NameSpace);
			// If the sub-system assembly is missing, the type is loaded from the main executable.
			// NameSpace "Acc" looks for "PrileNix.FxAcc.dll".
			if(!System.IO.File.Exists(sFileName))
				sFileName = GlobalInfo.StartupPath + "\\" + MainExeFileName;

			// اگر قرار است یک فرم کنترل کننده برود بالا
			// CTT: نام کامل فرم با قاعده ساخته می شود
			string sControllerFromName = string.Format("PrileNix.{0}.Form.{1}BC", obj.NameSpace, obj.TypeName);

			// نام کامل فرم اجرایی که قرار است اجرا شود
			string sFormName = string.Format("PrileNix.{0}.Form.{1}", obj.NameSpace, obj.TypeName);

			// نام متد اجرایی
			string sMethodName = obj.MethodName;

			// Check Flag
			if(obj.Flag == CTE_Flag_SubSystemNormal)
			{
				#region Run normal sub-system

				// If no Method setted
				if(sMethodName == string.Empty)
				{
					// create instance
					Object objForm = System.Reflection.Assembly.LoadFrom(sFileName).CreateInstance(sControllerFromName);

					// set page
					((BrowserController) objForm).Browser = this.browser;
				}
				else
				{
					// create form
					object objForm = System.Reflection.Assembly.LoadFrom(sFileName).CreateInstance(sFormName);

					// call method
					objForm.GetType().GetMethod(sMethodName).Invoke(objForm, null);
				}

				#endregion
			}
			else
			{
				// Create the form
				object objForm = System.Reflection.Assembly.LoadFrom(sFileName).CreateInstance(sFormName);

				// call method
				objForm.GetType().GetMethod(obj.MethodName).Invoke(objForm, null);
			}
		}

		/// <summary>
		/// Only ToolStripButtons are unchecked, so separators and the drop-down are skipped. The
		/// current button's state is left as it is.
		/// </summary>
		private void ReToggle(ToolStrip ts, ToolStripButton curButton)
		{
			foreach(ToolStripItem item in ts.Items)
			{
				if(item is ToolStripButton)
				{
					ToolStripButton tsb = (ToolStripButton) item;
          
					if(tsb != curButton)
						tsb.Checked = false;
				}
			}
		}

		/// <summary>
		/// An element whose caption is exactly "راهبری" gets no button unless GlobalInfo.IsAdmin is
		/// true.
		/// </summary>
		private void AddCatOneElement(CatOneElement obj)
		{
			ToolStripButton tsbCatOne = new ToolStripButton();
	
			// اگر سرپرست نبود
			if(obj.Caption == "راهبری")
				if(!GlobalInfo.IsAdmin)
					return;

			tsbCatOne.Text = obj.Caption;
			tsbCatOne.ImageIndex = obj.ToolbarIcon; // ImageList is imlIcons32
			tsbCatOne.Tag = obj;
			tsbCatOne.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText ;
			tsbCatOne.TextImageRelation = TextImageRelation.ImageAboveText ;
			// The element is kept in Tag so the click handler can read its CatTwoz and LUz lists.
			tsbCatOne.Click += new System.EventHandler(this.tsCatOneElement_Click);

			this.tsCatOneElement.Items.Add(tsbCatOne);
		}

		private void AddCatTwoElement(CatTwoElement obj)
		{
			ToolStripButton tsbCatTwo = new ToolStripButton();
	
			tsbCatTwo.Text = obj.Caption;
			tsbCatTwo.DisplayStyle = ToolStripItemDisplayStyle.Text;
			tsbCatTwo.CheckOnClick = true;
			tsbCatTwo.Tag = obj;
			tsbCatTwo.Click += new System.EventHandler(this.tsCatTwoElement_Click);

			this.tsCatTwoElement.Items.Add(tsbCatTwo);

			// This per-button separator is what lets the first-level click handler drop the last
			// one when no drop-down follows.
			ToolStripSeparator tsbSepCatTwo = new System.Windows.Forms.ToolStripSeparator();
			this.tsCatTwoElement.Items.Add(tsbSepCatTwo);
		}

		/// <summary>
		/// This needs tsbLU and htLUMenu from CreateCatLUElement. The first-level click handler
		/// creates them whenever it counts a handler.
		/// </summary>
		private void AddHandler(CatTwoElement ct)
		{
			ToolStripMenuItem tsmi = new ToolStripMenuItem();
			tsmi.Text = ct.Caption;
			tsmi.Click += new System.EventHandler(LUClicked);
			this.tsbLU.DropDownItems.Add(tsmi);

			this.htLUMenu.Add(tsmi, ct);
		}

		private void AddSep()
		{
			ToolStripSeparator tss = new ToolStripSeparator();
			this.tsbLU.DropDownItems.Add(tss);
		}

		private void CreateCatLUElement()
		{
			// A fresh table and button are made on each first-level click, so mappings for items
			// of the cleared strip are discarded.
			this.htLUMenu = new Hashtable();

			tsbLU = new ToolStripDropDownButton();
			tsbLU.Text = "اطلاعات پایه";
			tsbLU.Tag = "";
			this.tsCatTwoElement.Items.Add(this.tsbLU);
		}

		private void AddCatLUElement(CatLUElement obj)
		{
			ToolStripMenuItem tsmi = new ToolStripMenuItem();

			// برای جدا کننده
			if(obj.ID != 0)
			{
				// set caption
				if(obj.Caption == string.Empty)
				{
					// گرفتن اطلاعات جدول مورد نظر
					SysQueryInfo sqi = SysConfig.GetSysQueryInfo(obj.ID, false);
					// With no caption configured, the text comes from the query info for that
					// table ID.
					tsmi.Text = sqi.EntityDescr;
				}
				else
				{
					tsmi.Text = obj.Caption;
				}

				tsmi.Click += new System.EventHandler(LUClicked);
				this.tsbLU.DropDownItems.Add(tsmi);

				// The ID is stored boxed as an int, which LUClicked recognises with its Int32
				// check.
				this.htLUMenu.Add(tsmi, obj.ID);
			}
			else
				AddSep();
		}
	}
}
