/*
 * Shows an error in a modal, always-on-top form: Routines.ShowErrorBoxFa fills the caption label
 * and read-only log box, both internal for that reason, then calls ShowDialog. Text, sizes and
 * placement come from the form's resource file via ApplyResources, and the top split panel stays
 * fixed while the log panel takes extra space.
 */
using System;
using System.Windows.Forms;

namespace Jalsario.Utility
{
	public class frmErrorBoxFa : DevComponents.DotNetBar.Office2007Form
	{
		private System.Windows.Forms.PictureBox picIcon;
		internal System.Windows.Forms.TextBox txtLog;
		internal System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button btnExit;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmErrorBoxFa()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Ends the modal loop started by ShowDialog.
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmErrorBoxFa));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.btnExit = new System.Windows.Forms.Button();
			this.lblCaption = new System.Windows.Forms.Label();
			this.txtLog = new System.Windows.Forms.TextBox();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.AccessibleDescription = null;
			this.splitContainer1.AccessibleName = null;
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.BackgroundImage = null;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Font = null;
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.AccessibleDescription = null;
			this.splitContainer1.Panel1.AccessibleName = null;
			resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
			this.splitContainer1.Panel1.BackgroundImage = null;
			this.splitContainer1.Panel1.Controls.Add(this.btnExit);
			this.splitContainer1.Panel1.Controls.Add(this.picIcon);
			this.splitContainer1.Panel1.Controls.Add(this.lblCaption);
			this.splitContainer1.Panel1.Font = null;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.AccessibleDescription = null;
			this.splitContainer1.Panel2.AccessibleName = null;
			resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
			this.splitContainer1.Panel2.BackgroundImage = null;
			this.splitContainer1.Panel2.Controls.Add(this.txtLog);
			this.splitContainer1.Panel2.Font = null;
			// 
			// btnExit
			// 
			this.btnExit.AccessibleDescription = null;
			this.btnExit.AccessibleName = null;
			resources.ApplyResources(this.btnExit, "btnExit");
			this.btnExit.BackgroundImage = null;
			this.btnExit.Font = null;
			this.btnExit.Name = "btnExit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// lblCaption
			// 
			this.lblCaption.AccessibleDescription = null;
			this.lblCaption.AccessibleName = null;
			resources.ApplyResources(this.lblCaption, "lblCaption");
			this.lblCaption.Name = "lblCaption";
			// 
			// txtLog
			// 
			this.txtLog.AccessibleDescription = null;
			this.txtLog.AccessibleName = null;
			resources.ApplyResources(this.txtLog, "txtLog");
			this.txtLog.BackColor = System.Drawing.Color.White;
			this.txtLog.BackgroundImage = null;
			this.txtLog.Font = null;
			this.txtLog.Name = "txtLog";
			this.txtLog.ReadOnly = true;
			// 
			// picIcon
			// 
			this.picIcon.AccessibleDescription = null;
			this.picIcon.AccessibleName = null;
			resources.ApplyResources(this.picIcon, "picIcon");
			this.picIcon.BackgroundImage = null;
			this.picIcon.Font = null;
			this.picIcon.Image = global::com.Utility.Properties.Resources.error;
			this.picIcon.ImageLocation = null;
			this.picIcon.Name = "picIcon";
			this.picIcon.TabStop = false;
			// 
			// frmErrorBoxFa
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.splitContainer1);
			this.Icon = null;
			this.Name = "frmErrorBoxFa";
			this.TopMost = true;
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
