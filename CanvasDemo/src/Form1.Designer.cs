using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CanvasDemo
{
    public partial class Form1
    {
        private MenuStrip mnuMain;
        private Panel pnlName;
        private Panel pnlStatus;

        /// <summary>
        /// The ribbon (model and edit commands, the process palette, the ERD palette), the canvas
        /// with its scroll bars and context menu, the items list, the name box and the status boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rControl = new RibbonControl();
            this.ribbonPanel1 = new RibbonPanel();
            this.ribbonPanel2 = new RibbonPanel();
            this.ribbonPanel3 = new RibbonPanel();
            this.ribbonTabItem1 = new RibbonTabItem();
            this.ribbonTabItem2 = new RibbonTabItem();
            this.ribbonTabItem3 = new RibbonTabItem();
            this.ribbonBar1 = new RibbonBar();
            this.ribbonBar2 = new RibbonBar();
            this.ribbonBar3 = new RibbonBar();
            this.ribbonBar4 = new RibbonBar();
            this.ribbonBar5 = new RibbonBar();
            this.ribbonBar6 = new RibbonBar();
            this.ribbonBar7 = new RibbonBar();
            this.canvas1 = new CanvasControl.Canvas();
            this.hScrollBar1 = new HScrollBar();
            this.vScrollBar1 = new VScrollBar();
            this.lstItems = new ListBox();
            this.pnlName = new Panel();
            this.pnlStatus = new Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtName = new TextBox();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.txtCurEvent = new TextBox();
            this.cMenuCanvas = new ContextMenuStrip(this.components);
            this.mnuMain = new MenuStrip();
            this.saveFileDialog = new SaveFileDialog();
            this.printDialog = new PrintDialog();
            this.MaintoolTip = new ToolTip(this.components);
            this.rControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // model and edit commands
            // 
            this.ribbonBar1.Items.AddRange(new BaseItem[] {
                Item(ref this.btnNew, "btnNew", "جدید", this.btnNew_Click),
                Item(ref this.btnOpen, "btnOpen", "باز کردن", this.btnOpen_Click),
                Item(ref this.btnSave, "btnSave", "ذخیره", this.btnSave_Click),
                Item(ref this.btnSaveAs, "btnSaveAs", "ذخیره با نام", this.btnSaveAs_Click),
                Item(ref this.btnDelete, "btnDelete", "حذف", this.btnDelete_Click),
                Item(ref this.btnRecentModels, "btnRecentModels", "مدل‌های اخیر", this.btnRecentModels_Click),
                Item(ref this.btnValidateModel, "btnValidateModel", "اعتبارسنجی", this.btnValidateModel_Click),
                Item(ref this.btnConditionDef, "btnConditionDef", "تعریف شرط", this.btnConditionDef_Click),
                Item(ref this.btnModelTypes, "btnModelTypes", "انواع مدل", this.btnModelTypes_Click)});
            this.btnRecentModels.SubItems.AddRange(new BaseItem[] {
                Item(ref this.btnRecentModel1, "btnRecentModel1", "", this.btnRecentModel1_Click),
                Item(ref this.btnRecentModel2, "btnRecentModel2", "", this.btnRecentModel2_Click),
                Item(ref this.btnRecentModel3, "btnRecentModel3", "", this.btnRecentModel3_Click),
                Item(ref this.btnRecentModel4, "btnRecentModel4", "", this.btnRecentModel4_Click),
                Item(ref this.btnRecentModel5, "btnRecentModel5", "", this.btnRecentModel5_Click)});
            Bar(this.ribbonBar1, "ribbonBar1", "مدل", 560);
            this.ribbonBar2.Items.AddRange(new BaseItem[] {
                Item(ref this.btnSelect, "btnSelect", "انتخاب", this.btnSelect_Click_1),
                Item(ref this.btnSelectAll, "btnSelectAll", "انتخاب همه", this.btnSelectAll_Click),
                Item(ref this.btnMove, "btnMove", "جابجایی", this.buttonItem4_Click),
                Item(ref this.btnResize, "btnResize", "تغییر اندازه", this.buttonItem3_Click),
                Item(ref this.btnCopy, "btnCopy", "کپی", this.btnCopy_Click_1),
                Item(ref this.btnCut, "btnCut", "برش", this.btnCut_Click_1),
                Item(ref this.btnPaste, "btnPaste", "چسباندن", this.btnPaste_Click_1),
                Item(ref this.btnDeleteSelection, "btnDeleteSelection", "حذف انتخاب", this.btnDeleteSelection_Click),
                Item(ref this.btnUndo, "btnUndo", "برگشت", this.buttonItem1_Click),
                Item(ref this.btnProperty, "btnProperty", "مشخصات", this.mnuProperty_Click)});
            Bar(this.ribbonBar2, "ribbonBar2", "ویرایش", 560);
            this.ribbonBar3.Items.AddRange(new BaseItem[] {
                Item(ref this.btnZoomIn, "btnZoomIn", "بزرگنمایی", this.btnZoomIn_Click_1),
                Item(ref this.btnZoomOut, "btnZoomOut", "کوچکنمایی", this.btnZoomOut_Click_1),
                Item(ref this.btnChangeBorderColor, "btnChangeBorderColor", "رنگ مرز", this.buttonItem1_Click_1),
                Item(ref this.btnChangeFillColor, "btnChangeFillColor", "رنگ زمینه", this.buttonItem2_Click)});
            Bar(this.ribbonBar3, "ribbonBar3", "نمایش", 300);
            // 
            // process palette: entity types 0-2 and relationship types 0-2 of model type 1
            // 
            this.ribbonBar4.Items.AddRange(new BaseItem[] {
                Item(ref this.btnActivity, "btnActivity", "فعالیت", this.btnActivity_Click),
                Item(ref this.btnInitialState, "btnInitialState", "حالت آغازین", this.btnInitialState_Click),
                Item(ref this.btnFinalState, "btnFinalState", "حالت پایانی", this.btnFinalState_Click)});
            Bar(this.ribbonBar4, "ribbonBar4", "حالت‌ها", 260);
            this.ribbonBar5.Items.AddRange(new BaseItem[] {
                Item(ref this.btnDoActivity, "btnDoActivity", "انجام فعالیت", this.btnDoActivity_Click),
                Item(ref this.btnInitProcess, "btnInitProcess", "شروع فرآیند", this.btnInitProcess_Click),
                Item(ref this.btnFinishProcess, "btnFinishProcess", "پایان فرآیند", this.btnFinishProcess_Click)});
            Bar(this.ribbonBar5, "ribbonBar5", "ارتباط‌ها", 300);
            // 
            // ERD palette: entity types 0-4 and relationship types 0-5 of model type 2
            // 
            this.ribbonBar6.Items.AddRange(new BaseItem[] {
                Item(ref this.btnEntity, "btnEntity", "موجودیت", this.btnEntity_Click),
                Item(ref this.btnRelationship, "btnRelationship", "ارتباط", this.btnRelationship_Click),
                Item(ref this.btnSimpleProperty, "btnSimpleProperty", "خاصیت ساده", this.btnSimpleProperty_Click),
                Item(ref this.btnMVProperty, "btnMVProperty", "خاصیت چندمقداری", this.btnMVProperty_Click),
                Item(ref this.btnDerivedProperty, "btnDerivedProperty", "خاصیت مشتق", this.btnDerivedProperty_Click)});
            Bar(this.ribbonBar6, "ribbonBar6", "موجودیت‌ها", 440);
            this.ribbonBar7.Items.AddRange(new BaseItem[] {
                Item(ref this.btnPartialOne, "btnPartialOne", "جزئی یک", this.btnPartialOne_Click),
                Item(ref this.btnPartialMany, "btnPartialMany", "جزئی چند", this.btnPartialMany_Click),
                Item(ref this.btnTotalOne, "btnTotalOne", "کامل یک", this.btnTotalOne_Click),
                Item(ref this.btnTotalMany, "btnTotalMany", "کامل چند", this.btnTotalMany_Click),
                Item(ref this.btnEProperty, "btnEProperty", "خاصیت موجودیت", this.btnEProperty_Click),
                Item(ref this.btnRProperty, "btnRProperty", "خاصیت ارتباط", this.btnRProperty_Click)});
            Bar(this.ribbonBar7, "ribbonBar7", "ارتباط‌ها", 500);
            // 
            // rControl
            // 
            this.ribbonPanel1.Controls.AddRange(new Control[] { this.ribbonBar3, this.ribbonBar2, this.ribbonBar1 });
            this.ribbonPanel2.Controls.AddRange(new Control[] { this.ribbonBar5, this.ribbonBar4 });
            this.ribbonPanel3.Controls.AddRange(new Control[] { this.ribbonBar7, this.ribbonBar6 });
            Tab(this.ribbonTabItem1, this.ribbonPanel1, "ribbonTabItem1", "مدل");
            Tab(this.ribbonTabItem2, this.ribbonPanel2, "ribbonTabItem2", "فرآیند");
            Tab(this.ribbonTabItem3, this.ribbonPanel3, "ribbonTabItem3", "نمودار ER");
            this.rControl.Controls.AddRange(new Control[] { this.ribbonPanel1, this.ribbonPanel2, this.ribbonPanel3 });
            this.rControl.Items.AddRange(new BaseItem[] { this.ribbonTabItem1, this.ribbonTabItem2, this.ribbonTabItem3 });
            this.rControl.Dock = DockStyle.Top;
            this.rControl.Name = "rControl";
            this.rControl.Size = new Size(1000, 120);
            this.ribbonTabItem1.Checked = true;
            // 
            // mnuMain: the exports, which have no ribbon button
            // 
            ToolStripMenuItem mnuFile = new ToolStripMenuItem("فایل");
            mnuFile.DropDownItems.Add(new ToolStripMenuItem("ذخیره به صورت XML", null, this.mnuToXML_Click, "mnuToXML"));
            mnuFile.DropDownItems.Add(new ToolStripMenuItem("چاپ نمودار", null, this.mnuPrintGraph_Click, "mnuPrintGraph"));
            mnuFile.DropDownItems.Add(new ToolStripMenuItem("خروج", null, this.mnuExit_Click, "mnuExit"));
            this.mnuMain.Items.Add(mnuFile);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.ItemClicked += new ToolStripItemClickedEventHandler(this.mnuMain_ItemClicked);
            // 
            // pnlName: the model's name
            // 
            this.label1.Text = "نام:";
            this.label1.Dock = DockStyle.Right;
            this.label1.Width = 40;
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.txtName.Name = "txtName";
            this.txtName.Dock = DockStyle.Right;
            this.txtName.Width = 300;
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            this.pnlName.Controls.AddRange(new Control[] { this.txtName, this.label1 });
            this.pnlName.Dock = DockStyle.Top;
            this.pnlName.Height = 26;
            // 
            // pnlStatus: pointer position, last new item, item entered, item left
            // 
            this.label2.Text = "مختصات:";
            this.label2.Dock = DockStyle.Right;
            this.label2.Width = 60;
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            TextBox[] status = { this.textBox1, this.textBox2, this.textBox3, this.txtCurEvent };
            string[] statusNames = { "textBox1", "textBox2", "textBox3", "txtCurEvent" };
            for (int i = status.Length - 1; i >= 0; i--)
            {
                status[i].Name = statusNames[i];
                status[i].ReadOnly = true;
                status[i].Dock = DockStyle.Right;
                status[i].Width = i == 3 ? 260 : 80;
                this.pnlStatus.Controls.Add(status[i]);
            }
            this.pnlStatus.Controls.Add(this.label2);
            this.pnlStatus.Dock = DockStyle.Bottom;
            this.pnlStatus.Height = 24;
            // 
            // cMenuCanvas: commands on the item under the pointer
            // 
            this.cMenuCanvas.Items.AddRange(new ToolStripItem[] {
                MenuItem(ref this.mnuItemSelect, "mnuItemSelect", "انتخاب", this.mnuItemSelect_Click),
                MenuItem(ref this.mnuItemDeselect, "mnuItemDeselect", "لغو انتخاب", this.mnuItemDeselect_Click),
                MenuItem(ref this.mnuItemCopy, "mnuItemCopy", "کپی", this.mnuItemCopy_Click),
                MenuItem(ref this.mnuItemCut, "mnuItemCut", "برش", this.mnuItemCut_Click),
                MenuItem(ref this.mnuItemPaste, "mnuItemPaste", "چسباندن", this.mnuItemPaste_Click),
                MenuItem(ref this.mnuItemDelete, "mnuItemDelete", "حذف", this.mnuItemDelete_Click),
                MenuItem(ref this.mnuItemResize, "mnuItemResize", "تغییر اندازه", this.mnuItemResize_Click),
                MenuItem(ref this.mnuItemChangeBorderColor, "mnuItemChangeBorderColor", "رنگ مرز", this.mnuItemChangeBorderColor_Click),
                MenuItem(ref this.mnuItemChangeFillColor, "mnuItemChangeFillColor", "رنگ زمینه", this.mnuItemChangeFillColor_Click),
                MenuItem(ref this.mnuCondition, "mnuCondition", "شرط", this.mnuCondition_Click),
                MenuItem(ref this.mnuItemProperty, "mnuItemProperty", "مشخصات", this.mnuItemProperty_Click)});
            this.cMenuCanvas.Name = "cMenuCanvas";
            this.cMenuCanvas.Opening += new System.ComponentModel.CancelEventHandler(this.cMenuCanvas_Opening);
            // 
            // canvas1, its scroll bars and lstItems
            // 
            this.canvas1.Name = "canvas1";
            this.canvas1.Dock = DockStyle.Fill;
            this.canvas1.BackColor = Color.White;
            this.canvas1.ContextMenuStrip = this.cMenuCanvas;
            this.canvas1.CoordChangeEvent += new CanvasControl.Canvas.CoordChangeEventHandler(this.canvas1_CoordChangeEvent);
            this.canvas1.ItemLeaveEvent += new CanvasControl.Canvas.ItemEventHandler(this.canvas1_ItemLeaveEvent);
            this.canvas1.MouseDoubleClick += new MouseEventHandler(this.canvas1_MouseDoubleClick);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Dock = DockStyle.Bottom;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Dock = DockStyle.Right;
            this.lstItems.Name = "lstItems";
            this.lstItems.Dock = DockStyle.Left;
            this.lstItems.Width = 200;
            // 
            // saveFileDialog, printDialog
            // 
            this.saveFileDialog.Filter = "(*.config)|*.config";
            this.printDialog.UseEXDialog = true;
            // 
            // Form1
            // 
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.canvas1);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.hScrollBar1);
            this.Controls.Add(this.lstItems);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlName);
            this.Controls.Add(this.rControl);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "Form1";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "طراحی مدل";
            this.Load += new EventHandler(this.Form1_Load);
            this.Activated += new EventHandler(this.Form1_Activated);
            this.rControl.ResumeLayout(false);
            this.rControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static ButtonItem Item(ref ButtonItem field, string name, string text, EventHandler click)
        {
            field = new ButtonItem { Name = name, Text = text };
            field.Click += click;
            return field;
        }

        private static ToolStripMenuItem MenuItem(ref ToolStripMenuItem field, string name, string text, EventHandler click)
        {
            field = new ToolStripMenuItem(text, null, click, name);
            return field;
        }

        private static void Bar(RibbonBar bar, string name, string text, int width)
        {
            bar.Name = name;
            bar.Text = text;
            bar.Dock = DockStyle.Right;
            bar.Width = width;
        }

        private static void Tab(RibbonTabItem tab, RibbonPanel panel, string name, string text)
        {
            tab.Name = name;
            tab.Text = text;
            tab.Panel = panel;
            panel.Dock = DockStyle.Fill;
        }
    }
}
