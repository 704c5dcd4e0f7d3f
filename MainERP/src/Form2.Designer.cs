namespace MainERP
{
    partial class Form2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.rControl = new DevComponents.DotNetBar.RibbonControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btmCreateObject = new System.Windows.Forms.Button();
            this.comRep = new ZenveLio.ObvoVex1();
            this.comToday = new AxAtashControls.AxAtashDate();
            this.office2007StartButton = new DevComponents.DotNetBar.Office2007StartButton();
            this.itemContainerStart = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainerStartBody = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainerMainButtons = new DevComponents.DotNetBar.ItemContainer();
            this.btmProcess = new DevComponents.DotNetBar.ButtonItem();
            this.btmFormGenerator = new DevComponents.DotNetBar.ButtonItem();
            this.btmReportGenerator = new DevComponents.DotNetBar.ButtonItem();
            this.btmProcessBuilder = new DevComponents.DotNetBar.ButtonItem();
            this.btmShare = new DevComponents.DotNetBar.ButtonItem();
            this.btmClose = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainerMain = new DevComponents.DotNetBar.ItemContainer();
            this.lblStartRecentDocuments = new DevComponents.DotNetBar.LabelItem();
            this.btmRecentDocument1 = new DevComponents.DotNetBar.ButtonItem();
            this.btmRecentDocument2 = new DevComponents.DotNetBar.ButtonItem();
            this.btmRecentDocument3 = new DevComponents.DotNetBar.ButtonItem();
            this.btmRecentDocument4 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainerStartOptions = new DevComponents.DotNetBar.ItemContainer();
            this.btmOptions = new DevComponents.DotNetBar.ButtonItem();
            this.btmExit = new DevComponents.DotNetBar.ButtonItem();
            this.rControl.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comToday)).BeginInit();
            this.SuspendLayout();
            // 
            // rControl
            // 
            this.rControl.Controls.Add(this.panel1);
            this.rControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.rControl.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.office2007StartButton});
            this.rControl.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.rControl.Location = new System.Drawing.Point(0, 0);
            this.rControl.Name = "rControl";
            this.rControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.rControl.Size = new System.Drawing.Size(292, 149);
            this.rControl.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rControl.TabGroupHeight = 14;
            this.rControl.TabIndex = 24;
            this.rControl.Text = "ribbonControl1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btmCreateObject);
            this.panel1.Controls.Add(this.comRep);
            this.panel1.Controls.Add(this.comToday);
            this.panel1.Location = new System.Drawing.Point(548, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            // 
            // btmCreateObject
            // 
            this.btmCreateObject.Location = new System.Drawing.Point(35, 15);
            this.btmCreateObject.Name = "btmCreateObject";
            this.btmCreateObject.Size = new System.Drawing.Size(144, 23);
            this.btmCreateObject.TabIndex = 59;
            this.btmCreateObject.Text = "CreatePurchaseInvoice";
            this.btmCreateObject.UseVisualStyleBackColor = true;
            this.btmCreateObject.Visible = false;
            // 
            // comRep
            // 
            this.comRep.Enabled = true;
            this.comRep.Location = new System.Drawing.Point(14, -5);
            this.comRep.Name = "comRep";
            this.comRep.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("comRep.OcxState")));
            this.comRep.Size = new System.Drawing.Size(93, 71);
            this.comRep.TabIndex = 58;
            this.comRep.Visible = false;
            // 
            // comToday
            // 
            this.comToday.Enabled = true;
            this.comToday.Location = new System.Drawing.Point(71, 44);
            this.comToday.Name = "comToday";
            this.comToday.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("comToday.OcxState")));
            this.comToday.Size = new System.Drawing.Size(99, 20);
            this.comToday.TabIndex = 57;
            this.comToday.Visible = false;
            // 
            // office2007StartButton
            // 
            this.office2007StartButton.AutoExpandOnClick = true;
            this.office2007StartButton.CanCustomize = false;
            this.office2007StartButton.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.office2007StartButton.Image = ((System.Drawing.Image)(resources.GetObject("office2007StartButton.Image")));
            this.office2007StartButton.ImagePaddingHorizontal = 2;
            this.office2007StartButton.ImagePaddingVertical = 2;
            this.office2007StartButton.Name = "office2007StartButton";
            this.office2007StartButton.ShowSubItems = false;
            this.office2007StartButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerStart});
            this.office2007StartButton.Text = "F&ile";
            // 
            // itemContainerStart
            // 
            this.itemContainerStart.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainerStart.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainerStart.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainerStart.Name = "itemContainerStart";
            this.itemContainerStart.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerStartBody,
            this.itemContainerStartOptions});
            // 
            // itemContainerStartBody
            // 
            this.itemContainerStartBody.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainerStartBody.BackgroundStyle.PaddingBottom = 2;
            this.itemContainerStartBody.BackgroundStyle.PaddingLeft = 2;
            this.itemContainerStartBody.BackgroundStyle.PaddingRight = 2;
            this.itemContainerStartBody.BackgroundStyle.PaddingTop = 2;
            this.itemContainerStartBody.ItemSpacing = 0;
            this.itemContainerStartBody.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainerStartBody.Name = "itemContainerStartBody";
            this.itemContainerStartBody.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerMainButtons,
            this.itemContainerMain});
            // 
            // itemContainerMainButtons
            // 
            this.itemContainerMainButtons.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainerMainButtons.ItemSpacing = 5;
            this.itemContainerMainButtons.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainerMainButtons.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainerMainButtons.Name = "itemContainerMainButtons";
            this.itemContainerMainButtons.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btmProcess,
            this.btmFormGenerator,
            this.btmReportGenerator,
            this.btmProcessBuilder,
            this.btmShare,
            this.btmClose});
            // 
            // btmProcess
            // 
            this.btmProcess.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmProcess.Image = ((System.Drawing.Image)(resources.GetObject("btmProcess.Image")));
            this.btmProcess.ImagePaddingHorizontal = 8;
            this.btmProcess.Name = "btmProcess";
            this.btmProcess.SubItemsExpandWidth = 24;
            this.btmProcess.Text = "&آغاز فرآیند";
            // 
            // btmFormGenerator
            // 
            this.btmFormGenerator.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmFormGenerator.Image = ((System.Drawing.Image)(resources.GetObject("btmFormGenerator.Image")));
            this.btmFormGenerator.ImagePaddingHorizontal = 8;
            this.btmFormGenerator.Name = "btmFormGenerator";
            this.btmFormGenerator.SubItemsExpandWidth = 24;
            this.btmFormGenerator.Text = "&فرم ساز";
            // 
            // btmReportGenerator
            // 
            this.btmReportGenerator.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmReportGenerator.Image = ((System.Drawing.Image)(resources.GetObject("btmReportGenerator.Image")));
            this.btmReportGenerator.ImagePaddingHorizontal = 8;
            this.btmReportGenerator.Name = "btmReportGenerator";
            this.btmReportGenerator.SubItemsExpandWidth = 24;
            this.btmReportGenerator.Text = "&گزارش ساز";
            // 
            // btmProcessBuilder
            // 
            this.btmProcessBuilder.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmProcessBuilder.Image = ((System.Drawing.Image)(resources.GetObject("btmProcessBuilder.Image")));
            this.btmProcessBuilder.ImagePaddingHorizontal = 8;
            this.btmProcessBuilder.Name = "btmProcessBuilder";
            this.btmProcessBuilder.SubItemsExpandWidth = 24;
            this.btmProcessBuilder.Text = "فرآیندساز";
            // 
            // btmShare
            // 
            this.btmShare.BeginGroup = true;
            this.btmShare.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmShare.Image = ((System.Drawing.Image)(resources.GetObject("btmShare.Image")));
            this.btmShare.ImagePaddingHorizontal = 8;
            this.btmShare.Name = "btmShare";
            this.btmShare.SubItemsExpandWidth = 24;
            this.btmShare.Text = "S&hare...";
            this.btmShare.Visible = false;
            // 
            // btmClose
            // 
            this.btmClose.BeginGroup = true;
            this.btmClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmClose.Image = ((System.Drawing.Image)(resources.GetObject("btmClose.Image")));
            this.btmClose.ImagePaddingHorizontal = 8;
            this.btmClose.Name = "btmClose";
            this.btmClose.SubItemsExpandWidth = 24;
            this.btmClose.Text = "&Close";
            // 
            // itemContainerMain
            // 
            this.itemContainerMain.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.itemContainerMain.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainerMain.MinimumSize = new System.Drawing.Size(225, 0);
            this.itemContainerMain.Name = "itemContainerMain";
            this.itemContainerMain.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblStartRecentDocuments,
            this.btmRecentDocument1,
            this.btmRecentDocument2,
            this.btmRecentDocument3,
            this.btmRecentDocument4});
            this.itemContainerMain.Visible = false;
            // 
            // lblStartRecentDocuments
            // 
            this.lblStartRecentDocuments.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.lblStartRecentDocuments.BorderType = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.lblStartRecentDocuments.Name = "lblStartRecentDocuments";
            this.lblStartRecentDocuments.PaddingBottom = 2;
            this.lblStartRecentDocuments.PaddingTop = 2;
            this.lblStartRecentDocuments.Stretch = true;
            this.lblStartRecentDocuments.Text = "Recent Documents";
            // 
            // btmRecentDocument1
            // 
            this.btmRecentDocument1.ImagePaddingHorizontal = 8;
            this.btmRecentDocument1.Name = "btmRecentDocument1";
            this.btmRecentDocument1.Text = "&1. Short News 5-7.rtf";
            // 
            // btmRecentDocument2
            // 
            this.btmRecentDocument2.ImagePaddingHorizontal = 8;
            this.btmRecentDocument2.Name = "btmRecentDocument2";
            this.btmRecentDocument2.Text = "&2. Prospect Email.rtf";
            // 
            // btmRecentDocument3
            // 
            this.btmRecentDocument3.ImagePaddingHorizontal = 8;
            this.btmRecentDocument3.Name = "btmRecentDocument3";
            this.btmRecentDocument3.Text = "&3. Customer Email.rtf";
            // 
            // btmRecentDocument4
            // 
            this.btmRecentDocument4.ImagePaddingHorizontal = 8;
            this.btmRecentDocument4.Name = "btmRecentDocument4";
            this.btmRecentDocument4.Text = "&4. example.rtf";
            // 
            // itemContainerStartOptions
            // 
            this.itemContainerStartOptions.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainerStartOptions.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainerStartOptions.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainerStartOptions.Name = "itemContainerStartOptions";
            this.itemContainerStartOptions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btmOptions,
            this.btmExit});
            // 
            // btmOptions
            // 
            this.btmOptions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmOptions.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btmOptions.Image = ((System.Drawing.Image)(resources.GetObject("btmOptions.Image")));
            this.btmOptions.ImagePaddingHorizontal = 8;
            this.btmOptions.Name = "btmOptions";
            this.btmOptions.SubItemsExpandWidth = 24;
            this.btmOptions.Text = "RibbonPad Opt&ions";
            this.btmOptions.Visible = false;
            // 
            // btmExit
            // 
            this.btmExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btmExit.Image = ((System.Drawing.Image)(resources.GetObject("btmExit.Image")));
            this.btmExit.ImagePaddingHorizontal = 8;
            this.btmExit.Name = "btmExit";
            this.btmExit.SubItemsExpandWidth = 24;
            this.btmExit.Text = "خروج از سیستم";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.rControl);
            this.Name = "Form2";
            this.Text = "Form2";
            this.rControl.ResumeLayout(false);
            this.rControl.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comToday)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonControl rControl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btmCreateObject;
        private ZenveLio.ObvoVex1 comRep;
        private AxAtashControls.AxAtashDate comToday;
        private DevComponents.DotNetBar.Office2007StartButton office2007StartButton;
        private DevComponents.DotNetBar.ItemContainer itemContainerStart;
        private DevComponents.DotNetBar.ItemContainer itemContainerStartBody;
        private DevComponents.DotNetBar.ItemContainer itemContainerMainButtons;
        private DevComponents.DotNetBar.ButtonItem btmProcess;
        private DevComponents.DotNetBar.ButtonItem btmFormGenerator;
        private DevComponents.DotNetBar.ButtonItem btmReportGenerator;
        private DevComponents.DotNetBar.ButtonItem btmProcessBuilder;
        private DevComponents.DotNetBar.ButtonItem btmShare;
        private DevComponents.DotNetBar.ButtonItem btmClose;
        private DevComponents.DotNetBar.ItemContainer itemContainerMain;
        private DevComponents.DotNetBar.LabelItem lblStartRecentDocuments;
        private DevComponents.DotNetBar.ButtonItem btmRecentDocument1;
        private DevComponents.DotNetBar.ButtonItem btmRecentDocument2;
        private DevComponents.DotNetBar.ButtonItem btmRecentDocument3;
        private DevComponents.DotNetBar.ButtonItem btmRecentDocument4;
        private DevComponents.DotNetBar.ItemContainer itemContainerStartOptions;
        private DevComponents.DotNetBar.ButtonItem btmOptions;
        private DevComponents.DotNetBar.ButtonItem btmExit;
    }
}
