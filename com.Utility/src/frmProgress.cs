/*
 * Builds a fixed, centred, topmost right-to-left tool window with a wait label above a marquee
 * bar, no close box and no taskbar button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalsario.Utility
{
	/// <summary>
	/// The "please wait" window that ShowProgressDialog shows and HideProgressDialog hides: a
	/// running bar with no end, above other windows.
	/// </summary>
	public class frmProgress : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblWait;
		private System.Windows.Forms.ProgressBar prg;

		public frmProgress()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblWait = new System.Windows.Forms.Label();
			this.prg = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			this.lblWait.Text = "لطفاً صبر کنید ...";
			this.lblWait.Location = new System.Drawing.Point(12, 9);
			this.lblWait.Size = new System.Drawing.Size(256, 20);
			this.prg.Style = ProgressBarStyle.Marquee;
			this.prg.Location = new System.Drawing.Point(12, 32);
			this.prg.Size = new System.Drawing.Size(256, 18);
			this.Controls.Add(this.prg);
			this.Controls.Add(this.lblWait);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.ControlBox = false;
			this.ShowInTaskbar = false;
			this.RightToLeft = RightToLeft.Yes;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ClientSize = new System.Drawing.Size(280, 62);
			this.Name = "frmProgress";
			this.ResumeLayout(false);
		}
	}
}
