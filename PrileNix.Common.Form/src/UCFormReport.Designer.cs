namespace PrileNix.Common.Form
{
    partial class UCFormReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkIsPublic = new System.Windows.Forms.CheckBox();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.lblDescr = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // chkIsPublic
            // 
            this.chkIsPublic.Location = new System.Drawing.Point(57, 66);
            this.chkIsPublic.Name = "chkIsPublic";
            this.chkIsPublic.Size = new System.Drawing.Size(308, 21);
            this.chkIsPublic.TabIndex = 0;
            this.chkIsPublic.Text = "گزارش به صورت عمومی در اختیار کلیه کاربران باشد";
            this.chkIsPublic.Visible = false;
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.White;
            this.txtFilePath.Location = new System.Drawing.Point(42, 12);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFilePath.Size = new System.Drawing.Size(323, 21);
            this.txtFilePath.TabIndex = 2;
            // 
            // lblFilePath
            // 
            this.lblFilePath.Location = new System.Drawing.Point(371, 12);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(67, 21);
            this.lblFilePath.TabIndex = 1;
            this.lblFilePath.Text = "مسیر فایل:";
            this.lblFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescr
            // 
            this.txtDescr.BackColor = System.Drawing.Color.White;
            this.txtDescr.Location = new System.Drawing.Point(12, 39);
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(353, 21);
            this.txtDescr.TabIndex = 4;
            // 
            // lblDescr
            // 
            this.lblDescr.Location = new System.Drawing.Point(371, 39);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(67, 21);
            this.lblDescr.TabIndex = 3;
            this.lblDescr.Text = "عنوان:";
            this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(12, 11);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(24, 21);
            this.btnBrowse.TabIndex = 9;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            // 
            // UCFormReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkIsPublic);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.txtDescr);
            this.Controls.Add(this.lblDescr);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCFormReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(437, 73);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.CheckBox chkIsPublic;
        internal System.Windows.Forms.TextBox txtFilePath;
        internal System.Windows.Forms.Label lblFilePath;
        internal System.Windows.Forms.TextBox txtDescr;
        public System.Windows.Forms.Button btnBrowse;
        internal System.Windows.Forms.OpenFileDialog openFileDialog;
        internal System.Windows.Forms.Label lblDescr;

    }
}
