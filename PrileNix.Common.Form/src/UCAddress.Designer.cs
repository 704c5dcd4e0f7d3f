namespace PrileNix.Common.Form
{
    public partial class UCAddress : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UCAddress()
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
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.dopCityID = new PrileNix.Common.Control.DUCObjectPicker();
            this.lblCityID = new System.Windows.Forms.Label();
            this.dopStateID = new PrileNix.Common.Control.DUCObjectPicker();
            this.lblStateID = new System.Windows.Forms.Label();
            this.dopCountryID = new PrileNix.Common.Control.DUCObjectPicker();
            this.lblCountryID = new System.Windows.Forms.Label();
            this.txtZipCode = new System.Windows.Forms.TextBox();
            this.lblZipCode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Location = new System.Drawing.Point(12, 12);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(408, 117);
            this.txtAddress.TabIndex = 1;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(426, 12);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(52, 21);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "آدرس:";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dopCityID
            // 
            this.dopCityID.Browserable = false;
            this.dopCityID.Compact = false;
            this.dopCityID.ExtraCriteria = "";
            this.dopCityID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dopCityID.ForceValidate = true;
            this.dopCityID.InSync = true;
            this.dopCityID.Location = new System.Drawing.Point(229, 135);
            this.dopCityID.Name = "dopCityID";
            this.dopCityID.Newable = false;
            this.dopCityID.Size = new System.Drawing.Size(191, 21);
            this.dopCityID.TabIndex = 3;
            // 
            // lblCityID
            // 
            this.lblCityID.Location = new System.Drawing.Point(426, 135);
            this.lblCityID.Name = "lblCityID";
            this.lblCityID.Size = new System.Drawing.Size(52, 21);
            this.lblCityID.TabIndex = 2;
            this.lblCityID.Text = "شهر:";
            this.lblCityID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dopStateID
            // 
            this.dopStateID.Browserable = false;
            this.dopStateID.Compact = false;
            this.dopStateID.ExtraCriteria = "";
            this.dopStateID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dopStateID.ForceValidate = true;
            this.dopStateID.InSync = true;
            this.dopStateID.Location = new System.Drawing.Point(229, 162);
            this.dopStateID.Name = "dopStateID";
            this.dopStateID.Newable = false;
            this.dopStateID.Size = new System.Drawing.Size(191, 21);
            this.dopStateID.TabIndex = 5;
            // 
            // lblStateID
            // 
            this.lblStateID.Location = new System.Drawing.Point(426, 162);
            this.lblStateID.Name = "lblStateID";
            this.lblStateID.Size = new System.Drawing.Size(52, 21);
            this.lblStateID.TabIndex = 4;
            this.lblStateID.Text = "استان:";
            this.lblStateID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dopCountryID
            // 
            this.dopCountryID.Browserable = false;
            this.dopCountryID.Compact = false;
            this.dopCountryID.ExtraCriteria = "";
            this.dopCountryID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dopCountryID.ForceValidate = true;
            this.dopCountryID.InSync = true;
            this.dopCountryID.Location = new System.Drawing.Point(229, 189);
            this.dopCountryID.Name = "dopCountryID";
            this.dopCountryID.Newable = false;
            this.dopCountryID.Size = new System.Drawing.Size(191, 21);
            this.dopCountryID.TabIndex = 7;
            // 
            // lblCountryID
            // 
            this.lblCountryID.Location = new System.Drawing.Point(426, 189);
            this.lblCountryID.Name = "lblCountryID";
            this.lblCountryID.Size = new System.Drawing.Size(52, 21);
            this.lblCountryID.TabIndex = 6;
            this.lblCountryID.Text = "کشور:";
            this.lblCountryID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtZipCode
            // 
            this.txtZipCode.BackColor = System.Drawing.Color.White;
            this.txtZipCode.Location = new System.Drawing.Point(106, 135);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Size = new System.Drawing.Size(59, 21);
            this.txtZipCode.TabIndex = 9;
            // 
            // lblZipCode
            // 
            this.lblZipCode.Location = new System.Drawing.Point(169, 135);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Size = new System.Drawing.Size(54, 21);
            this.lblZipCode.TabIndex = 8;
            this.lblZipCode.Text = "کد شهر:";
            this.lblZipCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UCAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.dopCityID);
            this.Controls.Add(this.lblCityID);
            this.Controls.Add(this.dopStateID);
            this.Controls.Add(this.lblStateID);
            this.Controls.Add(this.dopCountryID);
            this.Controls.Add(this.lblCountryID);
            this.Controls.Add(this.txtZipCode);
            this.Controls.Add(this.lblZipCode);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCAddress";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(475, 222);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region TypedControls
        internal System.Windows.Forms.TextBox txtAddress;
        internal System.Windows.Forms.Label lblAddress;
        internal PrileNix.Common.Control.DUCObjectPicker dopCityID;
        internal System.Windows.Forms.Label lblCityID;
        internal PrileNix.Common.Control.DUCObjectPicker dopStateID;
        internal System.Windows.Forms.Label lblStateID;
        internal PrileNix.Common.Control.DUCObjectPicker dopCountryID;
        internal System.Windows.Forms.Label lblCountryID;
        internal System.Windows.Forms.TextBox txtZipCode;
        internal System.Windows.Forms.Label lblZipCode;
        #endregion TypedControls
    }
}
