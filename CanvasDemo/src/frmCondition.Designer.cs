namespace CanvasDemo
{
    partial class frmCondition
    {
        private System.Windows.Forms.Label lblCondition;
        private System.Windows.Forms.Label lblAlternative;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.ComboBox cmbCondition;
        public System.Windows.Forms.ComboBox cmbAlternative;
        public System.Windows.Forms.ComboBox cmbConditionHide;
        public System.Windows.Forms.ComboBox cmbAlternativeHide;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCondition));
            this.lblCondition = new System.Windows.Forms.Label();
            this.lblAlternative = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cmbCondition = new System.Windows.Forms.ComboBox();
            this.cmbAlternative = new System.Windows.Forms.ComboBox();
            this.cmbConditionHide = new System.Windows.Forms.ComboBox();
            this.cmbAlternativeHide = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblCondition
            // 
            this.lblCondition.AutoSize = true;
            this.lblCondition.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCondition.Location = new System.Drawing.Point(376, 10);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(34, 13);
            this.lblCondition.TabIndex = 23;
            this.lblCondition.Text = "شرط:";
            // 
            // lblAlternative
            // 
            this.lblAlternative.AutoSize = true;
            this.lblAlternative.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAlternative.Location = new System.Drawing.Point(376, 37);
            this.lblAlternative.Name = "lblAlternative";
            this.lblAlternative.Size = new System.Drawing.Size(34, 13);
            this.lblAlternative.TabIndex = 21;
            this.lblAlternative.Text = "گزینه:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(18, 73);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 30);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "انصراف";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(96, 73);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 30);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "تایید";
            // 
            // cmbCondition
            // 
            this.cmbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondition.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmbCondition.FormattingEnabled = true;
            this.cmbCondition.Location = new System.Drawing.Point(19, 7);
            this.cmbCondition.Name = "cmbCondition";
            this.cmbCondition.Size = new System.Drawing.Size(355, 21);
            this.cmbCondition.TabIndex = 24;
            this.cmbCondition.SelectedIndexChanged += new System.EventHandler(this.cmbCondition_SelectedIndexChanged);
            this.cmbCondition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCondition_KeyDown);
            // 
            // cmbAlternative
            // 
            this.cmbAlternative.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlternative.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmbAlternative.FormattingEnabled = true;
            this.cmbAlternative.Location = new System.Drawing.Point(19, 34);
            this.cmbAlternative.Name = "cmbAlternative";
            this.cmbAlternative.Size = new System.Drawing.Size(355, 21);
            this.cmbAlternative.TabIndex = 25;
            this.cmbAlternative.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAlternative_KeyDown);
            // 
            // cmbConditionHide
            // 
            this.cmbConditionHide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConditionHide.FormattingEnabled = true;
            this.cmbConditionHide.Location = new System.Drawing.Point(58, 73);
            this.cmbConditionHide.Name = "cmbConditionHide";
            this.cmbConditionHide.Size = new System.Drawing.Size(355, 21);
            this.cmbConditionHide.TabIndex = 26;
            this.cmbConditionHide.Visible = false;
            // 
            // cmbAlternativeHide
            // 
            this.cmbAlternativeHide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlternativeHide.FormattingEnabled = true;
            this.cmbAlternativeHide.Location = new System.Drawing.Point(35, 46);
            this.cmbAlternativeHide.Name = "cmbAlternativeHide";
            this.cmbAlternativeHide.Size = new System.Drawing.Size(355, 21);
            this.cmbAlternativeHide.TabIndex = 27;
            this.cmbAlternativeHide.Visible = false;
            // 
            // frmCondition
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(425, 112);
            this.Controls.Add(this.cmbAlternativeHide);
            this.Controls.Add(this.cmbConditionHide);
            this.Controls.Add(this.cmbAlternative);
            this.Controls.Add(this.cmbCondition);
            this.Controls.Add(this.lblCondition);
            this.Controls.Add(this.lblAlternative);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCondition";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "اعمال شرط";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
