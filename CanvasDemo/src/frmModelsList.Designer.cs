namespace CanvasDemo
{
    partial class frmModelsList
    {
        public System.Windows.Forms.ListBox lstModelsTemp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.ListBox lstModels;
        public System.Windows.Forms.Label lblExistsModels;
        public System.Windows.Forms.ListBox lstModelTypesTemp;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ListBox lstModelTypes;
        public System.Windows.Forms.CheckBox chkNonSubModel;
        public System.Windows.Forms.Button btnShow;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModelsList));
            this.lstModelsTemp = new System.Windows.Forms.ListBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lstModels = new System.Windows.Forms.ListBox();
            this.lblExistsModels = new System.Windows.Forms.Label();
            this.lstModelTypesTemp = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lstModelTypes = new System.Windows.Forms.ListBox();
            this.chkNonSubModel = new System.Windows.Forms.CheckBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstModelsTemp
            // 
            this.lstModelsTemp.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lstModelsTemp.Location = new System.Drawing.Point(-2, 78);
            this.lstModelsTemp.Name = "lstModelsTemp";
            this.lstModelsTemp.Size = new System.Drawing.Size(208, 95);
            this.lstModelsTemp.TabIndex = 7;
            this.lstModelsTemp.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnCancel.Location = new System.Drawing.Point(11, 199);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "انصراف";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnOK.Location = new System.Drawing.Point(102, 199);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "تایید";
            // 
            // lstModels
            // 
            this.lstModels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lstModels.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lstModels.Location = new System.Drawing.Point(12, 25);
            this.lstModels.Name = "lstModels";
            this.lstModels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lstModels.Size = new System.Drawing.Size(473, 160);
            this.lstModels.TabIndex = 4;
            this.lstModels.SelectedIndexChanged += new System.EventHandler(this.lstModels_SelectedIndexChanged);
            // 
            // lblExistsModels
            // 
            this.lblExistsModels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExistsModels.AutoSize = true;
            this.lblExistsModels.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblExistsModels.Location = new System.Drawing.Point(398, 9);
            this.lblExistsModels.Name = "lblExistsModels";
            this.lblExistsModels.Size = new System.Drawing.Size(89, 13);
            this.lblExistsModels.TabIndex = 8;
            this.lblExistsModels.Text = "فرآیندهای موجود:";
            this.lblExistsModels.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lstModelTypesTemp
            // 
            this.lstModelTypesTemp.Location = new System.Drawing.Point(190, 45);
            this.lstModelTypesTemp.Name = "lstModelTypesTemp";
            this.lstModelTypesTemp.Size = new System.Drawing.Size(207, 173);
            this.lstModelTypesTemp.TabIndex = 16;
            this.lstModelTypesTemp.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "نوع مدل موردنظر خود را انتخاب نمایید:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label2.Visible = false;
            // 
            // lstModelTypes
            // 
            this.lstModelTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lstModelTypes.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lstModelTypes.Location = new System.Drawing.Point(12, 25);
            this.lstModelTypes.Name = "lstModelTypes";
            this.lstModelTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lstModelTypes.Size = new System.Drawing.Size(473, 108);
            this.lstModelTypes.TabIndex = 14;
            this.lstModelTypes.Visible = false;
            this.lstModelTypes.SelectedIndexChanged += new System.EventHandler(this.lstModelTypes_SelectedIndexChanged);
            // 
            // chkNonSubModel
            // 
            this.chkNonSubModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNonSubModel.AutoSize = true;
            this.chkNonSubModel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkNonSubModel.Location = new System.Drawing.Point(352, 191);
            this.chkNonSubModel.Name = "chkNonSubModel";
            this.chkNonSubModel.Size = new System.Drawing.Size(133, 17);
            this.chkNonSubModel.TabIndex = 70;
            this.chkNonSubModel.Text = "زير فرآیند نداشته باشد.";
            this.chkNonSubModel.UseVisualStyleBackColor = true;
            // 
            // btnShow
            // 
            this.btnShow.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnShow.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnShow.Location = new System.Drawing.Point(193, 199);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(85, 30);
            this.btnShow.TabIndex = 71;
            this.btnShow.Text = "نمایش فرآیند...";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmModelsList
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(498, 233);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.chkNonSubModel);
            this.Controls.Add(this.lstModelTypesTemp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lstModelTypes);
            this.Controls.Add(this.lblExistsModels);
            this.Controls.Add(this.lstModelsTemp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lstModels);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModelsList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "مدل\u200Cهای موجود";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
