namespace PrileNix.Common.Form
{
    public partial class UCDepartment : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UCDepartment()
        {
            this.InitializeComponent();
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
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.dopManagerID = new PrileNix.Common.Control.DUCObjectPicker();
            this.lblManagerID = new System.Windows.Forms.Label();
            this.dopParentID = new PrileNix.Common.Control.DUCObjectPicker();
            this.lblParentID = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.White;
            this.txtTitle.Location = new System.Drawing.Point(12, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(139, 21);
            this.txtTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(157, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(70, 21);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "عنوان:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dopManagerID
            // 
            this.dopManagerID.Browserable = false;
            this.dopManagerID.Compact = false;
            this.dopManagerID.ExtraCriteria = "";
            this.dopManagerID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dopManagerID.ForceValidate = true;
            this.dopManagerID.InSync = true;
            this.dopManagerID.Location = new System.Drawing.Point(12, 39);
            this.dopManagerID.Name = "dopManagerID";
            this.dopManagerID.Newable = false;
            this.dopManagerID.Size = new System.Drawing.Size(139, 21);
            this.dopManagerID.TabIndex = 3;
            // 
            // lblManagerID
            // 
            this.lblManagerID.Location = new System.Drawing.Point(157, 39);
            this.lblManagerID.Name = "lblManagerID";
            this.lblManagerID.Size = new System.Drawing.Size(70, 21);
            this.lblManagerID.TabIndex = 2;
            this.lblManagerID.Text = "مدیر:";
            this.lblManagerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dopParentID
            // 
            this.dopParentID.Browserable = false;
            this.dopParentID.Compact = false;
            this.dopParentID.ExtraCriteria = "";
            this.dopParentID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dopParentID.ForceValidate = true;
            this.dopParentID.InSync = true;
            this.dopParentID.Location = new System.Drawing.Point(12, 66);
            this.dopParentID.Name = "dopParentID";
            this.dopParentID.Newable = false;
            this.dopParentID.Size = new System.Drawing.Size(139, 21);
            this.dopParentID.TabIndex = 5;
            // 
            // lblParentID
            // 
            this.lblParentID.Location = new System.Drawing.Point(157, 66);
            this.lblParentID.Name = "lblParentID";
            this.lblParentID.Size = new System.Drawing.Size(70, 21);
            this.lblParentID.TabIndex = 4;
            this.lblParentID.Text = "دپارتمان كل:";
            this.lblParentID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UCDepartment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dopManagerID);
            this.Controls.Add(this.lblManagerID);
            this.Controls.Add(this.dopParentID);
            this.Controls.Add(this.lblParentID);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCDepartment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(230, 99);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region TypedControls
        internal System.Windows.Forms.TextBox txtTitle;
        internal System.Windows.Forms.Label lblTitle;
        internal PrileNix.Common.Control.DUCObjectPicker dopManagerID;
        internal System.Windows.Forms.Label lblManagerID;
        internal PrileNix.Common.Control.DUCObjectPicker dopParentID;
        internal System.Windows.Forms.Label lblParentID;
        #endregion TypedControls
    }
}
