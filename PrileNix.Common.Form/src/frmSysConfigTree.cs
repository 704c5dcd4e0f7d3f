/*
 * Small window that hosts a public DUCTreeView, trv, in the left panel and a narrow toolbar with
 * one image button on the right. Because trv is public, the tree's content is set from outside
 * this class. The window has no control box and opens at a manually set position, so the toolbar
 * button is its visible close command.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using PrileNix.Common.Model;
namespace PrileNix.Common.Form
{
    public class frmSysConfigTree : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.ToolBar tbrCommands;
        private System.Windows.Forms.Panel pnlLeft;
        public Jalsario.Controls.DUCTreeView trv;
        private System.Windows.Forms.Splitter splLeftRight;
        private System.Windows.Forms.ToolBarButton tbrbtnExit;
        private System.Windows.Forms.ImageList imlIcons;
        private IContainer components;

        public frmSysConfigTree()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Docking to Fill after InitializeComponent overrides the designer's small fixed size
            // and location, so the tree fills pnlLeft.
            this.trv.Dock = System.Windows.Forms.DockStyle.Fill;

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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ResourceManager resources = new ResourceManager(typeof(frmSysConfigTree));
            pnlRight = new System.Windows.Forms.Panel();
            tbrCommands = new System.Windows.Forms.ToolBar();
            tbrbtnExit = new System.Windows.Forms.ToolBarButton();
            pnlLeft = new System.Windows.Forms.Panel();
            trv = new Jalsario.Controls.DUCTreeView();
            splLeftRight = new System.Windows.Forms.Splitter();
            imlIcons = new System.Windows.Forms.ImageList(components);
            pnlRight.SuspendLayout();
            pnlLeft.SuspendLayout();
            SuspendLayout();
            pnlRight.Controls.Add(tbrCommands);
            pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            pnlRight.Location = new System.Drawing.Point(216, 0);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new System.Drawing.Size(24, 166);
            pnlRight.TabIndex = 11;
            tbrCommands.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbrCommands.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                           this.tbrbtnExit});
            tbrCommands.ButtonSize = new System.Drawing.Size(16, 16);
            tbrCommands.Divider = false;
            tbrCommands.Dock = System.Windows.Forms.DockStyle.Right;
            tbrCommands.DropDownArrows = true;
            tbrCommands.ForeColor = System.Drawing.Color.Black;
            tbrCommands.ImageList = imlIcons;
            tbrCommands.Location = new System.Drawing.Point(1, 0);
            tbrCommands.Name = "tbrCommands";
            tbrCommands.ShowToolTips = true;
            tbrCommands.Size = new System.Drawing.Size(23, 166);
            tbrCommands.TabIndex = 0;
            tbrCommands.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(tbrCommands_ButtonClick);
            tbrbtnExit.ImageIndex = 0;
            pnlLeft.Controls.Add(trv);
            pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlLeft.Location = new System.Drawing.Point(0, 0);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.Size = new System.Drawing.Size(215, 166);
            pnlLeft.TabIndex = 12;
            trv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            trv.ImageIndex = -1;
            trv.Location = new System.Drawing.Point(48, 32);
            trv.Mirrored = true;
            trv.Name = "trv";
            trv.RightToLeft = System.Windows.Forms.RightToLeft.No;
            trv.SelectedImageIndex = -1;
            trv.Size = new System.Drawing.Size(62, 94);
            trv.TabIndex = 2;
            splLeftRight.BackColor = System.Drawing.Color.IndianRed;
            splLeftRight.Dock = System.Windows.Forms.DockStyle.Right;
            splLeftRight.Enabled = false;
            splLeftRight.Location = new System.Drawing.Point(215, 0);
            splLeftRight.Name = "splLeftRight";
            splLeftRight.Size = new System.Drawing.Size(1, 166);
            splLeftRight.TabIndex = 10;
            splLeftRight.TabStop = false;
            imlIcons.ImageSize = new System.Drawing.Size(16, 16);
            imlIcons.ImageStream = ((ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
            imlIcons.TransparentColor = System.Drawing.Color.Transparent;
            AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            ClientSize = new System.Drawing.Size(240, 166);
            ControlBox = false;
            Controls.Add(pnlLeft);
            Controls.Add(splLeftRight);
            Controls.Add(pnlRight);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "frmSysConfigTree";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            pnlRight.ResumeLayout(false);
            pnlLeft.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        private void tbrCommands_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Closes for any button, since the handler does not check which one was clicked.
            Close();
        }


    }
}
