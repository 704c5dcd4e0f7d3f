/*
 * Provides a right-to-left dialog base with a white caption strip at the top, a fill panel
 * pnlMainSOF, and a bottom bar holding OK, Cancel, ucFormDefault and a hidden command tool strip.
 * The panels, caption controls and buttons are exposed as protected internal or public. OK and
 * Cancel close the form through their DialogResult. Cancel first asks for confirmation, and the
 * form stays open if the user declines.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PrileNix.Common.Model;
using Jalsario.Utility;
using Jalsario.Config;
using Jalsario.Design;


namespace PrileNix.Common.Form
{
	public class frmSysObjectUI : System.Windows.Forms.Form
    {
		#region Fields (9)

        protected internal ucFormDefault ucFormDefault;
		protected internal Button btnCancel;
        protected internal Button btnOK;
        private Splitter splUpSOF;
        private Panel pnlHDownSOF;
        private Panel pnlDownSOF;
		private Splitter splDownSOF;
		public PictureBox picCaptionSOF;
        protected internal Label lblCaptionSOF;
		private Panel pnlContainerSOF;
		protected internal Panel pnlMainSOF;
		protected internal Panel pnlCaptionSOF;
		private GroupBox grpDividerSOF;
        private GroupBox groupBox1;
        public ToolStrip tsCommand;
        public ToolStripDropDownButton tsddCommand;
        private ToolStripMenuItem tsAddDocInfo;
        private ToolStripSeparator toolStripSeparator1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion Fields


		#region Constructors (1)

		public frmSysObjectUI()
		{
			// The constructor only builds the layout, and derived forms add their own content
			// afterwards.
			InitializeComponent();
		}

		#endregion Constructors


		#region Methods (2)

		// Protected Methods (1) 

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit Dispose, not on the finalizer path.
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysObjectUI));
            this.pnlContainerSOF = new System.Windows.Forms.Panel();
            this.pnlHDownSOF = new System.Windows.Forms.Panel();
            this.splDownSOF = new System.Windows.Forms.Splitter();
            this.pnlMainSOF = new System.Windows.Forms.Panel();
            this.pnlDownSOF = new System.Windows.Forms.Panel();
            this.tsCommand = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddCommand = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsAddDocInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucFormDefault = new ucFormDefault();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.splUpSOF = new System.Windows.Forms.Splitter();
            this.pnlCaptionSOF = new System.Windows.Forms.Panel();
            this.grpDividerSOF = new System.Windows.Forms.GroupBox();
            this.picCaptionSOF = new System.Windows.Forms.PictureBox();
            this.lblCaptionSOF = new System.Windows.Forms.Label();
            this.pnlContainerSOF.SuspendLayout();
            this.pnlHDownSOF.SuspendLayout();
            this.pnlDownSOF.SuspendLayout();
            this.tsCommand.SuspendLayout();
            this.pnlCaptionSOF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCaptionSOF)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainerSOF
            // 
            this.pnlContainerSOF.Controls.Add(this.pnlHDownSOF);
            this.pnlContainerSOF.Controls.Add(this.splUpSOF);
            this.pnlContainerSOF.Controls.Add(this.pnlCaptionSOF);
            this.pnlContainerSOF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainerSOF.Location = new System.Drawing.Point(0, 0);
            this.pnlContainerSOF.Name = "pnlContainerSOF";
            this.pnlContainerSOF.Size = new System.Drawing.Size(422, 95);
            this.pnlContainerSOF.TabIndex = 0;
            // 
            // pnlHDownSOF
            // 
            this.pnlHDownSOF.Controls.Add(this.splDownSOF);
            this.pnlHDownSOF.Controls.Add(this.pnlMainSOF);
            this.pnlHDownSOF.Controls.Add(this.pnlDownSOF);
            this.pnlHDownSOF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHDownSOF.Location = new System.Drawing.Point(0, 49);
            this.pnlHDownSOF.Name = "pnlHDownSOF";
            this.pnlHDownSOF.Size = new System.Drawing.Size(422, 46);
            this.pnlHDownSOF.TabIndex = 2;
            // 
            // splDownSOF
            // 
            this.splDownSOF.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splDownSOF.Location = new System.Drawing.Point(0, 1);
            this.splDownSOF.Name = "splDownSOF";
            this.splDownSOF.Size = new System.Drawing.Size(422, 1);
            this.splDownSOF.TabIndex = 2;
            this.splDownSOF.TabStop = false;
            this.splDownSOF.Visible = false;
            // 
            // pnlMainSOF
            // 
            this.pnlMainSOF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainSOF.Location = new System.Drawing.Point(0, 0);
            this.pnlMainSOF.Name = "pnlMainSOF";
            this.pnlMainSOF.Size = new System.Drawing.Size(422, 2);
            this.pnlMainSOF.TabIndex = 1;
            // 
            // pnlDownSOF
            // 
            this.pnlDownSOF.Controls.Add(this.groupBox1);
            this.pnlDownSOF.Controls.Add(this.ucFormDefault);
            this.pnlDownSOF.Controls.Add(this.btnCancel);
            this.pnlDownSOF.Controls.Add(this.btnOK);
            this.pnlDownSOF.Controls.Add(this.tsCommand);
            this.pnlDownSOF.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDownSOF.Location = new System.Drawing.Point(0, 2);
            this.pnlDownSOF.Name = "pnlDownSOF";
            this.pnlDownSOF.Size = new System.Drawing.Size(422, 44);
            this.pnlDownSOF.TabIndex = 0;
            // 
            // tsCommand
            // 
            this.tsCommand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tsCommand.Dock = System.Windows.Forms.DockStyle.None;
            this.tsCommand.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsCommand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.tsddCommand});
            this.tsCommand.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsCommand.Location = new System.Drawing.Point(243, 10);
            this.tsCommand.Name = "tsCommand";
            this.tsCommand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsCommand.Size = new System.Drawing.Size(90, 25);
            this.tsCommand.TabIndex = 170;
            this.tsCommand.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddCommand
            // 
            this.tsddCommand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddCommand.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddDocInfo});
            this.tsddCommand.Image = ((System.Drawing.Image)(resources.GetObject("tsddCommand.Image")));
            this.tsddCommand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddCommand.Name = "tsddCommand";
            this.tsddCommand.Size = new System.Drawing.Size(81, 22);
            this.tsddCommand.Text = "     عملیات    ";
            this.tsddCommand.ToolTipText = "مشخصات مدرک";
            // 
            // tsAddDocInfo
            // 
            this.tsAddDocInfo.Name = "tsAddDocInfo";
            this.tsAddDocInfo.Size = new System.Drawing.Size(158, 22);
            this.tsAddDocInfo.Text = "مشخصات تکمیلی";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(-9, -6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 8);
            this.groupBox1.TabIndex = 169;
            this.groupBox1.TabStop = false;
            // 
            // ucFormDefault
            // 
            this.ucFormDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ucFormDefault.BackColor = System.Drawing.SystemColors.Control;
            this.ucFormDefault.FormObject = null;
            this.ucFormDefault.InstanceObject = null;
            this.ucFormDefault.InstanceObjects = null;
            this.ucFormDefault.Location = new System.Drawing.Point(339, 12);
            this.ucFormDefault.Name = "ucFormDefault";
            this.ucFormDefault.Size = new System.Drawing.Size(77, 28);
            this.ucFormDefault.TabIndex = 168;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(8, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 167;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(88, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 166;
            this.btnOK.Text = "تایید";
            // 
            // splUpSOF
            // 
            this.splUpSOF.BackColor = System.Drawing.Color.Gray;
            this.splUpSOF.Dock = System.Windows.Forms.DockStyle.Top;
            this.splUpSOF.Enabled = false;
            this.splUpSOF.Location = new System.Drawing.Point(0, 48);
            this.splUpSOF.Name = "splUpSOF";
            this.splUpSOF.Size = new System.Drawing.Size(422, 1);
            this.splUpSOF.TabIndex = 1;
            this.splUpSOF.TabStop = false;
            this.splUpSOF.Visible = false;
            // 
            // pnlCaptionSOF
            // 
            this.pnlCaptionSOF.BackColor = System.Drawing.Color.White;
            this.pnlCaptionSOF.Controls.Add(this.grpDividerSOF);
            this.pnlCaptionSOF.Controls.Add(this.picCaptionSOF);
            this.pnlCaptionSOF.Controls.Add(this.lblCaptionSOF);
            this.pnlCaptionSOF.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCaptionSOF.Location = new System.Drawing.Point(0, 0);
            this.pnlCaptionSOF.Name = "pnlCaptionSOF";
            this.pnlCaptionSOF.Size = new System.Drawing.Size(422, 48);
            this.pnlCaptionSOF.TabIndex = 0;
            // 
            // grpDividerSOF
            // 
            this.grpDividerSOF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDividerSOF.BackColor = System.Drawing.Color.White;
            this.grpDividerSOF.Location = new System.Drawing.Point(-9, 44);
            this.grpDividerSOF.Name = "grpDividerSOF";
            this.grpDividerSOF.Size = new System.Drawing.Size(466, 4);
            this.grpDividerSOF.TabIndex = 4;
            this.grpDividerSOF.TabStop = false;
            // 
            // picCaptionSOF
            // 
            this.picCaptionSOF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picCaptionSOF.Image = ((System.Drawing.Image)(resources.GetObject("picCaptionSOF.Image")));
            this.picCaptionSOF.Location = new System.Drawing.Point(384, 8);
            this.picCaptionSOF.Name = "picCaptionSOF";
            this.picCaptionSOF.Size = new System.Drawing.Size(32, 32);
            this.picCaptionSOF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCaptionSOF.TabIndex = 2;
            this.picCaptionSOF.TabStop = false;
            // 
            // lblCaptionSOF
            // 
            this.lblCaptionSOF.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCaptionSOF.Location = new System.Drawing.Point(20, 10);
            this.lblCaptionSOF.Name = "lblCaptionSOF";
            this.lblCaptionSOF.Size = new System.Drawing.Size(352, 28);
            this.lblCaptionSOF.TabIndex = 3;
            this.lblCaptionSOF.Text = "...";
            this.lblCaptionSOF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSysObjectUI
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(422, 95);
            this.Controls.Add(this.pnlContainerSOF);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "frmSysObjectUI";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.pnlContainerSOF.ResumeLayout(false);
            this.pnlHDownSOF.ResumeLayout(false);
            this.pnlDownSOF.ResumeLayout(false);
            this.pnlDownSOF.PerformLayout();
            this.tsCommand.ResumeLayout(false);
            this.tsCommand.PerformLayout();
            this.pnlCaptionSOF.ResumeLayout(false);
            this.pnlCaptionSOF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCaptionSOF)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// The designer gives btnCancel DialogResult.Cancel, so a click would close the form.
        /// Resetting DialogResult to None when the user answers No cancels that close.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (Routines.ShowMessageBoxFa("اطلاعات جدید یا تغییر یافته ذخیره نشده اند. نسبت به خروج از فرم مطمئن هستید؟", "خروج از فرم", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                DialogResult = DialogResult.None;
        }

        #endregion Methods

    }
}
