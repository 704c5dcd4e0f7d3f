/*
 * A right-to-left dialog for entering items in bulk. It has a captioned header, a DUCItemsSelector
 * that fills the main area, and a bottom bar with OK and Cancel buttons. Callers set Caption and
 * ISC, configure the public dis selector, show the form modally and read the outcome from its
 * DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PrileNix.Common;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Summary description for SysObjectBulkForm.
    /// </summary>
    public class SysObjectBulkForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Backing field for ISC; it stays null until a caller assigns it.
        /// </summary>
        private IItemSelectorControllerNG isc = null;
        /// <summary>
        /// Both buttons have a DialogResult set, so clicking either one closes a modal ShowDialog
        /// with that result without needing a click handler.
        /// </summary>
        protected internal System.Windows.Forms.Button btnCancel;
        protected internal System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Splitter splUpSOF;
        private System.Windows.Forms.Panel pnlHDownSOF;
        private System.Windows.Forms.Panel pnlDownSOF;
        private System.Windows.Forms.Splitter splDownSOF;
        public System.Windows.Forms.PictureBox picCaptionSOF;
        protected internal System.Windows.Forms.Label lblCaptionSOF;
        private System.Windows.Forms.Panel pnlContainerSOF;
        protected internal System.Windows.Forms.Panel pnlMainSOF;
        protected internal System.Windows.Forms.Panel pnlCaptionSOF;
        private System.Windows.Forms.GroupBox grpDividerSOF;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Public so callers can fill and read the selector directly; it is set up with item
        /// removal enabled and reordering disabled.
        /// </summary>
        public DUCItemsSelector dis;

        public string Caption
        {
            // Reads the label directly, so it only works after the constructor has run
            // InitializeComponent.
            get{return lblCaptionSOF.Text;}
            set{lblCaptionSOF.Text = value;}
        }

        public IItemSelectorControllerNG ISC
        {
            get{return isc;}
            set{isc = value;}
        }

        private System.ComponentModel.Container components = null;

        public SysObjectBulkForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal; the base class
            // disposes the child controls through the Controls collection.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContainerSOF = new System.Windows.Forms.Panel();
            this.pnlHDownSOF = new System.Windows.Forms.Panel();
            this.splDownSOF = new System.Windows.Forms.Splitter();
            this.pnlMainSOF = new System.Windows.Forms.Panel();
            this.dis = new PrileNix.Common.Form.DUCItemsSelector();
            this.pnlDownSOF = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.splUpSOF = new System.Windows.Forms.Splitter();
            this.pnlCaptionSOF = new System.Windows.Forms.Panel();
            this.grpDividerSOF = new System.Windows.Forms.GroupBox();
            this.lblCaptionSOF = new System.Windows.Forms.Label();
            this.picCaptionSOF = new System.Windows.Forms.PictureBox();
            this.pnlContainerSOF.SuspendLayout();
            this.pnlHDownSOF.SuspendLayout();
            this.pnlMainSOF.SuspendLayout();
            this.pnlDownSOF.SuspendLayout();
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
            this.pnlContainerSOF.Size = new System.Drawing.Size(435, 314);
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
            this.pnlHDownSOF.Size = new System.Drawing.Size(435, 265);
            this.pnlHDownSOF.TabIndex = 2;
            // 
            // splDownSOF
            // 
            this.splDownSOF.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splDownSOF.Location = new System.Drawing.Point(0, 220);
            this.splDownSOF.Name = "splDownSOF";
            this.splDownSOF.Size = new System.Drawing.Size(435, 1);
            this.splDownSOF.TabIndex = 2;
            this.splDownSOF.TabStop = false;
            this.splDownSOF.Visible = false;
            // 
            // pnlMainSOF
            // 
            this.pnlMainSOF.Controls.Add(this.dis);
            this.pnlMainSOF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainSOF.Location = new System.Drawing.Point(0, 0);
            this.pnlMainSOF.Name = "pnlMainSOF";
            this.pnlMainSOF.Size = new System.Drawing.Size(435, 221);
            this.pnlMainSOF.TabIndex = 1;
            // 
            // dis
            // 
            this.dis.EnableReorder = false;
            this.dis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.dis.IncludeRemoveItems = true;
            this.dis.Location = new System.Drawing.Point(11, 13);
            this.dis.Name = "dis";
            this.dis.ReadOnly = false;
            this.dis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dis.Size = new System.Drawing.Size(412, 196);
            this.dis.TabIndex = 0;
            // 
            // pnlDownSOF
            // 
            this.pnlDownSOF.Controls.Add(this.groupBox1);
            this.pnlDownSOF.Controls.Add(this.btnCancel);
            this.pnlDownSOF.Controls.Add(this.btnOK);
            this.pnlDownSOF.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDownSOF.Location = new System.Drawing.Point(0, 221);
            this.pnlDownSOF.Name = "pnlDownSOF";
            this.pnlDownSOF.Size = new System.Drawing.Size(435, 44);
            this.pnlDownSOF.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(-9, -6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(457, 8);
            this.groupBox1.TabIndex = 169;
            this.groupBox1.TabStop = false;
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
            this.splUpSOF.Size = new System.Drawing.Size(435, 1);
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
            this.pnlCaptionSOF.Size = new System.Drawing.Size(435, 48);
            this.pnlCaptionSOF.TabIndex = 0;
            // 
            // grpDividerSOF
            // 
            this.grpDividerSOF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.grpDividerSOF.BackColor = System.Drawing.Color.White;
            this.grpDividerSOF.Location = new System.Drawing.Point(-9, 44);
            this.grpDividerSOF.Name = "grpDividerSOF";
            this.grpDividerSOF.Size = new System.Drawing.Size(479, 4);
            this.grpDividerSOF.TabIndex = 4;
            this.grpDividerSOF.TabStop = false;
            // 
            // lblCaptionSOF
            // 
            this.lblCaptionSOF.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
            this.lblCaptionSOF.Location = new System.Drawing.Point(20, 10);
            this.lblCaptionSOF.Name = "lblCaptionSOF";
            this.lblCaptionSOF.Size = new System.Drawing.Size(365, 28);
            this.lblCaptionSOF.TabIndex = 3;
            this.lblCaptionSOF.Text = "...";
            this.lblCaptionSOF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picCaptionSOF
            // 
            this.picCaptionSOF.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.picCaptionSOF.Image = global::PrileNix.Common.Form.Properties.Resources.add;
            this.picCaptionSOF.Location = new System.Drawing.Point(395, 8);
            this.picCaptionSOF.Name = "picCaptionSOF";
            this.picCaptionSOF.Size = new System.Drawing.Size(32, 32);
            this.picCaptionSOF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCaptionSOF.TabIndex = 2;
            this.picCaptionSOF.TabStop = false;
            // 
            // SysObjectBulkForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(435, 314);
            this.Controls.Add(this.pnlContainerSOF);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "SysObjectBulkForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.Text = "درج به صورت گروهی";
            this.pnlContainerSOF.ResumeLayout(false);
            this.pnlHDownSOF.ResumeLayout(false);
            this.pnlMainSOF.ResumeLayout(false);
            this.pnlDownSOF.ResumeLayout(false);
            this.pnlCaptionSOF.ResumeLayout(false);
            this.pnlCaptionSOF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCaptionSOF)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
