/*
 * A small dialog that edits a column's display settings. The caller sets MainCaption, UserCaption
 * and bHide before showing it, and Load copies them into the controls. Only OK copies the edited
 * user caption and the hide flag back; the main caption is shown read-only and is never written
 * back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Summary description for frmFieldDescr.
	/// </summary>
	public class frmFieldDescr : System.Windows.Forms.Form
	{
		/// <summary>
		/// Input-only; shown in a read-only text box.
		/// </summary>
		public string MainCaption;
		public string UserCaption; 
		public bool    bHide;

		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.GroupBox groupBox1;
        private Label label2;
        private Label label1;
        private TextBox txtUserCaption;
        private TextBox txtMainCaption;
        private CheckBox chkHide;

		private System.ComponentModel.Container components = null;

		public frmFieldDescr()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkHide = new System.Windows.Forms.CheckBox();
            this.txtUserCaption = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMainCaption = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 168;
            this.btnCancel.Text = "انصراف";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(92, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 167;
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkHide);
            this.groupBox1.Controls.Add(this.txtUserCaption);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtMainCaption);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(304, 104);
            this.groupBox1.TabIndex = 169;
            this.groupBox1.TabStop = false;
            // 
            // chkHide
            // 
            this.chkHide.Location = new System.Drawing.Point(16, 76);
            this.chkHide.Name = "chkHide";
            this.chkHide.Size = new System.Drawing.Size(164, 16);
            this.chkHide.TabIndex = 14;
            this.chkHide.Text = "در لیست نمایش داده نشود";
            // 
            // txtUserCaption
            // 
            this.txtUserCaption.Location = new System.Drawing.Point(12, 48);
            this.txtUserCaption.Name = "txtUserCaption";
            this.txtUserCaption.Size = new System.Drawing.Size(168, 21);
            this.txtUserCaption.TabIndex = 10;
            this.txtUserCaption.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(184, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 21);
            this.label2.TabIndex = 8;
            this.label2.Text = "عنوان کاربری:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMainCaption
            // 
            this.txtMainCaption.BackColor = System.Drawing.Color.White;
            this.txtMainCaption.Location = new System.Drawing.Point(12, 20);
            this.txtMainCaption.Name = "txtMainCaption";
            this.txtMainCaption.ReadOnly = true;
            this.txtMainCaption.Size = new System.Drawing.Size(168, 21);
            this.txtMainCaption.TabIndex = 7;
            this.txtMainCaption.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(184, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 21);
            this.label1.TabIndex = 6;
            this.label1.Text = "عنوان اصلی:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmFieldDescr
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(326, 151);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFieldDescr";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.Text = "مشخصات ستون";
            this.Load += new System.EventHandler(this.frmFieldSummary_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs on Load, so the fields must be set before the dialog is shown.
		/// </summary>
		private void frmFieldSummary_Load(object sender, System.EventArgs e)
		{
			txtMainCaption.Text = MainCaption;
			txtUserCaption.Text = UserCaption;
			chkHide.Checked = bHide;
			
		}

		/// <summary>
		/// Cancel skips this handler, so the public fields keep their original values.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			UserCaption = txtUserCaption.Text;
			bHide = chkHide.Checked;
		}

	}
}
