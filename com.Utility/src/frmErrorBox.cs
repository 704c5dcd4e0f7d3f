/*
 * Lays out the error window in code; the log is anchored on all four sides, so it grows with the
 * window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalsario.Utility
{
	/// <summary>
	/// Modal error dialog filled by ShowErrorBox (used by _Debug): the left-to-right twin of
	/// frmErrorBoxFa, with the caption above a read-only log.
	/// </summary>
	public class frmErrorBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox picIcon;
		internal System.Windows.Forms.TextBox txtLog;
		internal System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.Button btnExit;

		public frmErrorBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Enter and Escape also end up here, because btnExit is both the accept and the cancel
		/// button.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void InitializeComponent()
		{
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.lblCaption = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.txtLog = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.picIcon.Image = global::com.Utility.Properties.Resources.error;
			this.picIcon.Location = new System.Drawing.Point(12, 12);
			this.picIcon.Size = new System.Drawing.Size(32, 32);
			this.lblCaption.Location = new System.Drawing.Point(52, 12);
			this.lblCaption.Size = new System.Drawing.Size(340, 40);
			this.lblCaption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.btnExit.Text = "Close";
			this.btnExit.Location = new System.Drawing.Point(400, 12);
			this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			this.txtLog.Multiline = true;
			this.txtLog.ReadOnly = true;
			this.txtLog.BackColor = System.Drawing.Color.White;
			this.txtLog.ScrollBars = ScrollBars.Both;
			this.txtLog.WordWrap = false;
			this.txtLog.Location = new System.Drawing.Point(12, 60);
			this.txtLog.Size = new System.Drawing.Size(463, 200);
			this.txtLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ClientSize = new System.Drawing.Size(487, 272);
			this.Controls.Add(this.txtLog);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.lblCaption);
			this.Controls.Add(this.picIcon);
			this.AcceptButton = this.btnExit;
			this.CancelButton = this.btnExit;
			this.Name = "frmErrorBox";
			this.Text = "Error";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);
		}
	}
}
