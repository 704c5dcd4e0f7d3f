namespace MainERP
{
    partial class frmRunProcess
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRunProcess));
            this.label1 = new System.Windows.Forms.Label();
            this.comProcess = new AxAtashControls.AxAtashSelector();
            this.cmdDiagram = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.comProcess)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(302, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "نام فرآیند:";
            // 
            // comProcess
            // 
            this.comProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comProcess.Enabled = true;
            this.comProcess.Location = new System.Drawing.Point(15, 20);
            this.comProcess.Name = "comProcess";
            this.comProcess.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("comProcess.OcxState")));
            this.comProcess.Size = new System.Drawing.Size(287, 25);
            this.comProcess.TabIndex = 5;
            // 
            // cmdDiagram
            // 
            this.cmdDiagram.Location = new System.Drawing.Point(179, 68);
            this.cmdDiagram.Name = "cmdDiagram";
            this.cmdDiagram.Size = new System.Drawing.Size(75, 23);
            this.cmdDiagram.TabIndex = 21;
            this.cmdDiagram.Text = "نمایش نمودار";
            this.cmdDiagram.UseVisualStyleBackColor = true;
            this.cmdDiagram.Click += new System.EventHandler(this.cmdDiagram_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(97, 68);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 23);
            this.cmdOk.TabIndex = 22;
            this.cmdOk.Text = "تایید";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(15, 68);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 23;
            this.cmdCancel.Text = "انصراف";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmRunProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 97);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdDiagram);
            this.Controls.Add(this.comProcess);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IconTooltip = "سیستم";
            this.MaximizeBox = false;
            this.Name = "frmRunProcess";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "آغاز فرآیند";
            this.Load += new System.EventHandler(this.frmRunProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comProcess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private AxAtashControls.AxAtashSelector comProcess;
        private System.Windows.Forms.Button cmdDiagram;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdCancel;
    }
}
