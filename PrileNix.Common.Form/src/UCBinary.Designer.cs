using System;

namespace PrileNix.Common.Form
{
    partial class UCBinary
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UCBinary()
        {
            this.InitializeComponent();

            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.Multiselect = false;
        }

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtBinaryTitle = new System.Windows.Forms.TextBox();
            this.lblBinaryTitle = new System.Windows.Forms.Label();
            this.txtBinaryDesc = new System.Windows.Forms.TextBox();
            this.lblBinaryDesc = new System.Windows.Forms.Label();
            this.txtBinarySize = new System.Windows.Forms.TextBox();
            this.lblBinarySize = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // txtBinaryTitle
            // 
            this.txtBinaryTitle.BackColor = System.Drawing.Color.White;
            this.txtBinaryTitle.Location = new System.Drawing.Point(43, 40);
            this.txtBinaryTitle.Name = "txtBinaryTitle";
            this.txtBinaryTitle.Size = new System.Drawing.Size(222, 21);
            this.txtBinaryTitle.TabIndex = 1;
            // 
            // lblBinaryTitle
            // 
            this.lblBinaryTitle.Location = new System.Drawing.Point(271, 40);
            this.lblBinaryTitle.Name = "lblBinaryTitle";
            this.lblBinaryTitle.Size = new System.Drawing.Size(67, 21);
            this.lblBinaryTitle.TabIndex = 0;
            this.lblBinaryTitle.Text = "عنوان:";
            this.lblBinaryTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBinaryDesc
            // 
            this.txtBinaryDesc.BackColor = System.Drawing.Color.White;
            this.txtBinaryDesc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBinaryDesc.Location = new System.Drawing.Point(43, 67);
            this.txtBinaryDesc.Name = "txtBinaryDesc";
            this.txtBinaryDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBinaryDesc.Size = new System.Drawing.Size(222, 21);
            this.txtBinaryDesc.TabIndex = 3;
            // 
            // lblBinaryDesc
            // 
            this.lblBinaryDesc.Location = new System.Drawing.Point(271, 67);
            this.lblBinaryDesc.Name = "lblBinaryDesc";
            this.lblBinaryDesc.Size = new System.Drawing.Size(67, 21);
            this.lblBinaryDesc.TabIndex = 2;
            this.lblBinaryDesc.Text = "شرح:";
            this.lblBinaryDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBinarySize
            // 
            this.txtBinarySize.BackColor = System.Drawing.SystemColors.Control;
            this.txtBinarySize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBinarySize.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBinarySize.Location = new System.Drawing.Point(13, 97);
            this.txtBinarySize.Name = "txtBinarySize";
            this.txtBinarySize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBinarySize.Size = new System.Drawing.Size(202, 14);
            this.txtBinarySize.TabIndex = 5;
            this.txtBinarySize.Text = "1212121232";
            this.txtBinarySize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBinarySize
            // 
            this.lblBinarySize.Location = new System.Drawing.Point(271, 93);
            this.lblBinarySize.Name = "lblBinarySize";
            this.lblBinarySize.Size = new System.Drawing.Size(67, 21);
            this.lblBinarySize.TabIndex = 4;
            this.lblBinarySize.Text = "حجم:";
            this.lblBinarySize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.White;
            this.txtFilePath.Location = new System.Drawing.Point(43, 13);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFilePath.Size = new System.Drawing.Size(222, 21);
            this.txtFilePath.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(271, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 21);
            this.label1.TabIndex = 6;
            this.label1.Text = "فایل:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(13, 13);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(24, 21);
            this.btnBrowse.TabIndex = 8;
            this.btnBrowse.Text = "...";
            this.toolTip.SetToolTip(this.btnBrowse, "انتخاب از فایل");
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(214, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 21);
            this.label2.TabIndex = 9;
            this.label2.Text = "(کیلوبایت)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrileNix.Common.Form.Properties.Resources.Disk16Save;
            this.btnSave.Location = new System.Drawing.Point(13, 66);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(24, 21);
            this.btnSave.TabIndex = 11;
            this.toolTip.SetToolTip(this.btnSave, "ذخیره در فایل");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnView
            // 
            this.btnView.Image = global::PrileNix.Common.Form.Properties.Resources.ArrowLeft;
            this.btnView.Location = new System.Drawing.Point(13, 40);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(24, 21);
            this.btnView.TabIndex = 10;
            this.toolTip.SetToolTip(this.btnView, "مشاهده");
            this.btnView.UseVisualStyleBackColor = true;
            // 
            // UCBinary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.txtBinarySize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBinaryTitle);
            this.Controls.Add(this.lblBinaryTitle);
            this.Controls.Add(this.lblBinaryDesc);
            this.Controls.Add(this.lblBinarySize);
            this.Controls.Add(this.txtBinaryDesc);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCBinary";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(336, 118);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region TypedControls
        internal System.Windows.Forms.OpenFileDialog openFileDialog;
        public System.Windows.Forms.TextBox txtBinaryTitle;
        internal System.Windows.Forms.Label lblBinaryTitle;
        public System.Windows.Forms.TextBox txtBinaryDesc;
        internal System.Windows.Forms.Label lblBinaryDesc;
        public System.Windows.Forms.TextBox txtBinarySize;
        public System.Windows.Forms.TextBox txtFilePath;
        internal System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnBrowse;
        internal System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button btnView;
        public System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolTip toolTip;
        internal System.Windows.Forms.Label lblBinarySize;
        #endregion TypedControls
    }
}
